namespace Userinterface
{
    partial class FormDataBlockCfg_Common
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.lblDeviceDesc = new Telerik.WinControls.UI.RadLabel();
            this.txtDataBlockDesc = new Telerik.WinControls.UI.RadTextBox();
            this.lblDeviceName = new Telerik.WinControls.UI.RadLabel();
            this.txtDataBlockName = new Telerik.WinControls.UI.RadTextBox();
            this.groupBoxPolling = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPhase = new Telerik.WinControls.UI.RadSpinEditor();
            this.checkBoxUnsol = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorAccessTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.checkBoxAccessTimeEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorSecRate = new Telerik.WinControls.UI.RadSpinEditor();
            this.checkBoxSecRateEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorPrimRate = new Telerik.WinControls.UI.RadSpinEditor();
            this.checkBoxPrimRateEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBoxOtherSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBoxDisableCommAlarms = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBoxDisableOutput = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBoxLatchData = new Telerik.WinControls.UI.RadCheckBox();
            this.dropDownListBlockWriteMode = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorDeadBand = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.collapsiblePanelStatistics = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.txtStatLastErrorClass = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel35 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator5 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator7 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator8 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator4 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPendWriteReqMax = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPendWriteReqCur = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRuntimeMax = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRuntimeLast = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatScanPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatFragments = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedFragments = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedBytes = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPollTimeActual = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPollTimeSet = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatLastErrorText = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatLastErrorCode = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDataQuality = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatLastErrorTime = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatLastUnsolTime = new Telerik.WinControls.UI.RadLabel();
            this.txtStatLastUnsolTime = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatLastWriteTime = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatLastReadTime = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator2 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatOverruns = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatUnsolicited = new Telerik.WinControls.UI.RadLabel();
            this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatErrors = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRetries = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTimeouts = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatResponses = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRequests = new Telerik.WinControls.UI.RadTextBox();
            this.timerStatistics = new System.Windows.Forms.Timer(this.components);
            this.checkBoxLogUnsol = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBoxLogWrites = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBoxLogReads = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBoxLogging = new Telerik.WinControls.UI.RadGroupBox();
            this.groupBoxStatistics = new Telerik.WinControls.UI.RadGroupBox();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.checkBoxSimulated = new Telerik.WinControls.UI.RadCheckBox();
            this.lblObjectID = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.radSpellChecker1 = new Telerik.WinControls.UI.RadSpellChecker();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBlockDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBlockName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPolling)).BeginInit();
            this.groupBoxPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnsol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxOtherSettings)).BeginInit();
            this.groupBoxOtherSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDisableCommAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDisableOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLatchData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBlockWriteMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDeadBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRuntimeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRuntimeLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatScanPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPollTimeActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPollTimeSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDataQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastWriteTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastReadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogUnsol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLogging)).BeginInit();
            this.groupBoxLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            this.groupBoxStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSimulated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObjectID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.Controls.Add(this.radSplitContainer1);
            this.BasePanel.Size = new System.Drawing.Size(1183, 902);
            this.BasePanel.Controls.SetChildIndex(this.radSplitContainer1, 0);
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxEnabled.Location = new System.Drawing.Point(752, 31);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.Size = new System.Drawing.Size(82, 21);
            this.checkBoxEnabled.TabIndex = 9;
            this.checkBoxEnabled.Text = "Enabled";
            this.checkBoxEnabled.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxEnabled_CheckStateChanging);
            // 
            // lblDeviceDesc
            // 
            this.lblDeviceDesc.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblDeviceDesc.Location = new System.Drawing.Point(285, 31);
            this.lblDeviceDesc.Name = "lblDeviceDesc";
            this.lblDeviceDesc.Size = new System.Drawing.Size(98, 21);
            this.lblDeviceDesc.TabIndex = 7;
            this.lblDeviceDesc.Text = "Description:";
            // 
            // txtDataBlockDesc
            // 
            this.txtDataBlockDesc.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtDataBlockDesc.Location = new System.Drawing.Point(395, 30);
            this.txtDataBlockDesc.MaxLength = 50;
            this.txtDataBlockDesc.Name = "txtDataBlockDesc";
            this.txtDataBlockDesc.Size = new System.Drawing.Size(319, 23);
            this.txtDataBlockDesc.TabIndex = 8;
            this.txtDataBlockDesc.Validating += new System.ComponentModel.CancelEventHandler(this.txtDataBlockDesc_Validating);
            this.txtDataBlockDesc.Validated += new System.EventHandler(this.txtDataBlockDesc_Validated);
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblDeviceName.Location = new System.Drawing.Point(33, 31);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(55, 21);
            this.lblDeviceName.TabIndex = 5;
            this.lblDeviceName.Text = "Name:";
            // 
            // txtDataBlockName
            // 
            this.txtDataBlockName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtDataBlockName.Location = new System.Drawing.Point(134, 30);
            this.txtDataBlockName.MaxLength = 20;
            this.txtDataBlockName.Name = "txtDataBlockName";
            this.txtDataBlockName.Size = new System.Drawing.Size(121, 23);
            this.txtDataBlockName.TabIndex = 6;
            this.txtDataBlockName.Validating += new System.ComponentModel.CancelEventHandler(this.txtDataBlockName_Validating);
            // 
            // groupBoxPolling
            // 
            this.groupBoxPolling.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxPolling.Controls.Add(this.radLabel2);
            this.groupBoxPolling.Controls.Add(this.spinEditorPhase);
            this.groupBoxPolling.Controls.Add(this.checkBoxUnsol);
            this.groupBoxPolling.Controls.Add(this.spinEditorAccessTime);
            this.groupBoxPolling.Controls.Add(this.checkBoxAccessTimeEnabled);
            this.groupBoxPolling.Controls.Add(this.spinEditorSecRate);
            this.groupBoxPolling.Controls.Add(this.checkBoxSecRateEnabled);
            this.groupBoxPolling.Controls.Add(this.spinEditorPrimRate);
            this.groupBoxPolling.Controls.Add(this.checkBoxPrimRateEnabled);
            this.groupBoxPolling.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxPolling.HeaderText = "Polling Setup";
            this.groupBoxPolling.Location = new System.Drawing.Point(34, 13);
            this.groupBoxPolling.Name = "groupBoxPolling";
            this.groupBoxPolling.Size = new System.Drawing.Size(804, 59);
            this.groupBoxPolling.TabIndex = 11;
            this.groupBoxPolling.Text = "Polling Setup";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel2.Location = new System.Drawing.Point(660, 24);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(79, 17);
            this.radLabel2.TabIndex = 9;
            this.radLabel2.Text = "Phase (sec.):";
            // 
            // spinEditorPhase
            // 
            this.spinEditorPhase.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPhase.Location = new System.Drawing.Point(742, 23);
            this.spinEditorPhase.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.spinEditorPhase.Name = "spinEditorPhase";
            this.spinEditorPhase.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPhase.TabIndex = 8;
            this.spinEditorPhase.TabStop = false;
            this.spinEditorPhase.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPhase_ValueChanging);
            // 
            // checkBoxUnsol
            // 
            this.checkBoxUnsol.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxUnsol.Location = new System.Drawing.Point(124, 42);
            this.checkBoxUnsol.Name = "checkBoxUnsol";
            this.checkBoxUnsol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxUnsol.Size = new System.Drawing.Size(112, 17);
            this.checkBoxUnsol.TabIndex = 6;
            this.checkBoxUnsol.Text = "Allow unsolicited";
            this.checkBoxUnsol.Visible = false;
            this.checkBoxUnsol.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxUnsol_CheckStateChanging);
            // 
            // spinEditorAccessTime
            // 
            this.spinEditorAccessTime.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorAccessTime.Location = new System.Drawing.Point(587, 23);
            this.spinEditorAccessTime.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.spinEditorAccessTime.Name = "spinEditorAccessTime";
            this.spinEditorAccessTime.Size = new System.Drawing.Size(60, 19);
            this.spinEditorAccessTime.TabIndex = 5;
            this.spinEditorAccessTime.TabStop = false;
            this.spinEditorAccessTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorAccessTime_ValueChanging);
            // 
            // checkBoxAccessTimeEnabled
            // 
            this.checkBoxAccessTimeEnabled.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAccessTimeEnabled.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxAccessTimeEnabled.Location = new System.Drawing.Point(451, 24);
            this.checkBoxAccessTimeEnabled.Name = "checkBoxAccessTimeEnabled";
            this.checkBoxAccessTimeEnabled.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxAccessTimeEnabled.Size = new System.Drawing.Size(129, 17);
            this.checkBoxAccessTimeEnabled.TabIndex = 4;
            this.checkBoxAccessTimeEnabled.Text = "Access Time (sec.):";
            this.checkBoxAccessTimeEnabled.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxAccessTimeEnabled_CheckStateChanging);
            // 
            // spinEditorSecRate
            // 
            this.spinEditorSecRate.DecimalPlaces = 1;
            this.spinEditorSecRate.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorSecRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditorSecRate.Location = new System.Drawing.Point(375, 23);
            this.spinEditorSecRate.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.spinEditorSecRate.Name = "spinEditorSecRate";
            this.spinEditorSecRate.Size = new System.Drawing.Size(60, 19);
            this.spinEditorSecRate.TabIndex = 3;
            this.spinEditorSecRate.TabStop = false;
            this.spinEditorSecRate.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorSecRate_ValueChanging);
            // 
            // checkBoxSecRateEnabled
            // 
            this.checkBoxSecRateEnabled.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxSecRateEnabled.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxSecRateEnabled.Location = new System.Drawing.Point(223, 24);
            this.checkBoxSecRateEnabled.Name = "checkBoxSecRateEnabled";
            this.checkBoxSecRateEnabled.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxSecRateEnabled.Size = new System.Drawing.Size(147, 17);
            this.checkBoxSecRateEnabled.TabIndex = 2;
            this.checkBoxSecRateEnabled.Text = "Secondary Rate (sec.):";
            this.checkBoxSecRateEnabled.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxSecRateEnabled_CheckStateChanging);
            // 
            // spinEditorPrimRate
            // 
            this.spinEditorPrimRate.DecimalPlaces = 1;
            this.spinEditorPrimRate.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditorPrimRate.Location = new System.Drawing.Point(144, 23);
            this.spinEditorPrimRate.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.spinEditorPrimRate.Name = "spinEditorPrimRate";
            this.spinEditorPrimRate.Size = new System.Drawing.Size(60, 19);
            this.spinEditorPrimRate.TabIndex = 1;
            this.spinEditorPrimRate.TabStop = false;
            this.spinEditorPrimRate.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRate_ValueChanging);
            // 
            // checkBoxPrimRateEnabled
            // 
            this.checkBoxPrimRateEnabled.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPrimRateEnabled.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxPrimRateEnabled.Location = new System.Drawing.Point(9, 24);
            this.checkBoxPrimRateEnabled.Name = "checkBoxPrimRateEnabled";
            this.checkBoxPrimRateEnabled.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxPrimRateEnabled.Size = new System.Drawing.Size(130, 17);
            this.checkBoxPrimRateEnabled.TabIndex = 0;
            this.checkBoxPrimRateEnabled.Text = "Primary Rate (sec.):";
            this.checkBoxPrimRateEnabled.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxPrimRateEnabled_CheckStateChanging);
            // 
            // groupBoxOtherSettings
            // 
            this.groupBoxOtherSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxOtherSettings.Controls.Add(this.checkBoxDisableCommAlarms);
            this.groupBoxOtherSettings.Controls.Add(this.checkBoxDisableOutput);
            this.groupBoxOtherSettings.Controls.Add(this.checkBoxLatchData);
            this.groupBoxOtherSettings.Controls.Add(this.dropDownListBlockWriteMode);
            this.groupBoxOtherSettings.Controls.Add(this.radLabel7);
            this.groupBoxOtherSettings.Controls.Add(this.spinEditorDeadBand);
            this.groupBoxOtherSettings.Controls.Add(this.radLabel6);
            this.groupBoxOtherSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxOtherSettings.HeaderText = "Other Settings";
            this.groupBoxOtherSettings.Location = new System.Drawing.Point(34, 82);
            this.groupBoxOtherSettings.Name = "groupBoxOtherSettings";
            this.groupBoxOtherSettings.Size = new System.Drawing.Size(804, 59);
            this.groupBoxOtherSettings.TabIndex = 12;
            this.groupBoxOtherSettings.Text = "Other Settings";
            // 
            // checkBoxDisableCommAlarms
            // 
            this.checkBoxDisableCommAlarms.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxDisableCommAlarms.Location = new System.Drawing.Point(629, 24);
            this.checkBoxDisableCommAlarms.Name = "checkBoxDisableCommAlarms";
            this.checkBoxDisableCommAlarms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxDisableCommAlarms.Size = new System.Drawing.Size(157, 17);
            this.checkBoxDisableCommAlarms.TabIndex = 14;
            this.checkBoxDisableCommAlarms.Text = "Suppress COMM Alarms";
            this.checkBoxDisableCommAlarms.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxDisableCommAlarms_CheckStateChanging);
            // 
            // checkBoxDisableOutput
            // 
            this.checkBoxDisableOutput.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxDisableOutput.Location = new System.Drawing.Point(507, 24);
            this.checkBoxDisableOutput.Name = "checkBoxDisableOutput";
            this.checkBoxDisableOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxDisableOutput.Size = new System.Drawing.Size(108, 17);
            this.checkBoxDisableOutput.TabIndex = 13;
            this.checkBoxDisableOutput.Text = "Disable Outputs";
            this.checkBoxDisableOutput.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxDisableOutput_CheckStateChanging);
            // 
            // checkBoxLatchData
            // 
            this.checkBoxLatchData.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxLatchData.Location = new System.Drawing.Point(411, 24);
            this.checkBoxLatchData.Name = "checkBoxLatchData";
            this.checkBoxLatchData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxLatchData.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLatchData.TabIndex = 12;
            this.checkBoxLatchData.Text = "Latch Data";
            this.checkBoxLatchData.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxLatchData_CheckStateChanging);
            // 
            // dropDownListBlockWriteMode
            // 
            this.dropDownListBlockWriteMode.DropDownAnimationEnabled = false;
            this.dropDownListBlockWriteMode.DropDownHeight = 0;
            this.dropDownListBlockWriteMode.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListBlockWriteMode.Location = new System.Drawing.Point(281, 23);
            this.dropDownListBlockWriteMode.Name = "dropDownListBlockWriteMode";
            this.dropDownListBlockWriteMode.Size = new System.Drawing.Size(108, 19);
            this.dropDownListBlockWriteMode.TabIndex = 11;
            this.dropDownListBlockWriteMode.Text = "radDropDownList1";
            this.dropDownListBlockWriteMode.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBlockWriteMode_SelectedIndexChanging);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListBlockWriteMode.GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel7.Location = new System.Drawing.Point(177, 24);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(107, 17);
            this.radLabel7.TabIndex = 3;
            this.radLabel7.Text = "Block Write Mode:";
            // 
            // spinEditorDeadBand
            // 
            this.spinEditorDeadBand.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorDeadBand.Location = new System.Drawing.Point(102, 23);
            this.spinEditorDeadBand.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.spinEditorDeadBand.Name = "spinEditorDeadBand";
            this.spinEditorDeadBand.Size = new System.Drawing.Size(60, 19);
            this.spinEditorDeadBand.TabIndex = 2;
            this.spinEditorDeadBand.TabStop = false;
            this.spinEditorDeadBand.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDeadBand_ValueChanging);
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel6.Location = new System.Drawing.Point(9, 24);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(72, 17);
            this.radLabel6.TabIndex = 1;
            this.radLabel6.Text = "Dead Band:";
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanelStatistics.IsExpanded = false;
            this.collapsiblePanelStatistics.Location = new System.Drawing.Point(13, 21);
            this.collapsiblePanelStatistics.Name = "collapsiblePanelStatistics";
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 782, 308);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatLastErrorClass);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel1);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel20);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel14);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel35);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel34);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator5);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel33);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator3);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel32);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator7);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel31);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator8);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel30);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator4);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel28);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPendWriteReqMax);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel29);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPendWriteReqCur);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel27);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRuntimeMax);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel26);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRuntimeLast);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel25);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatScanPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatFragments);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDemandedFragments);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel24);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDemandedBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel22);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPollTimeActual);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel21);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPollTimeSet);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator1);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatLastErrorText);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatLastErrorCode);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel19);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel18);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDataQuality);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatLastErrorTime);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatLastUnsolTime);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatLastUnsolTime);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel16);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel15);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatLastWriteTime);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatLastReadTime);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator2);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatOverruns);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatUnsolicited);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatUnsolicited);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel12);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatErrors);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel11);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRetries);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel10);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatTimeouts);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel9);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatResponses);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel8);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRequests);
            this.collapsiblePanelStatistics.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.collapsiblePanelStatistics.ShowHeaderLine = false;
            this.collapsiblePanelStatistics.Size = new System.Drawing.Size(782, 21);
            this.collapsiblePanelStatistics.TabIndex = 13;
            // 
            // txtStatLastErrorClass
            // 
            this.txtStatLastErrorClass.Location = new System.Drawing.Point(48, 247);
            this.txtStatLastErrorClass.Name = "txtStatLastErrorClass";
            this.txtStatLastErrorClass.Size = new System.Drawing.Size(44, 20);
            this.txtStatLastErrorClass.TabIndex = 68;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel1.Location = new System.Drawing.Point(94, 248);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(39, 17);
            this.radLabel1.TabIndex = 67;
            this.radLabel1.Text = "Code:";
            // 
            // radLabel20
            // 
            this.radLabel20.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel20.Location = new System.Drawing.Point(8, 248);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(41, 17);
            this.radLabel20.TabIndex = 26;
            this.radLabel20.Text = "Class:";
            // 
            // radLabel14
            // 
            this.radLabel14.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel14.Location = new System.Drawing.Point(509, 38);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(61, 17);
            this.radLabel14.TabIndex = 14;
            this.radLabel14.Text = "Overruns:";
            // 
            // radLabel35
            // 
            this.radLabel35.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel35.Location = new System.Drawing.Point(188, 248);
            this.radLabel35.Name = "radLabel35";
            this.radLabel35.Size = new System.Drawing.Size(34, 17);
            this.radLabel35.TabIndex = 66;
            this.radLabel35.Text = "Text:";
            // 
            // radLabel34
            // 
            this.radLabel34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel34.Location = new System.Drawing.Point(8, 218);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(70, 17);
            this.radLabel34.TabIndex = 65;
            this.radLabel34.Text = "Last Error:";
            // 
            // radSeparator5
            // 
            this.radSeparator5.Location = new System.Drawing.Point(8, 227);
            this.radSeparator5.Name = "radSeparator5";
            this.radSeparator5.Size = new System.Drawing.Size(753, 22);
            this.radSeparator5.TabIndex = 64;
            // 
            // radLabel33
            // 
            this.radLabel33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel33.Location = new System.Drawing.Point(260, 158);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(48, 17);
            this.radLabel33.TabIndex = 63;
            this.radLabel33.Text = "Status:";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(260, 169);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Size = new System.Drawing.Size(212, 22);
            this.radSeparator3.TabIndex = 62;
            // 
            // radLabel32
            // 
            this.radLabel32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel32.Location = new System.Drawing.Point(260, 5);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Size = new System.Drawing.Size(83, 17);
            this.radLabel32.TabIndex = 61;
            this.radLabel32.Text = "Timestamps:";
            // 
            // radSeparator7
            // 
            this.radSeparator7.Location = new System.Drawing.Point(260, 14);
            this.radSeparator7.Name = "radSeparator7";
            this.radSeparator7.Size = new System.Drawing.Size(212, 22);
            this.radSeparator7.TabIndex = 60;
            // 
            // radLabel31
            // 
            this.radLabel31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel31.Location = new System.Drawing.Point(8, 5);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(47, 17);
            this.radLabel31.TabIndex = 59;
            this.radLabel31.Text = "Totals:";
            // 
            // radSeparator8
            // 
            this.radSeparator8.Location = new System.Drawing.Point(8, 14);
            this.radSeparator8.Name = "radSeparator8";
            this.radSeparator8.Size = new System.Drawing.Size(212, 22);
            this.radSeparator8.TabIndex = 58;
            // 
            // radLabel30
            // 
            this.radLabel30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel30.Location = new System.Drawing.Point(510, 5);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(86, 17);
            this.radLabel30.TabIndex = 55;
            this.radLabel30.Text = "Performance:";
            // 
            // radSeparator4
            // 
            this.radSeparator4.Location = new System.Drawing.Point(513, 14);
            this.radSeparator4.Name = "radSeparator4";
            this.radSeparator4.Size = new System.Drawing.Size(245, 22);
            this.radSeparator4.TabIndex = 54;
            // 
            // radLabel28
            // 
            this.radLabel28.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel28.Location = new System.Drawing.Point(658, 188);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(37, 17);
            this.radLabel28.TabIndex = 45;
            this.radLabel28.Text = "Max.:";
            // 
            // txtStatPendWriteReqMax
            // 
            this.txtStatPendWriteReqMax.Location = new System.Drawing.Point(718, 187);
            this.txtStatPendWriteReqMax.Name = "txtStatPendWriteReqMax";
            this.txtStatPendWriteReqMax.Size = new System.Drawing.Size(44, 20);
            this.txtStatPendWriteReqMax.TabIndex = 46;
            // 
            // radLabel29
            // 
            this.radLabel29.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel29.Location = new System.Drawing.Point(509, 188);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Size = new System.Drawing.Size(101, 17);
            this.radLabel29.TabIndex = 44;
            this.radLabel29.Text = "Pend. Wr. Reqs.:";
            // 
            // txtStatPendWriteReqCur
            // 
            this.txtStatPendWriteReqCur.Location = new System.Drawing.Point(607, 187);
            this.txtStatPendWriteReqCur.Name = "txtStatPendWriteReqCur";
            this.txtStatPendWriteReqCur.Size = new System.Drawing.Size(44, 20);
            this.txtStatPendWriteReqCur.TabIndex = 43;
            // 
            // radLabel27
            // 
            this.radLabel27.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel27.Location = new System.Drawing.Point(659, 158);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(37, 17);
            this.radLabel27.TabIndex = 42;
            this.radLabel27.Text = "Max.:";
            // 
            // txtStatRuntimeMax
            // 
            this.txtStatRuntimeMax.Location = new System.Drawing.Point(718, 157);
            this.txtStatRuntimeMax.Name = "txtStatRuntimeMax";
            this.txtStatRuntimeMax.Size = new System.Drawing.Size(44, 20);
            this.txtStatRuntimeMax.TabIndex = 42;
            // 
            // radLabel26
            // 
            this.radLabel26.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel26.Location = new System.Drawing.Point(509, 158);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(84, 17);
            this.radLabel26.TabIndex = 41;
            this.radLabel26.Text = "Runtime (ms):";
            // 
            // txtStatRuntimeLast
            // 
            this.txtStatRuntimeLast.Location = new System.Drawing.Point(607, 157);
            this.txtStatRuntimeLast.Name = "txtStatRuntimeLast";
            this.txtStatRuntimeLast.Size = new System.Drawing.Size(44, 20);
            this.txtStatRuntimeLast.TabIndex = 40;
            // 
            // radLabel25
            // 
            this.radLabel25.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel25.Location = new System.Drawing.Point(509, 128);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Size = new System.Drawing.Size(70, 17);
            this.radLabel25.TabIndex = 39;
            this.radLabel25.Text = "Scans/sec.:";
            // 
            // txtStatScanPerSec
            // 
            this.txtStatScanPerSec.Location = new System.Drawing.Point(607, 127);
            this.txtStatScanPerSec.Name = "txtStatScanPerSec";
            this.txtStatScanPerSec.Size = new System.Drawing.Size(44, 20);
            this.txtStatScanPerSec.TabIndex = 38;
            // 
            // lblStatFragments
            // 
            this.lblStatFragments.Font = new System.Drawing.Font("Arial", 9F);
            this.lblStatFragments.Location = new System.Drawing.Point(659, 98);
            this.lblStatFragments.Name = "lblStatFragments";
            this.lblStatFragments.Size = new System.Drawing.Size(49, 17);
            this.lblStatFragments.TabIndex = 37;
            this.lblStatFragments.Text = "Fragm.:";
            // 
            // txtStatDemandedFragments
            // 
            this.txtStatDemandedFragments.Location = new System.Drawing.Point(717, 97);
            this.txtStatDemandedFragments.Name = "txtStatDemandedFragments";
            this.txtStatDemandedFragments.Size = new System.Drawing.Size(44, 20);
            this.txtStatDemandedFragments.TabIndex = 36;
            // 
            // radLabel24
            // 
            this.radLabel24.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel24.Location = new System.Drawing.Point(509, 98);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Size = new System.Drawing.Size(94, 17);
            this.radLabel24.TabIndex = 35;
            this.radLabel24.Text = "Demand. Bytes:";
            // 
            // txtStatDemandedBytes
            // 
            this.txtStatDemandedBytes.Location = new System.Drawing.Point(607, 97);
            this.txtStatDemandedBytes.Name = "txtStatDemandedBytes";
            this.txtStatDemandedBytes.Size = new System.Drawing.Size(44, 20);
            this.txtStatDemandedBytes.TabIndex = 34;
            // 
            // radLabel22
            // 
            this.radLabel22.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel22.Location = new System.Drawing.Point(659, 68);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(44, 17);
            this.radLabel22.TabIndex = 33;
            this.radLabel22.Text = "Actual:";
            // 
            // txtStatPollTimeActual
            // 
            this.txtStatPollTimeActual.Location = new System.Drawing.Point(717, 67);
            this.txtStatPollTimeActual.Name = "txtStatPollTimeActual";
            this.txtStatPollTimeActual.Size = new System.Drawing.Size(44, 20);
            this.txtStatPollTimeActual.TabIndex = 32;
            // 
            // radLabel21
            // 
            this.radLabel21.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel21.Location = new System.Drawing.Point(509, 68);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(87, 17);
            this.radLabel21.TabIndex = 31;
            this.radLabel21.Text = "Poll Time, Set:";
            // 
            // txtStatPollTimeSet
            // 
            this.txtStatPollTimeSet.Location = new System.Drawing.Point(607, 67);
            this.txtStatPollTimeSet.Name = "txtStatPollTimeSet";
            this.txtStatPollTimeSet.Size = new System.Drawing.Size(44, 20);
            this.txtStatPollTimeSet.TabIndex = 30;
            // 
            // radSeparator1
            // 
            this.radSeparator1.Location = new System.Drawing.Point(472, 26);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator1.Size = new System.Drawing.Size(31, 181);
            this.radSeparator1.TabIndex = 29;
            // 
            // txtStatLastErrorText
            // 
            this.txtStatLastErrorText.Location = new System.Drawing.Point(224, 247);
            this.txtStatLastErrorText.Name = "txtStatLastErrorText";
            this.txtStatLastErrorText.Size = new System.Drawing.Size(537, 20);
            this.txtStatLastErrorText.TabIndex = 28;
            // 
            // txtStatLastErrorCode
            // 
            this.txtStatLastErrorCode.Location = new System.Drawing.Point(135, 247);
            this.txtStatLastErrorCode.Name = "txtStatLastErrorCode";
            this.txtStatLastErrorCode.Size = new System.Drawing.Size(44, 20);
            this.txtStatLastErrorCode.TabIndex = 27;
            // 
            // radLabel19
            // 
            this.radLabel19.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel19.Location = new System.Drawing.Point(260, 188);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(78, 17);
            this.radLabel19.TabIndex = 25;
            this.radLabel19.Text = "Data Quality:";
            // 
            // radLabel18
            // 
            this.radLabel18.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel18.Location = new System.Drawing.Point(260, 128);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(64, 17);
            this.radLabel18.TabIndex = 23;
            this.radLabel18.Text = "Last Error:";
            // 
            // txtStatDataQuality
            // 
            this.txtStatDataQuality.Location = new System.Drawing.Point(337, 187);
            this.txtStatDataQuality.Name = "txtStatDataQuality";
            this.txtStatDataQuality.Size = new System.Drawing.Size(135, 20);
            this.txtStatDataQuality.TabIndex = 24;
            // 
            // txtStatLastErrorTime
            // 
            this.txtStatLastErrorTime.Location = new System.Drawing.Point(336, 127);
            this.txtStatLastErrorTime.Name = "txtStatLastErrorTime";
            this.txtStatLastErrorTime.Size = new System.Drawing.Size(136, 20);
            this.txtStatLastErrorTime.TabIndex = 22;
            // 
            // lblStatLastUnsolTime
            // 
            this.lblStatLastUnsolTime.Font = new System.Drawing.Font("Arial", 9F);
            this.lblStatLastUnsolTime.Location = new System.Drawing.Point(260, 98);
            this.lblStatLastUnsolTime.Name = "lblStatLastUnsolTime";
            this.lblStatLastUnsolTime.Size = new System.Drawing.Size(72, 17);
            this.lblStatLastUnsolTime.TabIndex = 21;
            this.lblStatLastUnsolTime.Text = "Last Unsol.:";
            // 
            // txtStatLastUnsolTime
            // 
            this.txtStatLastUnsolTime.Location = new System.Drawing.Point(336, 97);
            this.txtStatLastUnsolTime.Name = "txtStatLastUnsolTime";
            this.txtStatLastUnsolTime.Size = new System.Drawing.Size(136, 20);
            this.txtStatLastUnsolTime.TabIndex = 20;
            // 
            // radLabel16
            // 
            this.radLabel16.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel16.Location = new System.Drawing.Point(260, 68);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(66, 17);
            this.radLabel16.TabIndex = 19;
            this.radLabel16.Text = "Last Write:";
            // 
            // radLabel15
            // 
            this.radLabel15.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel15.Location = new System.Drawing.Point(260, 38);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(66, 17);
            this.radLabel15.TabIndex = 17;
            this.radLabel15.Text = "Last Read:";
            // 
            // txtStatLastWriteTime
            // 
            this.txtStatLastWriteTime.Location = new System.Drawing.Point(336, 67);
            this.txtStatLastWriteTime.Name = "txtStatLastWriteTime";
            this.txtStatLastWriteTime.Size = new System.Drawing.Size(136, 20);
            this.txtStatLastWriteTime.TabIndex = 18;
            // 
            // txtStatLastReadTime
            // 
            this.txtStatLastReadTime.Location = new System.Drawing.Point(336, 37);
            this.txtStatLastReadTime.Name = "txtStatLastReadTime";
            this.txtStatLastReadTime.Size = new System.Drawing.Size(136, 20);
            this.txtStatLastReadTime.TabIndex = 16;
            // 
            // radSeparator2
            // 
            this.radSeparator2.Location = new System.Drawing.Point(222, 26);
            this.radSeparator2.Name = "radSeparator2";
            this.radSeparator2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator2.Size = new System.Drawing.Size(31, 181);
            this.radSeparator2.TabIndex = 15;
            // 
            // txtStatOverruns
            // 
            this.txtStatOverruns.Location = new System.Drawing.Point(607, 37);
            this.txtStatOverruns.Name = "txtStatOverruns";
            this.txtStatOverruns.Size = new System.Drawing.Size(106, 20);
            this.txtStatOverruns.TabIndex = 13;
            // 
            // lblStatUnsolicited
            // 
            this.lblStatUnsolicited.Font = new System.Drawing.Font("Arial", 9F);
            this.lblStatUnsolicited.Location = new System.Drawing.Point(8, 98);
            this.lblStatUnsolicited.Name = "lblStatUnsolicited";
            this.lblStatUnsolicited.Size = new System.Drawing.Size(70, 17);
            this.lblStatUnsolicited.TabIndex = 12;
            this.lblStatUnsolicited.Text = "Unsolicited:";
            // 
            // txtStatUnsolicited
            // 
            this.txtStatUnsolicited.Location = new System.Drawing.Point(114, 97);
            this.txtStatUnsolicited.Name = "txtStatUnsolicited";
            this.txtStatUnsolicited.Size = new System.Drawing.Size(106, 20);
            this.txtStatUnsolicited.TabIndex = 11;
            // 
            // radLabel12
            // 
            this.radLabel12.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel12.Location = new System.Drawing.Point(8, 188);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(44, 17);
            this.radLabel12.TabIndex = 10;
            this.radLabel12.Text = "Errors:";
            // 
            // txtStatErrors
            // 
            this.txtStatErrors.Location = new System.Drawing.Point(114, 187);
            this.txtStatErrors.Name = "txtStatErrors";
            this.txtStatErrors.Size = new System.Drawing.Size(106, 20);
            this.txtStatErrors.TabIndex = 9;
            // 
            // radLabel11
            // 
            this.radLabel11.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel11.Location = new System.Drawing.Point(8, 158);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(49, 17);
            this.radLabel11.TabIndex = 8;
            this.radLabel11.Text = "Retries:";
            // 
            // txtStatRetries
            // 
            this.txtStatRetries.Location = new System.Drawing.Point(114, 157);
            this.txtStatRetries.Name = "txtStatRetries";
            this.txtStatRetries.Size = new System.Drawing.Size(106, 20);
            this.txtStatRetries.TabIndex = 7;
            // 
            // radLabel10
            // 
            this.radLabel10.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel10.Location = new System.Drawing.Point(8, 128);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(61, 17);
            this.radLabel10.TabIndex = 6;
            this.radLabel10.Text = "Timeouts:";
            // 
            // txtStatTimeouts
            // 
            this.txtStatTimeouts.Location = new System.Drawing.Point(114, 127);
            this.txtStatTimeouts.Name = "txtStatTimeouts";
            this.txtStatTimeouts.Size = new System.Drawing.Size(106, 20);
            this.txtStatTimeouts.TabIndex = 5;
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel9.Location = new System.Drawing.Point(8, 68);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(99, 17);
            this.radLabel9.TabIndex = 4;
            this.radLabel9.Text = "R/W Responses:";
            // 
            // txtStatResponses
            // 
            this.txtStatResponses.Location = new System.Drawing.Point(114, 67);
            this.txtStatResponses.Name = "txtStatResponses";
            this.txtStatResponses.Size = new System.Drawing.Size(106, 20);
            this.txtStatResponses.TabIndex = 3;
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel8.Location = new System.Drawing.Point(8, 38);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(90, 17);
            this.radLabel8.TabIndex = 2;
            this.radLabel8.Text = "R/W Requests:";
            // 
            // txtStatRequests
            // 
            this.txtStatRequests.Location = new System.Drawing.Point(114, 37);
            this.txtStatRequests.Name = "txtStatRequests";
            this.txtStatRequests.Size = new System.Drawing.Size(106, 20);
            this.txtStatRequests.TabIndex = 0;
            this.txtStatRequests.Text = "0";
            // 
            // timerStatistics
            // 
            this.timerStatistics.Interval = 1000;
            // 
            // checkBoxLogUnsol
            // 
            this.checkBoxLogUnsol.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxLogUnsol.Location = new System.Drawing.Point(415, 26);
            this.checkBoxLogUnsol.Name = "checkBoxLogUnsol";
            this.checkBoxLogUnsol.Size = new System.Drawing.Size(163, 17);
            this.checkBoxLogUnsol.TabIndex = 2;
            this.checkBoxLogUnsol.Text = "Log unsolicited Messages";
            this.checkBoxLogUnsol.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxLogUnsol_CheckStateChanging);
            // 
            // checkBoxLogWrites
            // 
            this.checkBoxLogWrites.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxLogWrites.Location = new System.Drawing.Point(262, 26);
            this.checkBoxLogWrites.Name = "checkBoxLogWrites";
            this.checkBoxLogWrites.Size = new System.Drawing.Size(137, 17);
            this.checkBoxLogWrites.TabIndex = 1;
            this.checkBoxLogWrites.Text = "Log Write Operations";
            this.checkBoxLogWrites.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxLogWrites_CheckStateChanging);
            // 
            // checkBoxLogReads
            // 
            this.checkBoxLogReads.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxLogReads.Location = new System.Drawing.Point(97, 26);
            this.checkBoxLogReads.Name = "checkBoxLogReads";
            this.checkBoxLogReads.Size = new System.Drawing.Size(138, 17);
            this.checkBoxLogReads.TabIndex = 0;
            this.checkBoxLogReads.Text = "Log Read Operations";
            this.checkBoxLogReads.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxLogReads_CheckStateChanging);
            // 
            // groupBoxLogging
            // 
            this.groupBoxLogging.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxLogging.Controls.Add(this.checkBoxLogUnsol);
            this.groupBoxLogging.Controls.Add(this.checkBoxLogReads);
            this.groupBoxLogging.Controls.Add(this.checkBoxLogWrites);
            this.groupBoxLogging.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxLogging.HeaderText = "Logging Setup";
            this.groupBoxLogging.Location = new System.Drawing.Point(34, 150);
            this.groupBoxLogging.Name = "groupBoxLogging";
            this.groupBoxLogging.Size = new System.Drawing.Size(804, 59);
            this.groupBoxLogging.TabIndex = 16;
            this.groupBoxLogging.Text = "Logging Setup";
            // 
            // groupBoxStatistics
            // 
            this.groupBoxStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxStatistics.Controls.Add(this.collapsiblePanelStatistics);
            this.groupBoxStatistics.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStatistics.HeaderText = "Statistics and Diagnostics";
            this.groupBoxStatistics.Location = new System.Drawing.Point(34, 220);
            this.groupBoxStatistics.Name = "groupBoxStatistics";
            this.groupBoxStatistics.Size = new System.Drawing.Size(805, 53);
            this.groupBoxStatistics.TabIndex = 17;
            this.groupBoxStatistics.Text = "Statistics and Diagnostics";
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(868, 902);
            this.radSplitContainer1.TabIndex = 18;
            this.radSplitContainer1.TabStop = false;
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.checkBoxSimulated);
            this.splitPanel1.Controls.Add(this.lblObjectID);
            this.splitPanel1.Controls.Add(this.lblDeviceName);
            this.splitPanel1.Controls.Add(this.checkBoxEnabled);
            this.splitPanel1.Controls.Add(this.txtDataBlockName);
            this.splitPanel1.Controls.Add(this.lblDeviceDesc);
            this.splitPanel1.Controls.Add(this.txtDataBlockDesc);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(868, 100);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 100);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -240);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // checkBoxSimulated
            // 
            this.checkBoxSimulated.Enabled = false;
            this.checkBoxSimulated.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxSimulated.Location = new System.Drawing.Point(752, 61);
            this.checkBoxSimulated.Name = "checkBoxSimulated";
            this.checkBoxSimulated.Size = new System.Drawing.Size(95, 21);
            this.checkBoxSimulated.TabIndex = 6;
            this.checkBoxSimulated.Text = "Simulated";
            // 
            // lblObjectID
            // 
            this.lblObjectID.Location = new System.Drawing.Point(34, 7);
            this.lblObjectID.Name = "lblObjectID";
            this.lblObjectID.Size = new System.Drawing.Size(62, 18);
            this.lblObjectID.TabIndex = 10;
            this.lblObjectID.Text = "lblObjectID";
            this.lblObjectID.Visible = false;
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.groupBoxPolling);
            this.splitPanel2.Controls.Add(this.groupBoxStatistics);
            this.splitPanel2.Controls.Add(this.groupBoxOtherSettings);
            this.splitPanel2.Controls.Add(this.groupBoxLogging);
            this.splitPanel2.Location = new System.Drawing.Point(0, 104);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(868, 798);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.4097995F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 240);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // FormDataBlockCfg_Common
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 902);
            this.Name = "FormDataBlockCfg_Common";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormDataBlockCfg_Common";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_Common_FormClosed);
            this.Load += new System.EventHandler(this.FormDataBlockCfg_Common_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBlockDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBlockName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPolling)).EndInit();
            this.groupBoxPolling.ResumeLayout(false);
            this.groupBoxPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnsol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxOtherSettings)).EndInit();
            this.groupBoxOtherSettings.ResumeLayout(false);
            this.groupBoxOtherSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDisableCommAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDisableOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLatchData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBlockWriteMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDeadBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRuntimeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRuntimeLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatScanPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPollTimeActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPollTimeSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDataQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastWriteTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastReadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogUnsol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLogging)).EndInit();
            this.groupBoxLogging.ResumeLayout(false);
            this.groupBoxLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            this.groupBoxStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSimulated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadCheckBox checkBoxEnabled;
        private Telerik.WinControls.UI.RadLabel lblDeviceDesc;
        private Telerik.WinControls.UI.RadTextBox txtDataBlockDesc;
        private Telerik.WinControls.UI.RadLabel lblDeviceName;
        private Telerik.WinControls.UI.RadTextBox txtDataBlockName;
        private Telerik.WinControls.UI.RadCheckBox checkBoxLatchData;
        private Telerik.WinControls.UI.RadDropDownList dropDownListBlockWriteMode;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorDeadBand;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadCheckBox checkBoxDisableCommAlarms;
        private Telerik.WinControls.UI.RadCheckBox checkBoxDisableOutput;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox txtStatErrors;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTextBox txtStatRetries;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTextBox txtStatTimeouts;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox txtStatResponses;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox txtStatRequests;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox txtStatOverruns;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadTextBox txtStatPendWriteReqMax;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadTextBox txtStatPendWriteReqCur;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadTextBox txtStatRuntimeMax;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadTextBox txtStatRuntimeLast;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadTextBox txtStatScanPerSec;
        protected Telerik.WinControls.UI.RadLabel lblStatFragments;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadTextBox txtStatDemandedBytes;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadTextBox txtStatPollTimeActual;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadTextBox txtStatPollTimeSet;
        private Telerik.WinControls.UI.RadSeparator radSeparator1;
        private Telerik.WinControls.UI.RadTextBox txtStatLastErrorText;
        private Telerik.WinControls.UI.RadTextBox txtStatLastErrorCode;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox txtStatDataQuality;
        private Telerik.WinControls.UI.RadTextBox txtStatLastErrorTime;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox txtStatLastWriteTime;
        private Telerik.WinControls.UI.RadTextBox txtStatLastReadTime;
        private Telerik.WinControls.UI.RadSeparator radSeparator2;
        private System.Windows.Forms.Timer timerStatistics;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadSeparator radSeparator4;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadSeparator radSeparator8;
        private Telerik.WinControls.UI.RadLabel radLabel35;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadSeparator radSeparator5;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadSeparator radSeparator7;
        protected Telerik.WinControls.UI.RadCheckBox checkBoxUnsol;
        protected Telerik.WinControls.UI.RadGroupBox groupBoxPolling;
        protected Telerik.WinControls.UI.RadGroupBox groupBoxOtherSettings;
        protected Telerik.WinControls.UI.RadGroupBox groupBoxLogging;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorAccessTime;
        protected Telerik.WinControls.UI.RadCheckBox checkBoxAccessTimeEnabled;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorSecRate;
        protected Telerik.WinControls.UI.RadCheckBox checkBoxSecRateEnabled;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRate;
        protected Telerik.WinControls.UI.RadCheckBox checkBoxPrimRateEnabled;
        protected Telerik.WinControls.UI.RadLabel lblStatLastUnsolTime;
        protected Telerik.WinControls.UI.RadTextBox txtStatLastUnsolTime;
        protected Telerik.WinControls.UI.RadLabel lblStatUnsolicited;
        protected Telerik.WinControls.UI.RadTextBox txtStatUnsolicited;
        protected Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelStatistics;
        protected Telerik.WinControls.UI.RadGroupBox groupBoxStatistics;
        protected Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        protected Telerik.WinControls.UI.RadCheckBox checkBoxLogWrites;
        protected Telerik.WinControls.UI.RadCheckBox checkBoxLogReads;
        protected Telerik.WinControls.UI.RadCheckBox checkBoxLogUnsol;
        private Telerik.WinControls.UI.RadTextBox txtStatLastErrorClass;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadSpellChecker radSpellChecker1;
        private Telerik.WinControls.UI.RadLabel lblObjectID;
        protected Telerik.WinControls.UI.RadTextBox txtStatDemandedFragments;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorPhase;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadCheckBox checkBoxSimulated;
        protected Telerik.WinControls.UI.SplitPanel splitPanel1;
        protected Telerik.WinControls.UI.SplitPanel splitPanel2;
    }
}
