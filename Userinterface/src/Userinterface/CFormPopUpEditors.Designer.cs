namespace Userinterface
{
    partial class CFormPopUpEditors 
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Telerik.WinControls.UI.RadPopupEditor PopupEditor { get; set; } = new Telerik.WinControls.UI.RadPopupEditor();
        public Telerik.WinControls.UI.RadPopupContainer popupContainerScanTime;
        public Telerik.WinControls.UI.RadPanel pnlScanTime;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorScanTime;
        public Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        public Telerik.WinControls.UI.RadRadioButton radioButtonSTSecondsFraction;
        public Telerik.WinControls.UI.RadRadioButton radioButtonSTSeconds;
        public Telerik.WinControls.UI.RadRadioButton radioButtonSTMinutes;
        public Telerik.WinControls.UI.RadRadioButton radioButtonSTHours;
        public Telerik.WinControls.UI.RadButton btnScanTimeOk;
        public Telerik.WinControls.UI.RadPopupContainer popupContainerStringLength;
        public Telerik.WinControls.UI.RadPanel pnlStringLength;
        public Telerik.WinControls.UI.RadButton btnStringLengthOk;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorStringLength;
        public Telerik.WinControls.UI.RadLabel lblStringOptionPopupStringLen;
        public Telerik.WinControls.UI.RadPopupContainer popupContainerArrayType;
        public Telerik.WinControls.UI.RadPanel pnlArrayType;
        public Telerik.WinControls.UI.RadButton btnArrayOptionsOk;
        public Telerik.WinControls.UI.RadLabel lblArrayPopupMaxIndexBetween;
        public Telerik.WinControls.UI.RadTextBox txtArrayPopupMaxIndexZero;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorArrayPopupMaxIndex;
        public Telerik.WinControls.UI.RadDropDownList dropDownListArrayPopupDataType;
        public Telerik.WinControls.UI.RadLabel lblArrayPopupMaxIndex;
        public Telerik.WinControls.UI.RadLabel lblArrayPopupDataType;
        public Telerik.WinControls.UI.RadPopupContainer popupContainerSignalCondId_EguOnly;
        public Telerik.WinControls.UI.RadPanel pnl_EguOnly;
        public Telerik.WinControls.UI.RadButton btn_EguOnly_Ok;
        public Telerik.WinControls.UI.RadLabel lblId_EguOnly_EguMax;
        public Telerik.WinControls.UI.RadLabel lblId_EguOnly_EguMin;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorId_EguOnly_EguMin;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorId_EguOnly_EguMax;
        public Telerik.WinControls.UI.RadPopupContainer popupContainerSignalCondDeadband;
        public Telerik.WinControls.UI.RadPanel pnlDeadband;
        public Telerik.WinControls.UI.RadButton btnDeadbandOk;
        public System.Windows.Forms.Panel pnlDeadbandRadioButtons;
        public Telerik.WinControls.UI.RadRadioButton radioButtonDeadbandRel;
        public Telerik.WinControls.UI.RadRadioButton radioButtonDeadbandAbs;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorDeadbandValue;
        public Telerik.WinControls.UI.RadLabel lblDeadbandValue;
        public Telerik.WinControls.UI.RadPopupContainer popupContainerSignalCondSm;
        public Telerik.WinControls.UI.RadPanel pnlSm;
        public Telerik.WinControls.UI.RadButton btnSmOk;
        public Telerik.WinControls.UI.RadGroupBox groupBoxMask;
        public Telerik.WinControls.UI.RadTextBox txtMaskHex1;
        public Telerik.WinControls.UI.RadTextBox txtMaskBin1;
        public Telerik.WinControls.UI.RadTextBox txtMaskHex2;
        public Telerik.WinControls.UI.RadTextBox txtMaskBin2;
        public Telerik.WinControls.UI.RadTextBox txtMaskHex3;
        public Telerik.WinControls.UI.RadTextBox txtMaskBin3;
        public Telerik.WinControls.UI.RadTextBox txtMaskHex4;
        public Telerik.WinControls.UI.RadLabel lblMaskBin;
        public Telerik.WinControls.UI.RadTextBox txtMaskBin4;
        public Telerik.WinControls.UI.RadLabel lblMaskHex;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorShift;
        public Telerik.WinControls.UI.RadLabel lblShift;
        public Telerik.WinControls.UI.RadPopupContainer popupContainerSignalCondId_RawAndEgu;
        public Telerik.WinControls.UI.RadPanel pnl_RawAndEgu;
        public Telerik.WinControls.UI.RadButton btn_RawAndEguOk;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorId_RawAndEgu_RawMax;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorId_RawAndEgu_EguMax;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorId_RawAndEgu_RawMin;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorId_RawAndEgu_EguMin;
        public Telerik.WinControls.UI.RadLabel lblId_RawAnd_RawMax;
        public Telerik.WinControls.UI.RadLabel lblId_RawAnd_EguMax;
        public Telerik.WinControls.UI.RadLabel lblId_RawAndEgu_RawMin;
        public Telerik.WinControls.UI.RadLabel lblId_RawAndEgu_EguMin;
        public Telerik.WinControls.UI.RadPopupContainer popupContainerStringOptions;
        public Telerik.WinControls.UI.RadPanel pnlStringOptions;
        public Telerik.WinControls.UI.RadButton btnStringOptionsOk;
        public Telerik.WinControls.UI.RadSpinEditor spinEditorStringOptionPopupStringLen;
        public Telerik.WinControls.UI.RadDropDownList dropDownListStringOptions;
        public Telerik.WinControls.UI.RadLabel radLabel1;
        public Telerik.WinControls.UI.RadLabel lblStringOptions;
        private Telerik.WinControls.UI.RadLabel radLabel2;
            /// <summary>
            /// Verwendete Ressourcen bereinigen.
            /// </summary>
            /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
            protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormPopUpEditors));
            this.popupContainerScanTime = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnlScanTime = new Telerik.WinControls.UI.RadPanel();
            this.spinEditorScanTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radioButtonSTSecondsFraction = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonSTSeconds = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonSTMinutes = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonSTHours = new Telerik.WinControls.UI.RadRadioButton();
            this.btnScanTimeOk = new Telerik.WinControls.UI.RadButton();
            this.popupContainerStringLength = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnlStringLength = new Telerik.WinControls.UI.RadPanel();
            this.spinEditorStringLength = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnStringLengthOk = new Telerik.WinControls.UI.RadButton();
            this.lblStringOptionPopupStringLen = new Telerik.WinControls.UI.RadLabel();
            this.popupContainerArrayType = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnlArrayType = new Telerik.WinControls.UI.RadPanel();
            this.spinEditorArrayPopupMaxIndex = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtArrayPopupMaxIndexZero = new Telerik.WinControls.UI.RadTextBox();
            this.dropDownListArrayPopupDataType = new Telerik.WinControls.UI.RadDropDownList();
            this.btnArrayOptionsOk = new Telerik.WinControls.UI.RadButton();
            this.lblArrayPopupMaxIndexBetween = new Telerik.WinControls.UI.RadLabel();
            this.lblArrayPopupMaxIndex = new Telerik.WinControls.UI.RadLabel();
            this.lblArrayPopupDataType = new Telerik.WinControls.UI.RadLabel();
            this.popupContainerSignalCondId_EguOnly = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnl_EguOnly = new Telerik.WinControls.UI.RadPanel();
            this.spinEditorId_EguOnly_EguMax = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorId_EguOnly_EguMin = new Telerik.WinControls.UI.RadSpinEditor();
            this.btn_EguOnly_Ok = new Telerik.WinControls.UI.RadButton();
            this.lblId_EguOnly_EguMax = new Telerik.WinControls.UI.RadLabel();
            this.lblId_EguOnly_EguMin = new Telerik.WinControls.UI.RadLabel();
            this.popupContainerSignalCondDeadband = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnlDeadband = new Telerik.WinControls.UI.RadPanel();
            this.spinEditorDeadbandValue = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnDeadbandOk = new Telerik.WinControls.UI.RadButton();
            this.pnlDeadbandRadioButtons = new System.Windows.Forms.Panel();
            this.radioButtonDeadbandRel = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonDeadbandAbs = new Telerik.WinControls.UI.RadRadioButton();
            this.lblDeadbandValue = new Telerik.WinControls.UI.RadLabel();
            this.popupContainerSignalCondSm = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnlSm = new Telerik.WinControls.UI.RadPanel();
            this.spinEditorShift = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnSmOk = new Telerik.WinControls.UI.RadButton();
            this.groupBoxMask = new Telerik.WinControls.UI.RadGroupBox();
            this.txtMaskBin1 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMaskHex1 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMaskBin2 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMaskHex2 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMaskBin3 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMaskHex3 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMaskBin4 = new Telerik.WinControls.UI.RadTextBox();
            this.txtMaskHex4 = new Telerik.WinControls.UI.RadTextBox();
            this.lblMaskBin = new Telerik.WinControls.UI.RadLabel();
            this.lblMaskHex = new Telerik.WinControls.UI.RadLabel();
            this.lblShift = new Telerik.WinControls.UI.RadLabel();
            this.popupContainerSignalCondId_RawAndEgu = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnl_RawAndEgu = new Telerik.WinControls.UI.RadPanel();
            this.spinEditorId_RawAndEgu_RawMax = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorId_RawAndEgu_RawMin = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorId_RawAndEgu_EguMax = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorId_RawAndEgu_EguMin = new Telerik.WinControls.UI.RadSpinEditor();
            this.btn_RawAndEguOk = new Telerik.WinControls.UI.RadButton();
            this.lblId_RawAnd_RawMax = new Telerik.WinControls.UI.RadLabel();
            this.lblId_RawAnd_EguMax = new Telerik.WinControls.UI.RadLabel();
            this.lblId_RawAndEgu_RawMin = new Telerik.WinControls.UI.RadLabel();
            this.lblId_RawAndEgu_EguMin = new Telerik.WinControls.UI.RadLabel();
            this.popupContainerStringOptions = new Telerik.WinControls.UI.RadPopupContainer();
            this.pnlStringOptions = new Telerik.WinControls.UI.RadPanel();
            this.dropDownListStringOptions = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorStringOptionPopupStringLen = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnStringOptionsOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.lblStringOptions = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerScanTime)).BeginInit();
            this.popupContainerScanTime.PanelContainer.SuspendLayout();
            this.popupContainerScanTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanTime)).BeginInit();
            this.pnlScanTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorScanTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTSecondsFraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScanTimeOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerStringLength)).BeginInit();
            this.popupContainerStringLength.PanelContainer.SuspendLayout();
            this.popupContainerStringLength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStringLength)).BeginInit();
            this.pnlStringLength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStringLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStringLengthOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStringOptionPopupStringLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerArrayType)).BeginInit();
            this.popupContainerArrayType.PanelContainer.SuspendLayout();
            this.popupContainerArrayType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArrayType)).BeginInit();
            this.pnlArrayType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorArrayPopupMaxIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrayPopupMaxIndexZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListArrayPopupDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnArrayOptionsOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArrayPopupMaxIndexBetween)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArrayPopupMaxIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArrayPopupDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondId_EguOnly)).BeginInit();
            this.popupContainerSignalCondId_EguOnly.PanelContainer.SuspendLayout();
            this.popupContainerSignalCondId_EguOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_EguOnly)).BeginInit();
            this.pnl_EguOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_EguOnly_EguMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_EguOnly_EguMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_EguOnly_Ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_EguOnly_EguMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_EguOnly_EguMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondDeadband)).BeginInit();
            this.popupContainerSignalCondDeadband.PanelContainer.SuspendLayout();
            this.popupContainerSignalCondDeadband.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDeadband)).BeginInit();
            this.pnlDeadband.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDeadbandValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeadbandOk)).BeginInit();
            this.pnlDeadbandRadioButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonDeadbandRel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonDeadbandAbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeadbandValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondSm)).BeginInit();
            this.popupContainerSignalCondSm.PanelContainer.SuspendLayout();
            this.popupContainerSignalCondSm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSm)).BeginInit();
            this.pnlSm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSmOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxMask)).BeginInit();
            this.groupBoxMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaskBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaskHex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondId_RawAndEgu)).BeginInit();
            this.popupContainerSignalCondId_RawAndEgu.PanelContainer.SuspendLayout();
            this.popupContainerSignalCondId_RawAndEgu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_RawAndEgu)).BeginInit();
            this.pnl_RawAndEgu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_RawMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_RawMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_EguMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_EguMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RawAndEguOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAnd_RawMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAnd_EguMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAndEgu_RawMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAndEgu_EguMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerStringOptions)).BeginInit();
            this.popupContainerStringOptions.PanelContainer.SuspendLayout();
            this.popupContainerStringOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStringOptions)).BeginInit();
            this.pnlStringOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListStringOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStringOptionPopupStringLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStringOptionsOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStringOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerScanTime
            // 
            this.popupContainerScanTime.Location = new System.Drawing.Point(665, 28);
            this.popupContainerScanTime.Name = "popupContainerScanTime";
            // 
            // popupContainerScanTime.PanelContainer
            // 
            this.popupContainerScanTime.PanelContainer.Controls.Add(this.pnlScanTime);
            this.popupContainerScanTime.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerScanTime.PanelContainer.Size = new System.Drawing.Size(250, 48);
            this.popupContainerScanTime.Size = new System.Drawing.Size(254, 70);
            this.popupContainerScanTime.TabIndex = 6;
            this.popupContainerScanTime.Visible = false;
            // 
            // pnlScanTime
            // 
            this.pnlScanTime.Controls.Add(this.spinEditorScanTime);
            this.pnlScanTime.Controls.Add(this.radGroupBox1);
            this.pnlScanTime.Controls.Add(this.btnScanTimeOk);
            this.pnlScanTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScanTime.Location = new System.Drawing.Point(0, 0);
            this.pnlScanTime.Name = "pnlScanTime";
            this.pnlScanTime.Size = new System.Drawing.Size(250, 48);
            this.pnlScanTime.TabIndex = 6;
            // 
            // spinEditorScanTime
            // 
            this.spinEditorScanTime.Location = new System.Drawing.Point(10, 18);
            this.spinEditorScanTime.Name = "spinEditorScanTime";
            this.spinEditorScanTime.Size = new System.Drawing.Size(60, 20);
            this.spinEditorScanTime.TabIndex = 3;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.radioButtonSTSecondsFraction);
            this.radGroupBox1.Controls.Add(this.radioButtonSTSeconds);
            this.radGroupBox1.Controls.Add(this.radioButtonSTMinutes);
            this.radGroupBox1.Controls.Add(this.radioButtonSTHours);
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.radGroupBox1.HeaderText = "Unit";
            this.radGroupBox1.Location = new System.Drawing.Point(76, 4);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.radGroupBox1.Size = new System.Drawing.Size(171, 39);
            this.radGroupBox1.TabIndex = 6;
            this.radGroupBox1.Text = "Unit";
            // 
            // radioButtonSTSecondsFraction
            // 
            this.radioButtonSTSecondsFraction.Location = new System.Drawing.Point(130, 17);
            this.radioButtonSTSecondsFraction.Name = "radioButtonSTSecondsFraction";
            this.radioButtonSTSecondsFraction.Size = new System.Drawing.Size(39, 18);
            this.radioButtonSTSecondsFraction.TabIndex = 3;
            this.radioButtonSTSecondsFraction.Text = "SeFs";
            this.radioButtonSTSecondsFraction.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButtonSTSecondsFraction_ToggleStateChanged);
            // 
            // radioButtonSTSeconds
            // 
            this.radioButtonSTSeconds.Location = new System.Drawing.Point(89, 17);
            this.radioButtonSTSeconds.Name = "radioButtonSTSeconds";
            this.radioButtonSTSeconds.Size = new System.Drawing.Size(36, 18);
            this.radioButtonSTSeconds.TabIndex = 2;
            this.radioButtonSTSeconds.Text = "Se";
            this.radioButtonSTSeconds.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButtonSTSeconds_ToggleStateChanged);
            // 
            // radioButtonSTMinutes
            // 
            this.radioButtonSTMinutes.Location = new System.Drawing.Point(51, 17);
            this.radioButtonSTMinutes.Name = "radioButtonSTMinutes";
            this.radioButtonSTMinutes.Size = new System.Drawing.Size(32, 18);
            this.radioButtonSTMinutes.TabIndex = 1;
            this.radioButtonSTMinutes.Text = "Mi";
            this.radioButtonSTMinutes.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButtonSTMinutes_ToggleStateChanged);
            // 
            // radioButtonSTHours
            // 
            this.radioButtonSTHours.Location = new System.Drawing.Point(12, 17);
            this.radioButtonSTHours.Name = "radioButtonSTHours";
            this.radioButtonSTHours.Size = new System.Drawing.Size(33, 18);
            this.radioButtonSTHours.TabIndex = 0;
            this.radioButtonSTHours.Text = "Hr";
            this.radioButtonSTHours.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButtonSTHours_ToggleStateChanged);
            // 
            // btnScanTimeOk
            // 
            this.btnScanTimeOk.Location = new System.Drawing.Point(253, 19);
            this.btnScanTimeOk.Name = "btnScanTimeOk";
            this.btnScanTimeOk.Size = new System.Drawing.Size(25, 22);
            this.btnScanTimeOk.TabIndex = 10;
            this.btnScanTimeOk.Text = "Ok";
            this.btnScanTimeOk.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // popupContainerStringLength
            // 
            this.popupContainerStringLength.Location = new System.Drawing.Point(665, 99);
            this.popupContainerStringLength.Name = "popupContainerStringLength";
            // 
            // popupContainerStringLength.PanelContainer
            // 
            this.popupContainerStringLength.PanelContainer.Controls.Add(this.pnlStringLength);
            this.popupContainerStringLength.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerStringLength.PanelContainer.Size = new System.Drawing.Size(230, 48);
            this.popupContainerStringLength.Size = new System.Drawing.Size(234, 70);
            this.popupContainerStringLength.TabIndex = 6;
            this.popupContainerStringLength.Visible = false;
            // 
            // pnlStringLength
            // 
            this.pnlStringLength.Controls.Add(this.spinEditorStringLength);
            this.pnlStringLength.Controls.Add(this.btnStringLengthOk);
            this.pnlStringLength.Controls.Add(this.lblStringOptionPopupStringLen);
            this.pnlStringLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStringLength.Location = new System.Drawing.Point(0, 0);
            this.pnlStringLength.Name = "pnlStringLength";
            this.pnlStringLength.Size = new System.Drawing.Size(230, 48);
            this.pnlStringLength.TabIndex = 6;
            // 
            // spinEditorStringLength
            // 
            this.spinEditorStringLength.Location = new System.Drawing.Point(154, 18);
            this.spinEditorStringLength.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorStringLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorStringLength.Name = "spinEditorStringLength";
            this.spinEditorStringLength.NullableValue = new System.Nullable<decimal>(new decimal(new int[] {
            1,
            0,
            0,
            0}));
            this.spinEditorStringLength.Size = new System.Drawing.Size(50, 20);
            this.spinEditorStringLength.TabIndex = 9;
            this.spinEditorStringLength.TabStop = false;
            this.spinEditorStringLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnStringLengthOk
            // 
            this.btnStringLengthOk.Location = new System.Drawing.Point(212, 19);
            this.btnStringLengthOk.Name = "btnStringLengthOk";
            this.btnStringLengthOk.Size = new System.Drawing.Size(10, 18);
            this.btnStringLengthOk.TabIndex = 14;
            this.btnStringLengthOk.Text = "Ok";
            this.btnStringLengthOk.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // lblStringOptionPopupStringLen
            // 
            this.lblStringOptionPopupStringLen.Location = new System.Drawing.Point(5, 19);
            this.lblStringOptionPopupStringLen.Name = "lblStringOptionPopupStringLen";
            this.lblStringOptionPopupStringLen.Size = new System.Drawing.Size(143, 18);
            this.lblStringOptionPopupStringLen.TabIndex = 11;
            this.lblStringOptionPopupStringLen.Text = "String length in bytes (Max):";
            // 
            // popupContainerArrayType
            // 
            this.popupContainerArrayType.Location = new System.Drawing.Point(666, 50);
            this.popupContainerArrayType.Name = "popupContainerArrayType";
            // 
            // popupContainerArrayType.PanelContainer
            // 
            this.popupContainerArrayType.PanelContainer.Controls.Add(this.pnlArrayType);
            this.popupContainerArrayType.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerArrayType.PanelContainer.Size = new System.Drawing.Size(322, 120);
            this.popupContainerArrayType.Size = new System.Drawing.Size(326, 142);
            this.popupContainerArrayType.TabIndex = 6;
            this.popupContainerArrayType.Visible = false;
            // 
            // pnlArrayType
            // 
            this.pnlArrayType.Controls.Add(this.spinEditorArrayPopupMaxIndex);
            this.pnlArrayType.Controls.Add(this.txtArrayPopupMaxIndexZero);
            this.pnlArrayType.Controls.Add(this.dropDownListArrayPopupDataType);
            this.pnlArrayType.Controls.Add(this.btnArrayOptionsOk);
            this.pnlArrayType.Controls.Add(this.lblArrayPopupMaxIndexBetween);
            this.pnlArrayType.Controls.Add(this.lblArrayPopupMaxIndex);
            this.pnlArrayType.Controls.Add(this.lblArrayPopupDataType);
            this.pnlArrayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlArrayType.Location = new System.Drawing.Point(0, 0);
            this.pnlArrayType.Name = "pnlArrayType";
            this.pnlArrayType.Size = new System.Drawing.Size(322, 120);
            this.pnlArrayType.TabIndex = 6;
            // 
            // spinEditorArrayPopupMaxIndex
            // 
            this.spinEditorArrayPopupMaxIndex.Location = new System.Drawing.Point(201, 40);
            this.spinEditorArrayPopupMaxIndex.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorArrayPopupMaxIndex.Name = "spinEditorArrayPopupMaxIndex";
            this.spinEditorArrayPopupMaxIndex.Size = new System.Drawing.Size(60, 18);
            this.spinEditorArrayPopupMaxIndex.TabIndex = 6;
            this.spinEditorArrayPopupMaxIndex.TabStop = false;
            // 
            // txtArrayPopupMaxIndexZero
            // 
            this.txtArrayPopupMaxIndexZero.Location = new System.Drawing.Point(175, 40);
            this.txtArrayPopupMaxIndexZero.Name = "txtArrayPopupMaxIndexZero";
            this.txtArrayPopupMaxIndexZero.ReadOnly = true;
            this.txtArrayPopupMaxIndexZero.Size = new System.Drawing.Size(20, 18);
            this.txtArrayPopupMaxIndexZero.TabIndex = 14;
            this.txtArrayPopupMaxIndexZero.Text = "0";
            this.txtArrayPopupMaxIndexZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dropDownListArrayPopupDataType
            // 
            this.dropDownListArrayPopupDataType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListArrayPopupDataType.Location = new System.Drawing.Point(146, 11);
            this.dropDownListArrayPopupDataType.Name = "dropDownListArrayPopupDataType";
            this.dropDownListArrayPopupDataType.Size = new System.Drawing.Size(165, 20);
            this.dropDownListArrayPopupDataType.TabIndex = 5;
            // 
            // btnArrayOptionsOk
            // 
            this.btnArrayOptionsOk.Location = new System.Drawing.Point(290, 73);
            this.btnArrayOptionsOk.Name = "btnArrayOptionsOk";
            this.btnArrayOptionsOk.Size = new System.Drawing.Size(24, 16); 
            this.btnArrayOptionsOk.TabIndex = 7;
            this.btnArrayOptionsOk.Text = "Ok";
            this.btnArrayOptionsOk.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // lblArrayPopupMaxIndexBetween
            // 
            this.lblArrayPopupMaxIndexBetween.Location = new System.Drawing.Point(113, 41);
            this.lblArrayPopupMaxIndexBetween.Name = "lblArrayPopupMaxIndexBetween";
            this.lblArrayPopupMaxIndexBetween.Size = new System.Drawing.Size(54, 18);
            this.lblArrayPopupMaxIndexBetween.TabIndex = 13;
            this.lblArrayPopupMaxIndexBetween.Text = "and";
            // 
            // lblArrayPopupMaxIndex
            // 
            this.lblArrayPopupMaxIndex.Location = new System.Drawing.Point(4, 41);
            this.lblArrayPopupMaxIndex.Name = "lblArrayPopupMaxIndex";
            this.lblArrayPopupMaxIndex.Size = new System.Drawing.Size(114, 18);
            this.lblArrayPopupMaxIndex.TabIndex = 12;
            this.lblArrayPopupMaxIndex.Text = "Max Index (dimension)";
            // 
            // lblArrayPopupDataType
            // 
            this.lblArrayPopupDataType.Location = new System.Drawing.Point(5, 11);
            this.lblArrayPopupDataType.Name = "lblArrayPopupDataType";
            this.lblArrayPopupDataType.Size = new System.Drawing.Size(60, 18);
            this.lblArrayPopupDataType.TabIndex = 11;
            this.lblArrayPopupDataType.Text = "Data type";
            // 
            // popupContainerSignalCondId_EguOnly
            // 
            this.popupContainerSignalCondId_EguOnly.Location = new System.Drawing.Point(666, 210);
            this.popupContainerSignalCondId_EguOnly.Name = "popupContainerSignalCondId_EguOnly";
            // 
            // popupContainerSignalCondId_EguOnly.PanelContainer
            // 
            this.popupContainerSignalCondId_EguOnly.PanelContainer.Controls.Add(this.pnl_EguOnly);
            this.popupContainerSignalCondId_EguOnly.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerSignalCondId_EguOnly.PanelContainer.Size = new System.Drawing.Size(170, 48);
            this.popupContainerSignalCondId_EguOnly.Size = new System.Drawing.Size(174, 70);
            this.popupContainerSignalCondId_EguOnly.TabIndex = 6;
            this.popupContainerSignalCondId_EguOnly.Visible = false;
            // 
            // pnl_EguOnly
            // 
            this.pnl_EguOnly.Controls.Add(this.spinEditorId_EguOnly_EguMax);
            this.pnl_EguOnly.Controls.Add(this.spinEditorId_EguOnly_EguMin);
            this.pnl_EguOnly.Controls.Add(this.btn_EguOnly_Ok);
            this.pnl_EguOnly.Controls.Add(this.lblId_EguOnly_EguMax);
            this.pnl_EguOnly.Controls.Add(this.lblId_EguOnly_EguMin);
            this.pnl_EguOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_EguOnly.Location = new System.Drawing.Point(0, 0);
            this.pnl_EguOnly.Name = "pnl_EguOnly";
            this.pnl_EguOnly.Size = new System.Drawing.Size(170, 48);
            this.pnl_EguOnly.TabIndex = 7;
            this.pnl_EguOnly.TabStop = false;
            // 
            // spinEditorId_EguOnly_EguMax
            // 
            this.spinEditorId_EguOnly_EguMax.Location = new System.Drawing.Point(80, 23);
            this.spinEditorId_EguOnly_EguMax.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditorId_EguOnly_EguMax.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.spinEditorId_EguOnly_EguMax.Name = "spinEditorId_EguOnly_EguMax";
            this.spinEditorId_EguOnly_EguMax.Size = new System.Drawing.Size(66, 20);
            this.spinEditorId_EguOnly_EguMax.TabIndex = 7;
            this.spinEditorId_EguOnly_EguMax.ValueChanged += new System.EventHandler(this.spinEditorId_RawAndEgu_EguMax_ValueChanged);
            // 
            // spinEditorId_EguOnly_EguMin
            // 
            this.spinEditorId_EguOnly_EguMin.Location = new System.Drawing.Point(80, 4);
            this.spinEditorId_EguOnly_EguMin.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditorId_EguOnly_EguMin.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.spinEditorId_EguOnly_EguMin.Name = "spinEditorId_EguOnly_EguMin";
            this.spinEditorId_EguOnly_EguMin.Size = new System.Drawing.Size(66, 20);
            this.spinEditorId_EguOnly_EguMin.TabIndex = 5;
            this.spinEditorId_EguOnly_EguMin.ValueChanged += new System.EventHandler(this.spinEditorId_RawAndEgu_EguMin_ValueChanged);
            ((Telerik.WinControls.UI.RadTextBoxItem)(this.spinEditorId_EguOnly_EguMin.GetChildAt(0).GetChildAt(2).GetChildAt(0))).Text = resources.GetString("resource.Text");
            // 
            // btn_EguOnly_Ok
            // 
            this.btn_EguOnly_Ok.Location = new System.Drawing.Point(145, 25);
            this.btn_EguOnly_Ok.Name = "btn_EguOnly_Ok";
            this.btn_EguOnly_Ok.Size = new System.Drawing.Size(21, 18);
            this.btn_EguOnly_Ok.TabIndex = 10;
            this.btn_EguOnly_Ok.Text = "Ok";
            this.btn_EguOnly_Ok.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // lblId_EguOnly_EguMax
            // 
            this.lblId_EguOnly_EguMax.Location = new System.Drawing.Point(5, 23);
            this.lblId_EguOnly_EguMax.Name = "lblId_EguOnly_EguMax";
            this.lblId_EguOnly_EguMax.Size = new System.Drawing.Size(51, 18);
            this.lblId_EguOnly_EguMax.TabIndex = 3;
            this.lblId_EguOnly_EguMax.Text = "X2 value";
            // 
            // lblId_EguOnly_EguMin
            // 
            this.lblId_EguOnly_EguMin.Location = new System.Drawing.Point(5, 4);
            this.lblId_EguOnly_EguMin.Name = "lblId_EguOnly_EguMin";
            this.lblId_EguOnly_EguMin.Size = new System.Drawing.Size(51, 18);
            this.lblId_EguOnly_EguMin.TabIndex = 2;
            this.lblId_EguOnly_EguMin.Text = "X1 value";
            // 
            // popupContainerSignalCondDeadband
            // 
            this.popupContainerSignalCondDeadband.Location = new System.Drawing.Point(666, 156);
            this.popupContainerSignalCondDeadband.Name = "popupContainerSignalCondDeadband";
            // 
            // popupContainerSignalCondDeadband.PanelContainer
            // 
            this.popupContainerSignalCondDeadband.PanelContainer.Controls.Add(this.pnlDeadband);
            this.popupContainerSignalCondDeadband.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerSignalCondDeadband.PanelContainer.Size = new System.Drawing.Size(250, 48);
            this.popupContainerSignalCondDeadband.Size = new System.Drawing.Size(254, 70);
            this.popupContainerSignalCondDeadband.TabIndex = 6;
            this.popupContainerSignalCondDeadband.Visible = false;
            // 
            // pnlDeadband
            // 
            this.pnlDeadband.Controls.Add(this.spinEditorDeadbandValue);
            this.pnlDeadband.Controls.Add(this.btnDeadbandOk);
            this.pnlDeadband.Controls.Add(this.pnlDeadbandRadioButtons);
            this.pnlDeadband.Controls.Add(this.lblDeadbandValue);
            this.pnlDeadband.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeadband.Location = new System.Drawing.Point(0, 0);
            this.pnlDeadband.Name = "pnlDeadband";
            this.pnlDeadband.Size = new System.Drawing.Size(250, 48);
            this.pnlDeadband.TabIndex = 6;
            // 
            // spinEditorDeadbandValue
            // 
            this.spinEditorDeadbandValue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditorDeadbandValue.Location = new System.Drawing.Point(74, 5);
            this.spinEditorDeadbandValue.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorDeadbandValue.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.spinEditorDeadbandValue.Name = "spinEditorDeadbandValue";
            this.spinEditorDeadbandValue.Size = new System.Drawing.Size(66, 20);
            this.spinEditorDeadbandValue.TabIndex = 13;
            this.spinEditorDeadbandValue.TabStop = false;
            this.spinEditorDeadbandValue.ValueChanged += new System.EventHandler(this.spinnEditorDeadbandValue_ValueChanged);
            // 
            // btnDeadbandOk
            // 
            this.btnDeadbandOk.Location = new System.Drawing.Point(213, 23);
            this.btnDeadbandOk.Name = "btnDeadbandOk";
            this.btnDeadbandOk.Size = new System.Drawing.Size(25, 21);
            this.btnDeadbandOk.TabIndex = 18;
            this.btnDeadbandOk.Text = "Ok";
            this.btnDeadbandOk.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // pnlDeadbandRadioButtons
            // 
            this.pnlDeadbandRadioButtons.Controls.Add(this.radioButtonDeadbandRel);
            this.pnlDeadbandRadioButtons.Controls.Add(this.radioButtonDeadbandAbs);
            this.pnlDeadbandRadioButtons.Location = new System.Drawing.Point(145, 4);
            this.pnlDeadbandRadioButtons.Name = "pnlDeadbandRadioButtons";
            this.pnlDeadbandRadioButtons.Size = new System.Drawing.Size(100, 39);
            this.pnlDeadbandRadioButtons.TabIndex = 17;
            // 
            // radioButtonDeadbandRel
            // 
            this.radioButtonDeadbandRel.Location = new System.Drawing.Point(9, 18);
            this.radioButtonDeadbandRel.Name = "radioButtonDeadbandRel";
            this.radioButtonDeadbandRel.Size = new System.Drawing.Size(90, 18);
            this.radioButtonDeadbandRel.TabIndex = 16;
            this.radioButtonDeadbandRel.Text = "Rel";
            this.radioButtonDeadbandRel.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButtonDeadband_ToggleStateChanged);
            // 
            // radioButtonDeadbandAbs
            // 
            this.radioButtonDeadbandAbs.Location = new System.Drawing.Point(9, 0);
            this.radioButtonDeadbandAbs.Name = "radioButtonDeadbandAbs";
            this.radioButtonDeadbandAbs.Size = new System.Drawing.Size(92, 18);
            this.radioButtonDeadbandAbs.TabIndex = 15;
            this.radioButtonDeadbandAbs.Text = "Abs";
            this.radioButtonDeadbandAbs.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButtonDeadband_ToggleStateChanged);
            // 
            // lblDeadbandValue
            // 
            this.lblDeadbandValue.AutoSize = false;
            this.lblDeadbandValue.Location = new System.Drawing.Point(10, 5);
            this.lblDeadbandValue.Name = "lblDeadbandValue";
            this.lblDeadbandValue.Size = new System.Drawing.Size(65, 18);
            this.lblDeadbandValue.TabIndex = 11;
            this.lblDeadbandValue.Text = "Value";
            this.lblDeadbandValue.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // popupContainerSignalCondSm
            // 
            this.popupContainerSignalCondSm.Location = new System.Drawing.Point(666, 103);
            this.popupContainerSignalCondSm.Name = "popupContainerSignalCondSm";
            // 
            // popupContainerSignalCondSm.PanelContainer
            // 
            this.popupContainerSignalCondSm.PanelContainer.Controls.Add(this.pnlSm);
            this.popupContainerSignalCondSm.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerSignalCondSm.PanelContainer.Size = new System.Drawing.Size(267, 189);
            this.popupContainerSignalCondSm.Size = new System.Drawing.Size(271, 211);
            this.popupContainerSignalCondSm.TabIndex = 4;
            this.popupContainerSignalCondSm.TabStop = false;
            this.popupContainerSignalCondSm.Visible = false;
            // 
            // pnlSm
            // 
            this.pnlSm.Controls.Add(this.spinEditorShift);
            this.pnlSm.Controls.Add(this.btnSmOk);
            this.pnlSm.Controls.Add(this.groupBoxMask);
            this.pnlSm.Controls.Add(this.lblShift);
            this.pnlSm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSm.Location = new System.Drawing.Point(0, 0);
            this.pnlSm.Name = "pnlSm";
            this.pnlSm.Padding = new System.Windows.Forms.Padding(1);
            this.pnlSm.Size = new System.Drawing.Size(267, 189);
            this.pnlSm.TabIndex = 4;
            // 
            // spinEditorShift
            // 
            this.spinEditorShift.Location = new System.Drawing.Point(65, 0);
            this.spinEditorShift.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spinEditorShift.Name = "spinEditorShift";
            this.spinEditorShift.Size = new System.Drawing.Size(62, 18);
            this.spinEditorShift.TabIndex = 5;
            this.spinEditorShift.TabStop = false;
            this.spinEditorShift.ValueChanged += new System.EventHandler(this.spinEditorShift_ValueChanged);
            // 
            // btnSmOk
            // 
            this.btnSmOk.Location = new System.Drawing.Point(238, 73);
            this.btnSmOk.Name = "btnSmOk";
            this.btnSmOk.Size = new System.Drawing.Size(24, 20);
            this.btnSmOk.TabIndex = 7;
            this.btnSmOk.Text = "Ok";
            this.btnSmOk.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // groupBoxMask
            // 
            this.groupBoxMask.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxMask.Controls.Add(this.txtMaskBin1);
            this.groupBoxMask.Controls.Add(this.txtMaskHex1);
            this.groupBoxMask.Controls.Add(this.txtMaskBin2);
            this.groupBoxMask.Controls.Add(this.txtMaskHex2);
            this.groupBoxMask.Controls.Add(this.txtMaskBin3);
            this.groupBoxMask.Controls.Add(this.txtMaskHex3);
            this.groupBoxMask.Controls.Add(this.txtMaskBin4);
            this.groupBoxMask.Controls.Add(this.txtMaskHex4);
            this.groupBoxMask.Controls.Add(this.lblMaskBin);
            this.groupBoxMask.Controls.Add(this.lblMaskHex);
            this.groupBoxMask.HeaderMargin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.groupBoxMask.HeaderText = "Mask";
            this.groupBoxMask.Location = new System.Drawing.Point(10, 30);
            this.groupBoxMask.Name = "groupBoxMask";
            this.groupBoxMask.Size = new System.Drawing.Size(252, 56);
            this.groupBoxMask.TabIndex = 7;
            this.groupBoxMask.TabStop = false;
            this.groupBoxMask.Text = "Mask";
            // 
            // txtMaskBin1
            // 
            this.txtMaskBin1.Location = new System.Drawing.Point(175, 35);
            this.txtMaskBin1.MaxLength = 4;
            this.txtMaskBin1.Name = "txtMaskBin1";
            this.txtMaskBin1.Size = new System.Drawing.Size(31, 18);
            this.txtMaskBin1.TabIndex = 12;
            this.txtMaskBin1.Tag = "1";
            this.txtMaskBin1.Text = "0000";
            this.txtMaskBin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaskBin1.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_BinChanging);
            this.txtMaskBin1.TextChanged += new System.EventHandler(this.mask_BinChanged);
            this.txtMaskBin1.Enter += new System.EventHandler(this.txtMaskBin_Enter);
            // 
            // txtMaskHex1
            // 
            this.txtMaskHex1.Location = new System.Drawing.Point(215, 19);
            this.txtMaskHex1.MaxLength = 1;
            this.txtMaskHex1.Name = "txtMaskHex1";
            this.txtMaskHex1.Size = new System.Drawing.Size(20, 18);
            this.txtMaskHex1.TabIndex = 11;
            this.txtMaskHex1.Tag = "1";
            this.txtMaskHex1.Text = "0";
            this.txtMaskHex1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaskHex1.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_HexChanging);
            this.txtMaskHex1.TextChanged += new System.EventHandler(this.mask_HexChanged);
            this.txtMaskHex1.Enter += new System.EventHandler(this.popupEditField_Enter);
            // 
            // txtMaskBin2
            // 
            this.txtMaskBin2.Location = new System.Drawing.Point(136, 35);
            this.txtMaskBin2.MaxLength = 4;
            this.txtMaskBin2.Name = "txtMaskBin2";
            this.txtMaskBin2.Size = new System.Drawing.Size(35, 18);
            this.txtMaskBin2.TabIndex = 8;
            this.txtMaskBin2.Tag = "2";
            this.txtMaskBin2.Text = "0000";
            this.txtMaskBin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaskBin2.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_BinChanging);
            this.txtMaskBin2.TextChanged += new System.EventHandler(this.mask_BinChanged);
            this.txtMaskBin2.Enter += new System.EventHandler(this.txtMaskBin_Enter);
            // 
            // txtMaskHex2
            // 
            this.txtMaskHex2.Location = new System.Drawing.Point(181, 19);
            this.txtMaskHex2.MaxLength = 1;
            this.txtMaskHex2.Name = "txtMaskHex2";
            this.txtMaskHex2.Size = new System.Drawing.Size(20, 18);
            this.txtMaskHex2.TabIndex = 7;
            this.txtMaskHex2.Tag = "2";
            this.txtMaskHex2.Text = "0";
            this.txtMaskHex2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaskHex2.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_HexChanging);
            this.txtMaskHex2.TextChanged += new System.EventHandler(this.mask_HexChanged);
            this.txtMaskHex2.Enter += new System.EventHandler(this.popupEditField_Enter);
            // 
            // txtMaskBin3
            // 
            this.txtMaskBin3.Location = new System.Drawing.Point(100, 35);
            this.txtMaskBin3.MaxLength = 4;
            this.txtMaskBin3.Name = "txtMaskBin3";
            this.txtMaskBin3.Size = new System.Drawing.Size(31, 18);
            this.txtMaskBin3.TabIndex = 6;
            this.txtMaskBin3.Tag = "3";
            this.txtMaskBin3.Text = "0000";
            this.txtMaskBin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaskBin3.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_BinChanging);
            this.txtMaskBin3.TextChanged += new System.EventHandler(this.mask_BinChanged);
            this.txtMaskBin3.Enter += new System.EventHandler(this.txtMaskBin_Enter);
            // 
            // txtMaskHex3
            // 
            this.txtMaskHex3.Location = new System.Drawing.Point(146, 19);
            this.txtMaskHex3.MaxLength = 1;
            this.txtMaskHex3.Name = "txtMaskHex3";
            this.txtMaskHex3.Size = new System.Drawing.Size(20, 18);
            this.txtMaskHex3.TabIndex = 3;
            this.txtMaskHex3.Tag = "3";
            this.txtMaskHex3.Text = "0";
            this.txtMaskHex3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaskHex3.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_HexChanging);
            this.txtMaskHex3.TextChanged += new System.EventHandler(this.mask_HexChanged);
            this.txtMaskHex3.Enter += new System.EventHandler(this.popupEditField_Enter);
            // 
            // txtMaskBin4
            // 
            this.txtMaskBin4.Location = new System.Drawing.Point(55, 35);
            this.txtMaskBin4.MaxLength = 4;
            this.txtMaskBin4.Name = "txtMaskBin4";
            this.txtMaskBin4.Size = new System.Drawing.Size(31, 18);
            this.txtMaskBin4.TabIndex = 2;
            this.txtMaskBin4.Tag = "4";
            this.txtMaskBin4.Text = "0000";
            this.txtMaskBin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaskBin4.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_BinChanging);
            this.txtMaskBin4.TextChanged += new System.EventHandler(this.mask_BinChanged);
            this.txtMaskBin4.Enter += new System.EventHandler(this.txtMaskBin_Enter);
            // 
            // txtMaskHex4
            // 
            this.txtMaskHex4.Location = new System.Drawing.Point(111, 19);
            this.txtMaskHex4.MaxLength = 1;
            this.txtMaskHex4.Name = "txtMaskHex4";
            this.txtMaskHex4.Size = new System.Drawing.Size(20, 18);
            this.txtMaskHex4.TabIndex = 1;
            this.txtMaskHex4.Tag = "4";
            this.txtMaskHex4.Text = "0";
            this.txtMaskHex4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaskHex4.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.mask_HexChanging);
            this.txtMaskHex4.TextChanged += new System.EventHandler(this.mask_HexChanged);
            this.txtMaskHex4.Enter += new System.EventHandler(this.popupEditField_Enter);
            // 
            // lblMaskBin
            // 
            this.lblMaskBin.Location = new System.Drawing.Point(5, 35);
            this.lblMaskBin.Name = "lblMaskBin";
            this.lblMaskBin.Size = new System.Drawing.Size(19, 18);
            this.lblMaskBin.TabIndex = 4;
            this.lblMaskBin.Text = "Bin";
            // 
            // lblMaskHex
            // 
            this.lblMaskHex.Location = new System.Drawing.Point(5, 17);
            this.lblMaskHex.Name = "lblMaskHex";
            this.lblMaskHex.Size = new System.Drawing.Size(22, 18);
            this.lblMaskHex.TabIndex = 3;
            this.lblMaskHex.Text = "Hex";
            // 
            // lblShift
            // 
            this.lblShift.AutoSize = false;
            this.lblShift.Location = new System.Drawing.Point(10, 0);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(36, 18);
            this.lblShift.TabIndex = 6;
            this.lblShift.Text = "Shift";
            this.lblShift.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // popupContainerSignalCondId_RawAndEgu
            // 
            this.popupContainerSignalCondId_RawAndEgu.Location = new System.Drawing.Point(941, 103);
            this.popupContainerSignalCondId_RawAndEgu.Name = "popupContainerSignalCondId_RawAndEgu";
            // 
            // popupContainerSignalCondId_RawAndEgu.PanelContainer
            // 
            this.popupContainerSignalCondId_RawAndEgu.PanelContainer.Controls.Add(this.pnl_RawAndEgu);
            this.popupContainerSignalCondId_RawAndEgu.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerSignalCondId_RawAndEgu.PanelContainer.Size = new System.Drawing.Size(183, 110);
            this.popupContainerSignalCondId_RawAndEgu.Size = new System.Drawing.Size(187, 132);
            this.popupContainerSignalCondId_RawAndEgu.TabIndex = 6;
            this.popupContainerSignalCondId_RawAndEgu.Visible = false;
            // 
            // pnl_RawAndEgu
            // 
            this.pnl_RawAndEgu.Controls.Add(this.spinEditorId_RawAndEgu_RawMax);
            this.pnl_RawAndEgu.Controls.Add(this.spinEditorId_RawAndEgu_RawMin);
            this.pnl_RawAndEgu.Controls.Add(this.spinEditorId_RawAndEgu_EguMax);
            this.pnl_RawAndEgu.Controls.Add(this.spinEditorId_RawAndEgu_EguMin);
            this.pnl_RawAndEgu.Controls.Add(this.btn_RawAndEguOk);
            this.pnl_RawAndEgu.Controls.Add(this.lblId_RawAnd_RawMax);
            this.pnl_RawAndEgu.Controls.Add(this.lblId_RawAnd_EguMax);
            this.pnl_RawAndEgu.Controls.Add(this.lblId_RawAndEgu_RawMin);
            this.pnl_RawAndEgu.Controls.Add(this.lblId_RawAndEgu_EguMin);
            this.pnl_RawAndEgu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_RawAndEgu.Location = new System.Drawing.Point(0, 0);
            this.pnl_RawAndEgu.Name = "pnl_RawAndEgu";
            this.pnl_RawAndEgu.Size = new System.Drawing.Size(183, 110);
            this.pnl_RawAndEgu.TabIndex = 6;
            // 
            // spinEditorId_RawAndEgu_RawMax
            // 
            this.spinEditorId_RawAndEgu_RawMax.Location = new System.Drawing.Point(80, 75);
            this.spinEditorId_RawAndEgu_RawMax.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditorId_RawAndEgu_RawMax.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.spinEditorId_RawAndEgu_RawMax.Name = "spinEditorId_RawAndEgu_RawMax";
            this.spinEditorId_RawAndEgu_RawMax.Size = new System.Drawing.Size(66, 20);
            this.spinEditorId_RawAndEgu_RawMax.TabIndex = 8;
            this.spinEditorId_RawAndEgu_RawMax.TabStop = false;
            this.spinEditorId_RawAndEgu_RawMax.ValueChanged += new System.EventHandler(this.spinEditorId_RawAndEgu_RawMax_ValueChanged);
            // 
            // spinEditorId_RawAndEgu_RawMin
            // 
            this.spinEditorId_RawAndEgu_RawMin.Location = new System.Drawing.Point(80, 56);
            this.spinEditorId_RawAndEgu_RawMin.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditorId_RawAndEgu_RawMin.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.spinEditorId_RawAndEgu_RawMin.Name = "spinEditorId_RawAndEgu_RawMin";
            this.spinEditorId_RawAndEgu_RawMin.Size = new System.Drawing.Size(66, 20);
            this.spinEditorId_RawAndEgu_RawMin.TabIndex = 4;
            this.spinEditorId_RawAndEgu_RawMin.TabStop = false;
            this.spinEditorId_RawAndEgu_RawMin.ValueChanged += new System.EventHandler(this.spinEditorId_RawAndEgu_RawMin_ValueChanged);
            // 
            // spinEditorId_RawAndEgu_EguMax
            // 
            this.spinEditorId_RawAndEgu_EguMax.Location = new System.Drawing.Point(80, 21);
            this.spinEditorId_RawAndEgu_EguMax.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditorId_RawAndEgu_EguMax.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.spinEditorId_RawAndEgu_EguMax.Name = "spinEditorId_RawAndEgu_EguMax";
            this.spinEditorId_RawAndEgu_EguMax.Size = new System.Drawing.Size(66, 20);
            this.spinEditorId_RawAndEgu_EguMax.TabIndex = 7;
            this.spinEditorId_RawAndEgu_EguMax.TabStop = false;
            this.spinEditorId_RawAndEgu_EguMax.ValueChanged += new System.EventHandler(this.spinEditorId_RawAndEgu_EguMax_ValueChanged);
            // 
            // spinEditorId_RawAndEgu_EguMin
            // 
            this.spinEditorId_RawAndEgu_EguMin.Location = new System.Drawing.Point(80, 4);
            this.spinEditorId_RawAndEgu_EguMin.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditorId_RawAndEgu_EguMin.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.spinEditorId_RawAndEgu_EguMin.Name = "spinEditorId_RawAndEgu_EguMin";
            this.spinEditorId_RawAndEgu_EguMin.Size = new System.Drawing.Size(66, 20);
            this.spinEditorId_RawAndEgu_EguMin.TabIndex = 5;
            this.spinEditorId_RawAndEgu_EguMin.TabStop = false;
            this.spinEditorId_RawAndEgu_EguMin.ValueChanged += new System.EventHandler(this.spinEditorId_RawAndEgu_EguMin_ValueChanged);
            // 
            // btn_RawAndEguOk
            // 
            this.btn_RawAndEguOk.Location = new System.Drawing.Point(153, 86);
            this.btn_RawAndEguOk.Name = "btn_RawAndEguOk";
            this.btn_RawAndEguOk.Size = new System.Drawing.Size(25, 22);
            this.btn_RawAndEguOk.TabIndex = 10;
            this.btn_RawAndEguOk.Text = "Ok";
            this.btn_RawAndEguOk.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // lblId_RawAnd_RawMax
            // 
            this.lblId_RawAnd_RawMax.Location = new System.Drawing.Point(5, 75);
            this.lblId_RawAnd_RawMax.Name = "lblId_RawAnd_RawMax";
            this.lblId_RawAnd_RawMax.Size = new System.Drawing.Size(66, 18);
            this.lblId_RawAnd_RawMax.TabIndex = 6;
            this.lblId_RawAnd_RawMax.Text = "Y2 (raw) value";
            // 
            // lblId_RawAnd_EguMax
            // 
            this.lblId_RawAnd_EguMax.Location = new System.Drawing.Point(5, 21);
            this.lblId_RawAnd_EguMax.Name = "lblId_RawAnd_EguMax";
            this.lblId_RawAnd_EguMax.Size = new System.Drawing.Size(51, 18);
            this.lblId_RawAnd_EguMax.TabIndex = 3;
            this.lblId_RawAnd_EguMax.Text = "X2 value";
            // 
            // lblId_RawAndEgu_RawMin
            // 
            this.lblId_RawAndEgu_RawMin.Location = new System.Drawing.Point(5, 57);
            this.lblId_RawAndEgu_RawMin.Name = "lblId_RawAndEgu_RawMin";
            this.lblId_RawAndEgu_RawMin.Size = new System.Drawing.Size(66, 18);
            this.lblId_RawAndEgu_RawMin.TabIndex = 4;
            this.lblId_RawAndEgu_RawMin.Text = "Y1 (raw) value";
            // 
            // lblId_RawAndEgu_EguMin
            // 
            this.lblId_RawAndEgu_EguMin.Location = new System.Drawing.Point(5, 4);
            this.lblId_RawAndEgu_EguMin.Name = "lblId_RawAndEgu_EguMin";
            this.lblId_RawAndEgu_EguMin.Size = new System.Drawing.Size(51, 18);
            this.lblId_RawAndEgu_EguMin.TabIndex = 2;
            this.lblId_RawAndEgu_EguMin.Text = "X1 value";
            // 
            // popupContainerStringOptions
            // 
            this.popupContainerStringOptions.Location = new System.Drawing.Point(671, 4);
            this.popupContainerStringOptions.Name = "popupContainerStringOptions";
            // 
            // popupContainerStringOptions.PanelContainer
            // 
            this.popupContainerStringOptions.PanelContainer.Controls.Add(this.pnlStringOptions);
            this.popupContainerStringOptions.PanelContainer.Location = new System.Drawing.Point(2, 20);
            this.popupContainerStringOptions.PanelContainer.Size = new System.Drawing.Size(266, 94);
            this.popupContainerStringOptions.Size = new System.Drawing.Size(270, 116);
            this.popupContainerStringOptions.TabIndex = 6;
            this.popupContainerStringOptions.Visible = false;
            // 
            // pnlStringOptions
            // 
            this.pnlStringOptions.Controls.Add(this.dropDownListStringOptions);
            this.pnlStringOptions.Controls.Add(this.spinEditorStringOptionPopupStringLen);
            this.pnlStringOptions.Controls.Add(this.btnStringOptionsOk);
            this.pnlStringOptions.Controls.Add(this.radLabel1);
            this.pnlStringOptions.Controls.Add(this.lblStringOptions);
            this.pnlStringOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStringOptions.Location = new System.Drawing.Point(0, 0);
            this.pnlStringOptions.Name = "pnlStringOptions";
            this.pnlStringOptions.Size = new System.Drawing.Size(266, 94);
            this.pnlStringOptions.TabIndex = 6;
            // 
            // dropDownListStringOptions
            // 
            this.dropDownListStringOptions.Location = new System.Drawing.Point(139, 37);
            this.dropDownListStringOptions.Name = "dropDownListStringOptions";
            this.dropDownListStringOptions.Size = new System.Drawing.Size(146, 20);
            this.dropDownListStringOptions.TabIndex = 13;
            // 
            // spinEditorStringOptionPopupStringLen
            // 
            this.spinEditorStringOptionPopupStringLen.Location = new System.Drawing.Point(227, 61);
            this.spinEditorStringOptionPopupStringLen.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorStringOptionPopupStringLen.Name = "spinEditorStringOptionPopupStringLen";
            this.spinEditorStringOptionPopupStringLen.NullableValue = new System.Nullable<decimal>(new decimal(new int[] {
            1,
            0,
            0,
            0}));
            this.spinEditorStringOptionPopupStringLen.Size = new System.Drawing.Size(60, 18);
            this.spinEditorStringOptionPopupStringLen.TabIndex = 12;
            this.spinEditorStringOptionPopupStringLen.TabStop = false;
            this.spinEditorStringOptionPopupStringLen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnStringOptionsOk
            // 
            this.btnStringOptionsOk.Location = new System.Drawing.Point(298, 12);
            this.btnStringOptionsOk.Name = "btnStringOptionsOk";
            this.btnStringOptionsOk.Size = new System.Drawing.Size(25, 22);
            this.btnStringOptionsOk.TabIndex = 8;
            this.btnStringOptionsOk.Text = "Ok";
            this.btnStringOptionsOk.Click += new System.EventHandler(this.btnPopUpEditorOk_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 61);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(216, 18);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "String length in bytes (Max):";
            // 
            // lblStringOptions
            // 
            this.lblStringOptions.Location = new System.Drawing.Point(5, 12);
            this.lblStringOptions.Name = "lblStringOptions";
            this.lblStringOptions.Size = new System.Drawing.Size(201, 18);
            this.lblStringOptions.TabIndex = 7;
            this.lblStringOptions.Text = "String type for PLC program (SCL):";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(527, 263);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(63, 18);
            this.radLabel2.TabIndex = 6;
            this.radLabel2.Text = "radLabel2";
            // 
            // CFormPopUpEditors
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.popupContainerStringOptions);
            this.Controls.Add(this.popupContainerSignalCondId_RawAndEgu);
            this.Controls.Add(this.popupContainerSignalCondSm);
            this.Controls.Add(this.popupContainerSignalCondDeadband);
            this.Controls.Add(this.popupContainerSignalCondId_EguOnly);
            this.Controls.Add(this.popupContainerArrayType);
            this.Controls.Add(this.popupContainerStringLength);
            this.Controls.Add(this.popupContainerScanTime);
            this.Name = "CFormPopUpEditors";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Telerik RadForm";
            this.popupContainerScanTime.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerScanTime)).EndInit();
            this.popupContainerScanTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanTime)).EndInit();
            this.pnlScanTime.ResumeLayout(false);
            this.pnlScanTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorScanTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTSecondsFraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSTHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScanTimeOk)).EndInit();
            this.popupContainerStringLength.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerStringLength)).EndInit();
            this.popupContainerStringLength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStringLength)).EndInit();
            this.pnlStringLength.ResumeLayout(false);
            this.pnlStringLength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStringLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStringLengthOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStringOptionPopupStringLen)).EndInit();
            this.popupContainerArrayType.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerArrayType)).EndInit();
            this.popupContainerArrayType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlArrayType)).EndInit();
            this.pnlArrayType.ResumeLayout(false);
            this.pnlArrayType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorArrayPopupMaxIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrayPopupMaxIndexZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListArrayPopupDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnArrayOptionsOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArrayPopupMaxIndexBetween)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArrayPopupMaxIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArrayPopupDataType)).EndInit();
            this.popupContainerSignalCondId_EguOnly.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondId_EguOnly)).EndInit();
            this.popupContainerSignalCondId_EguOnly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_EguOnly)).EndInit();
            this.pnl_EguOnly.ResumeLayout(false);
            this.pnl_EguOnly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_EguOnly_EguMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_EguOnly_EguMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_EguOnly_Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_EguOnly_EguMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_EguOnly_EguMin)).EndInit();
            this.popupContainerSignalCondDeadband.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondDeadband)).EndInit();
            this.popupContainerSignalCondDeadband.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDeadband)).EndInit();
            this.pnlDeadband.ResumeLayout(false);
            this.pnlDeadband.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDeadbandValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeadbandOk)).EndInit();
            this.pnlDeadbandRadioButtons.ResumeLayout(false);
            this.pnlDeadbandRadioButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonDeadbandRel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonDeadbandAbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeadbandValue)).EndInit();
            this.popupContainerSignalCondSm.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondSm)).EndInit();
            this.popupContainerSignalCondSm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSm)).EndInit();
            this.pnlSm.ResumeLayout(false);
            this.pnlSm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSmOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxMask)).EndInit();
            this.groupBoxMask.ResumeLayout(false);
            this.groupBoxMask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskBin4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaskHex4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaskBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaskHex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblShift)).EndInit();
            this.popupContainerSignalCondId_RawAndEgu.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSignalCondId_RawAndEgu)).EndInit();
            this.popupContainerSignalCondId_RawAndEgu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_RawAndEgu)).EndInit();
            this.pnl_RawAndEgu.ResumeLayout(false);
            this.pnl_RawAndEgu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_RawMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_RawMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_EguMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorId_RawAndEgu_EguMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RawAndEguOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAnd_RawMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAnd_EguMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAndEgu_RawMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblId_RawAndEgu_EguMin)).EndInit();
            this.popupContainerStringOptions.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerStringOptions)).EndInit();
            this.popupContainerStringOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStringOptions)).EndInit();
            this.pnlStringOptions.ResumeLayout(false);
            this.pnlStringOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListStringOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStringOptionPopupStringLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStringOptionsOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStringOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
