namespace S7AUserinterface
{
    partial class CS7AFormDevCfg_TCP_TIA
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



        #region Verwendeter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem12 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_TCP_TIA));
            Telerik.WinControls.UI.RadListDataItem radListDataItem6_1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8_1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9_1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10_1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11_1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem12_1 = new Telerik.WinControls.UI.RadListDataItem();
            this.collapsiblePanelAliases = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new ICSUserinterface.CUserControlDrvSymbols();
            this.collapsiblePanelSecureConnection = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDevCfg_TIA_SecuredConn = new S7AUserinterface.DeviceForms.CS7AUserControlDevCfg_TIA_SecuredConn();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.cbPrimAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.txtBackSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPrimPLCType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTIAPlcName = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPrimTIAPlcName = new Telerik.WinControls.UI.RadDropDownList();
            this.btnPlcSymbolUpload = new Telerik.WinControls.UI.RadButton();
            this.lblPrimSymFilterExpression = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimSymFilterExpression = new Telerik.WinControls.UI.RadTextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSymbolFilterApply = new Telerik.WinControls.UI.RadButton();
            this.pictureBoxPrimFilterExprValid = new System.Windows.Forms.PictureBox();
            this.userControlDevStat_TCP_TIA = new S7AUserControlDevStat_TIA();
            this.gbAliases = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.cbSecureConnection = new Telerik.WinControls.UI.RadCheckBox();
            this.cbTrustAutomatically = new Telerik.WinControls.UI.RadCheckBox();
            this.lblTiaPassword = new Telerik.WinControls.UI.RadLabel();
            this.btnTxtBoxTiaPassword = new Telerik.WinControls.UI.RadButtonTextBox();
            this.lblTIASymbolLoadMode = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListTIASymbolLoadMode = new Telerik.WinControls.UI.RadDropDownList();
            this.lblTIASymbolUpdateMode = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListTIASymbolUpdateMode = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            this.collapsiblePanelDataBlocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.collapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelAliases)).BeginInit();
            this.collapsiblePanelAliases.PanelContainer.SuspendLayout();
            this.collapsiblePanelAliases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSecureConnection)).BeginInit();
            this.collapsiblePanelSecureConnection.PanelContainer.SuspendLayout();
            this.collapsiblePanelSecureConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimAutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTIAPlcName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimTIAPlcName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlcSymbolUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSymFilterExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSymFilterExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrimFilterExprValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAliases)).BeginInit();
            this.gbAliases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecureConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTrustAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTiaPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTxtBoxTiaPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIASymbolLoadMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTIASymbolLoadMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIASymbolUpdateMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTIASymbolUpdateMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.dropDownListTIASymbolUpdateMode);
            this.gbPrimDevSettings.Controls.Add(this.lblTIASymbolUpdateMode);
            this.gbPrimDevSettings.Controls.Add(this.dropDownListTIASymbolLoadMode);
            this.gbPrimDevSettings.Controls.Add(this.lblTIASymbolLoadMode);
            this.gbPrimDevSettings.Controls.Add(this.btnTxtBoxTiaPassword);
            this.gbPrimDevSettings.Controls.Add(this.lblTiaPassword);
            this.gbPrimDevSettings.Controls.Add(this.cbTrustAutomatically);
            this.gbPrimDevSettings.Controls.Add(this.cbSecureConnection);
            this.gbPrimDevSettings.Controls.Add(this.collapsiblePanelSecureConnection);
            this.gbPrimDevSettings.Controls.Add(this.btnSymbolFilterApply);
            this.gbPrimDevSettings.Controls.Add(this.pictureBoxPrimFilterExprValid);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSymFilterExpression);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSymFilterExpression);
            this.gbPrimDevSettings.Controls.Add(this.btnPlcSymbolUpload);
            this.gbPrimDevSettings.Controls.Add(this.dropDownListPrimTIAPlcName);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTIAPlcName);
            this.gbPrimDevSettings.Controls.Add(this.dropDownListPrimPLCType);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimPLCType);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddr);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimPLCType, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListPrimPLCType, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTIAPlcName, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListPrimTIAPlcName, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.btnPlcSymbolUpload, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSymFilterExpression, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSymFilterExpression, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.pictureBoxPrimFilterExprValid, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.btnSymbolFilterApply, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.collapsiblePanelSecureConnection, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.cbSecureConnection, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.cbTrustAutomatically, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblTiaPassword, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.btnTxtBoxTiaPassword, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblTIASymbolLoadMode, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListTIASymbolLoadMode, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblTIASymbolUpdateMode, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListTIASymbolUpdateMode, 0);
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 335);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_TCP_TIA);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            resources.ApplyResources(this.splitContainer, "splitContainer");
            resources.ApplyResources(this.cbBackupEnabled, "cbBackupEnabled");
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 786, 130);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.cbPrimAutoBackToPrimary);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackSrcIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
            resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
            resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
            resources.ApplyResources(this.lblPrimRetries, "lblPrimRetries");
            resources.ApplyResources(this.lblPrimTimeout, "lblPrimTimeout");
            resources.ApplyResources(this.lblPrimDelay, "lblPrimDelay");
            resources.ApplyResources(this.spinEditorPrimRetries, "spinEditorPrimRetries");
            resources.ApplyResources(this.txtPrimTimeout, "txtPrimTimeout");
            resources.ApplyResources(this.txtPrimDelay, "txtPrimDelay");
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.splitPanel1.Controls.Add(this.gbAliases);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 483);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -53);
            this.splitPanel1.Controls.SetChildIndex(this.gbPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbAliases, 0);
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 182);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.0808081F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 122);
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // collapsiblePanelAliases
            // 
            this.collapsiblePanelAliases.AnimationFrames = 0;
            this.collapsiblePanelAliases.AnimationInterval = 0;
            this.collapsiblePanelAliases.IsExpanded = false;
            resources.ApplyResources(this.collapsiblePanelAliases, "collapsiblePanelAliases");
            this.collapsiblePanelAliases.Name = "collapsiblePanelAliases";
            this.collapsiblePanelAliases.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 298);
            // 
            // collapsiblePanelAliases.PanelContainer
            // 
            this.collapsiblePanelAliases.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            resources.ApplyResources(this.collapsiblePanelAliases.PanelContainer, "collapsiblePanelAliases.PanelContainer");
            this.collapsiblePanelAliases.ShowHeaderLine = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelAliases.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelAliases.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelAliases.GetChildAt(0))).AnimationFrames = 0;
            // 
            // userControlDrvSymbols
            // 
            this.userControlDrvSymbols.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            this.userControlDrvSymbols.SymbolTable = ((ICSUserinterface.BindListWithRemoving<ICSUserinterface.CSymbolGridItemPhys>)(null));
            // 
            // collapsiblePanelSecureConnection
            // 
            resources.ApplyResources(this.collapsiblePanelSecureConnection, "collapsiblePanelSecureConnection");
            this.collapsiblePanelSecureConnection.IsExpanded = false;
            this.collapsiblePanelSecureConnection.Name = "collapsiblePanelSecureConnection";
            this.collapsiblePanelSecureConnection.OwnerBoundsCache = new System.Drawing.Rectangle(15, 176, 769, 520);
            // 
            // collapsiblePanelSecureConnection.PanelContainer
            // 
            this.collapsiblePanelSecureConnection.PanelContainer.Controls.Add(this.userControlDevCfg_TIA_SecuredConn);
            resources.ApplyResources(this.collapsiblePanelSecureConnection.PanelContainer, "collapsiblePanelSecureConnection.PanelContainer");
            this.collapsiblePanelSecureConnection.ShowHeaderLine = false;
            // 
            // userControlDevCfg_TIA_SecuredConn
            // 
            resources.ApplyResources(this.userControlDevCfg_TIA_SecuredConn, "userControlDevCfg_TIA_SecuredConn");
            this.userControlDevCfg_TIA_SecuredConn.Name = "userControlDevCfg_TIA_SecuredConn";
            // 
            // lblBackSrcIPAddr
            // 
            resources.ApplyResources(this.lblBackSrcIPAddr, "lblBackSrcIPAddr");
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            // 
            // cbPrimAutoBackToPrimary
            // 
            this.cbPrimAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbPrimAutoBackToPrimary, "cbPrimAutoBackToPrimary");
            this.cbPrimAutoBackToPrimary.Name = "cbPrimAutoBackToPrimary";
            this.cbPrimAutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimAutoBackToPrimary_CheckStateChanging);
            // 
            // spinEditorBackTCPPort
            // 
            resources.ApplyResources(this.spinEditorBackTCPPort, "spinEditorBackTCPPort");
            this.spinEditorBackTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Name = "spinEditorBackTCPPort";
            this.spinEditorBackTCPPort.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // lblBackTCPPort
            // 
            resources.ApplyResources(this.lblBackTCPPort, "lblBackTCPPort");
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            // 
            // txtBackSrcIPAddr
            // 
            resources.ApplyResources(this.txtBackSrcIPAddr, "txtBackSrcIPAddr");
            this.txtBackSrcIPAddr.Name = "txtBackSrcIPAddr";
            this.txtBackSrcIPAddr.TabStop = false;
            this.txtBackSrcIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSrcIPAddress_Validating);
            // 
            // txtBackDestIPAddr
            // 
            resources.ApplyResources(this.txtBackDestIPAddr, "txtBackDestIPAddr");
            this.txtBackDestIPAddr.Name = "txtBackDestIPAddr";
            this.txtBackDestIPAddr.TabStop = false;
            this.txtBackDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            // 
            // txtPrimDestIPAddr
            // 
            resources.ApplyResources(this.txtPrimDestIPAddr, "txtPrimDestIPAddr");
            this.txtPrimDestIPAddr.Name = "txtPrimDestIPAddr";
            this.txtPrimDestIPAddr.TabStop = false;
            this.txtPrimDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddress_Validating);
            // 
            // txtPrimSrcIPAddr
            // 
            resources.ApplyResources(this.txtPrimSrcIPAddr, "txtPrimSrcIPAddr");
            this.txtPrimSrcIPAddr.Name = "txtPrimSrcIPAddr";
            this.txtPrimSrcIPAddr.TabStop = false;
            this.txtPrimSrcIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSrcIPAddress_Validating);
            // 
            // spinEditorPrimTCPPort
            // 
            resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
            this.spinEditorPrimTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Name = "spinEditorPrimTCPPort";
            this.spinEditorPrimTCPPort.NullableValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.TabStop = false;
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            // 
            // lblPrimSrcIPAddr
            // 
            resources.ApplyResources(this.lblPrimSrcIPAddr, "lblPrimSrcIPAddr");
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            // 
            // lblPrimTCPPort
            // 
            resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            // 
            // dropDownListPrimPLCType
            // 
            resources.ApplyResources(this.dropDownListPrimPLCType, "dropDownListPrimPLCType");
            radListDataItem1.Tag = "32";
            radListDataItem2.Tag = "64";
            radListDataItem3.Tag = "65";
            radListDataItem4.Tag = "128";
            radListDataItem5.Tag = "256";
            radListDataItem6.Tag = "2";
            this.dropDownListPrimPLCType.Items.Add(radListDataItem1);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem2);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem3);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem4);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem5);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem6);
            this.dropDownListPrimPLCType.Name = "dropDownListPrimPLCType";
            this.dropDownListPrimPLCType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPLCType_SelectedIndexChanging);
            // 
            // lblPrimPLCType
            // 
            resources.ApplyResources(this.lblPrimPLCType, "lblPrimPLCType");
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            // 
            // lblPrimTIAPlcName
            // 
            resources.ApplyResources(this.lblPrimTIAPlcName, "lblPrimTIAPlcName");
            this.lblPrimTIAPlcName.Name = "lblPrimTIAPlcName";
            // 
            // dropDownListPrimTIAPlcName
            // 
            resources.ApplyResources(this.dropDownListPrimTIAPlcName, "dropDownListPrimTIAPlcName");
            this.dropDownListPrimTIAPlcName.Name = "dropDownListPrimTIAPlcName";
            this.dropDownListPrimTIAPlcName.PopupOpening += new System.ComponentModel.CancelEventHandler(this.dropDownListTIAPlcName_PopupOpening);
            this.dropDownListPrimTIAPlcName.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTIAPlcName_SelectedIndexChanging);
            // 
            // btnPlcSymbolUpload
            // 
            this.btnPlcSymbolUpload.Image = global::S7AUserinterface.IconsFormDevCfg_TCP_TIA.Device_Upload_24x24;
            resources.ApplyResources(this.btnPlcSymbolUpload, "btnPlcSymbolUpload");
            this.btnPlcSymbolUpload.Name = "btnPlcSymbolUpload";
            this.toolTip.SetToolTip(this.btnPlcSymbolUpload, resources.GetString("btnPlcSymbolUpload.ToolTip"));
            this.btnPlcSymbolUpload.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnPlcSymbolUpload_ToolTipTextNeeded);
            this.btnPlcSymbolUpload.Click += new System.EventHandler(this.btnPlcSymbolUpload_Click);
            // 
            // lblPrimSymFilterExpression
            // 
            resources.ApplyResources(this.lblPrimSymFilterExpression, "lblPrimSymFilterExpression");
            this.lblPrimSymFilterExpression.Name = "lblPrimSymFilterExpression";
            // 
            // txtPrimSymFilterExpression
            // 
            resources.ApplyResources(this.txtPrimSymFilterExpression, "txtPrimSymFilterExpression");
            this.txtPrimSymFilterExpression.Name = "txtPrimSymFilterExpression";
            this.txtPrimSymFilterExpression.TabStop = false;
            this.txtPrimSymFilterExpression.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSymFilterExpression_Validating);
            // 
            // btnSymbolFilterApply
            // 
            resources.ApplyResources(this.btnSymbolFilterApply, "btnSymbolFilterApply");
            this.btnSymbolFilterApply.Image = global::S7AUserinterface.IconsSymbolFilter.filter;
            this.btnSymbolFilterApply.Name = "btnSymbolFilterApply";
            this.btnSymbolFilterApply.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnSymbolFilterApply_ToolTipTextNeeded);
            this.btnSymbolFilterApply.Click += new System.EventHandler(this.btnSymbolFilterApply_Click);
            // 
            // pictureBoxPrimFilterExprValid
            // 
            this.pictureBoxPrimFilterExprValid.ErrorImage = global::S7AUserinterface.IconsSymbolFilter.Warning;
            this.pictureBoxPrimFilterExprValid.Image = global::S7AUserinterface.IconsSymbolFilter.OK;
            resources.ApplyResources(this.pictureBoxPrimFilterExprValid, "pictureBoxPrimFilterExprValid");
            this.pictureBoxPrimFilterExprValid.Name = "pictureBoxPrimFilterExprValid";
            this.pictureBoxPrimFilterExprValid.TabStop = false;
            // 
            // userControlDevStat_TCP_TIA
            // 
            resources.ApplyResources(this.userControlDevStat_TCP_TIA, "userControlDevStat_TCP_TIA");
            this.userControlDevStat_TCP_TIA.Name = "userControlDevStat_TCP_TIA";
            // 
            // gbAliases
            // 
            this.gbAliases.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbAliases.Controls.Add(this.btnSymbolDocWindow);
            this.gbAliases.Controls.Add(this.collapsiblePanelAliases);
            resources.ApplyResources(this.gbAliases, "gbAliases");
            this.gbAliases.Name = "gbAliases";
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            // 
            // cbSecureConnection
            // 
            resources.ApplyResources(this.cbSecureConnection, "cbSecureConnection");
            this.cbSecureConnection.Name = "cbSecureConnection";
            this.cbSecureConnection.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbSecureConnection_CheckStateChanging);
            // 
            // cbTrustAutomatically
            // 
            resources.ApplyResources(this.cbTrustAutomatically, "cbTrustAutomatically");
            this.cbTrustAutomatically.Name = "cbTrustAutomatically";
            this.cbTrustAutomatically.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbTrustAutomatically_CheckStateChanging);
            // 
            // lblTiaPassword
            // 
            resources.ApplyResources(this.lblTiaPassword, "lblTiaPassword");
            this.lblTiaPassword.Name = "lblTiaPassword";
            // 
            // btnTxtBoxTiaPassword
            // 
            resources.ApplyResources(this.btnTxtBoxTiaPassword, "btnTxtBoxTiaPassword");
            this.btnTxtBoxTiaPassword.MaxLength = 32;
            this.btnTxtBoxTiaPassword.Name = "btnTxtBoxTiaPassword";
            this.btnTxtBoxTiaPassword.Validating += new System.ComponentModel.CancelEventHandler(this.btnTxtBoxTiaPassword_Validating);
            // 
            // lblTIASymbolLoadMode
            // 
            resources.ApplyResources(this.lblTIASymbolLoadMode, "lblTIASymbolLoadMode");
            this.lblTIASymbolLoadMode.Name = "lblTIASymbolLoadMode";
            // 
            // dropDownListTIASymbolLoadMode
            // 
            this.dropDownListTIASymbolLoadMode.DropDownMinSize = new System.Drawing.Size(130, 0);
            this.dropDownListTIASymbolLoadMode.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.UpDown;
            this.dropDownListTIASymbolLoadMode.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.dropDownListTIASymbolLoadMode, "dropDownListTIASymbolLoadMode");
            radListDataItem7.Tag = "32";
            radListDataItem8.Tag = "64";
            radListDataItem9.Tag = "65";
            radListDataItem10.Tag = "128";
            radListDataItem11.Tag = "256";
            radListDataItem12.Tag = "2";
            this.dropDownListTIASymbolLoadMode.Items.Add(radListDataItem7);
            this.dropDownListTIASymbolLoadMode.Items.Add(radListDataItem8);
            this.dropDownListTIASymbolLoadMode.Items.Add(radListDataItem9);
            this.dropDownListTIASymbolLoadMode.Items.Add(radListDataItem10);
            this.dropDownListTIASymbolLoadMode.Items.Add(radListDataItem11);
            this.dropDownListTIASymbolLoadMode.Items.Add(radListDataItem12);
            this.dropDownListTIASymbolLoadMode.Name = "dropDownListTIASymbolLoadMode";
            this.dropDownListTIASymbolLoadMode.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTIASymbolLoadMode_SelectedIndexChanging);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListTIASymbolLoadMode.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListTIASymbolLoadMode.GetChildAt(0))).Font = new System.Drawing.Font("Arial", 9F);
            // 
            // lblTIASymbolUpdateMode
            // 
            resources.ApplyResources(this.lblTIASymbolUpdateMode, "lblTIASymbolUpdateMode");
            this.lblTIASymbolUpdateMode.Name = "lblTIASymbolUpdateMode";
            // 
            // dropDownListTIASymbolUpdateMode
            // 
            this.dropDownListTIASymbolUpdateMode.DropDownMinSize = new System.Drawing.Size(150, 0);
            this.dropDownListTIASymbolUpdateMode.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.UpDown;
            this.dropDownListTIASymbolUpdateMode.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.dropDownListTIASymbolUpdateMode, "dropDownListTIASymbolUpdateMode");
            radListDataItem6_1.Tag = "32";
            radListDataItem8_1.Tag = "64";
            radListDataItem9_1.Tag = "65";
            radListDataItem10_1.Tag = "128";
            radListDataItem11_1.Tag = "256";
            radListDataItem12_1.Tag = "2";
            this.dropDownListTIASymbolUpdateMode.Items.Add(radListDataItem6_1);
            this.dropDownListTIASymbolUpdateMode.Items.Add(radListDataItem8_1);
            this.dropDownListTIASymbolUpdateMode.Items.Add(radListDataItem9_1);
            this.dropDownListTIASymbolUpdateMode.Items.Add(radListDataItem10_1);
            this.dropDownListTIASymbolUpdateMode.Items.Add(radListDataItem11_1);
            this.dropDownListTIASymbolUpdateMode.Items.Add(radListDataItem12_1);
            this.dropDownListTIASymbolUpdateMode.Name = "dropDownListTIASymbolUpdateMode";
            this.dropDownListTIASymbolUpdateMode.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTIASymbolUpdateMode_SelectedIndexChanging);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListTIASymbolUpdateMode.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListTIASymbolUpdateMode.GetChildAt(0))).Font = new System.Drawing.Font("Arial", 9F);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormDevCfg_TCP_TIA";
            this.Load += new System.EventHandler(this.FormDevCfg_TCP_TIA_Load);

            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            this.gbPrimDevSettings.ResumeLayout(false);
            this.gbPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            this.collapsiblePanelDataBlocks.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
            this.collapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelAliases.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelAliases)).EndInit();
            this.collapsiblePanelAliases.ResumeLayout(false);
            this.collapsiblePanelSecureConnection.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSecureConnection)).EndInit();
            this.collapsiblePanelSecureConnection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimAutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTIAPlcName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimTIAPlcName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlcSymbolUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSymFilterExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSymFilterExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrimFilterExprValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAliases)).EndInit();
            this.gbAliases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecureConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTrustAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTiaPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTxtBoxTiaPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIASymbolLoadMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTIASymbolLoadMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIASymbolUpdateMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTIASymbolUpdateMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



        #region Variables
        private Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddr;
        private Telerik.WinControls.UI.RadTextBox txtPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        private Telerik.WinControls.UI.RadCheckBox cbPrimAutoBackToPrimary;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadLabel lblBackTCPPort;
        private Telerik.WinControls.UI.RadTextBox txtBackSrcIPAddr;
        private Telerik.WinControls.UI.RadTextBox txtBackDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackSrcIPAddr;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimPLCType;
        private Telerik.WinControls.UI.RadLabel lblPrimPLCType;
        private Telerik.WinControls.UI.RadLabel lblPrimTIAPlcName;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimTIAPlcName;
        private Telerik.WinControls.UI.RadButton btnPlcSymbolUpload;
        private Telerik.WinControls.UI.RadTextBox txtPrimSymFilterExpression;
        private Telerik.WinControls.UI.RadLabel lblPrimSymFilterExpression;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox pictureBoxPrimFilterExprValid;
        private Telerik.WinControls.UI.RadButton btnSymbolFilterApply;
        private S7AUserControlDevStat_TIA userControlDevStat_TCP_TIA;
        protected Telerik.WinControls.UI.RadGroupBox gbAliases;
        private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
        protected Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelAliases;
        private ICSUserinterface.CUserControlDrvSymbols userControlDrvSymbols;
        private Telerik.WinControls.UI.RadCheckBox cbSecureConnection;
        private Telerik.WinControls.UI.RadCheckBox cbTrustAutomatically;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSecureConnection;
        private DeviceForms.CS7AUserControlDevCfg_TIA_SecuredConn userControlDevCfg_TIA_SecuredConn;
        private Telerik.WinControls.UI.RadLabel lblTiaPassword;
        private Telerik.WinControls.UI.RadButtonTextBox btnTxtBoxTiaPassword;
        private Telerik.WinControls.UI.RadDropDownList dropDownListTIASymbolLoadMode;
        private Telerik.WinControls.UI.RadLabel lblTIASymbolLoadMode;
        private Telerik.WinControls.UI.RadDropDownList dropDownListTIASymbolUpdateMode;
        private Telerik.WinControls.UI.RadLabel lblTIASymbolUpdateMode;

        #endregion
    }
}
