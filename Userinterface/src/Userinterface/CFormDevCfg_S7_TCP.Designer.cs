namespace Userinterface
{
    partial class CFormDevCfg_S7_TCP
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_S7_TCP));
            this.collapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.gbS7_400H = new Telerik.WinControls.UI.RadGroupBox();
            this.cbBack_H_AutoBackToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.cbBack_H_AutoConnToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.txtBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.txtBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.cbBack_AutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtBackSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.txtPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPrimPlcType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimConnResource = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListStep7PlcProgName = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimStep7PlcProgName = new Telerik.WinControls.UI.RadLabel();
            this.lblForward = new Telerik.WinControls.UI.RadLabel();
            this.lblClientTimestamp = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListTimestampSource = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorTimestampOffset = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTSOffset = new Telerik.WinControls.UI.RadLabel();
            this.cbPrimLogAlarms = new Telerik.WinControls.UI.RadCheckBox();
            this.cbPrimTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
            this.lblStart = new Telerik.WinControls.UI.RadLabel();
            this.lblInterval = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTimeSyncInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.timePickerSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.groupBoxAlarmSettings = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbS7_400H)).BeginInit();
            this.gbS7_400H.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoBackToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoConnToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_AutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPlcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListStep7PlcProgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimStep7PlcProgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimestampOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTSOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimLogAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAlarmSettings)).BeginInit();
            this.groupBoxAlarmSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatDemandedFragments
            // 
            this.helpProvider.SetShowHelp(this.lblStatDemandedFragments, ((bool)(resources.GetObject("lblStatDemandedFragments.ShowHelp"))));
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.groupBoxAlarmSettings);
            this.gbPrimDevSettings.Controls.Add(this.timePickerSyncTimeStart);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorTimeSyncInterval);
            this.gbPrimDevSettings.Controls.Add(this.lblInterval);
            this.gbPrimDevSettings.Controls.Add(this.lblStart);
            this.gbPrimDevSettings.Controls.Add(this.cbPrimTimeSyncJN);
            this.gbPrimDevSettings.Controls.Add(this.dropDownListPrimPlcType);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorConnResource);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimConnResource);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimStep7PlcProgName);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimPLCType);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddress);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddress);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.helpProvider.SetShowHelp(this.gbPrimDevSettings, ((bool)(resources.GetObject("gbPrimDevSettings.ShowHelp"))));
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            this.helpProvider.SetShowHelp(this.gbBackDevSettings, ((bool)(resources.GetObject("gbBackDevSettings.ShowHelp"))));
            // 
            // gbDataBlockList
            // 
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            this.helpProvider.SetShowHelp(this.gbDataBlockList, ((bool)(resources.GetObject("gbDataBlockList.ShowHelp"))));
            // 
            // gbStatistics
            // 
            this.helpProvider.SetShowHelp(this.gbStatistics, ((bool)(resources.GetObject("gbStatistics.ShowHelp"))));
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            this.helpProvider.SetShowHelp(this.collapsiblePanelDataBlocks.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelDataBlocks.PanelContainer.ShowHelp"))));
            this.helpProvider.SetShowHelp(this.collapsiblePanelDataBlocks, ((bool)(resources.GetObject("collapsiblePanelDataBlocks.ShowHelp"))));
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"))));
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, ((bool)(resources.GetObject("collapsiblePanelStatistics.ShowHelp"))));
            // 
            // splitContainer
            // 
            this.helpProvider.SetShowHelp(this.splitContainer, ((bool)(resources.GetObject("splitContainer.ShowHelp"))));
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // cbBackupEnabled
            // 
            this.helpProvider.SetShowHelp(this.cbBackupEnabled, ((bool)(resources.GetObject("cbBackupEnabled.ShowHelp"))));
            // 
            // txtStatSymbolLoadTime
            // 
            this.helpProvider.SetShowHelp(this.txtStatSymbolLoadTime, ((bool)(resources.GetObject("txtStatSymbolLoadTime.ShowHelp"))));
            // 
            // lblStatSymbolLoadTime
            // 
            this.helpProvider.SetShowHelp(this.lblStatSymbolLoadTime, ((bool)(resources.GetObject("lblStatSymbolLoadTime.ShowHelp"))));
            // 
            // txtStatSymbolsLoaded
            // 
            this.helpProvider.SetShowHelp(this.txtStatSymbolsLoaded, ((bool)(resources.GetObject("txtStatSymbolsLoaded.ShowHelp"))));
            // 
            // lblStatSymbolsLoaded
            // 
            this.helpProvider.SetShowHelp(this.lblStatSymbolsLoaded, ((bool)(resources.GetObject("lblStatSymbolsLoaded.ShowHelp"))));
            // 
            // splitPanel1
            // 
            this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 252);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.FitToSpace;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -94);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 347);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.09745762F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 94);
            // 
            // pnlBase
            // 
            this.helpProvider.SetShowHelp(this.pnlBase, ((bool)(resources.GetObject("pnlBase.ShowHelp"))));
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // collapsiblePanelBackupDevice
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.IsExpanded = false;
            this.collapsiblePanelBackupDevice.Name = "collapsiblePanelBackupDevice";
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(43, 242, 768, 160);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.gbS7_400H);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.cbBack_AutoBackToPrimary);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackSrcIPAddress);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddress);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.helpProvider.SetShowHelp(this.collapsiblePanelBackupDevice.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelBackupDevice.PanelContainer.ShowHelp"))));
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            this.collapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelBackupDevice, ((bool)(resources.GetObject("collapsiblePanelBackupDevice.ShowHelp"))));
            // 
            // lblBackTCPPort
            // 
            resources.ApplyResources(this.lblBackTCPPort, "lblBackTCPPort");
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            this.helpProvider.SetShowHelp(this.lblBackTCPPort, ((bool)(resources.GetObject("lblBackTCPPort.ShowHelp"))));
            // 
            // lblBackSrcIPAddr
            // 
            resources.ApplyResources(this.lblBackSrcIPAddr, "lblBackSrcIPAddr");
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            this.helpProvider.SetShowHelp(this.lblBackSrcIPAddr, ((bool)(resources.GetObject("lblBackSrcIPAddr.ShowHelp"))));
            // 
            // gbS7_400H
            // 
            this.gbS7_400H.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbS7_400H.Controls.Add(this.cbBack_H_AutoBackToMaster);
            this.gbS7_400H.Controls.Add(this.cbBack_H_AutoConnToMaster);
            resources.ApplyResources(this.gbS7_400H, "gbS7_400H");
            this.gbS7_400H.Name = "gbS7_400H";
            this.helpProvider.SetShowHelp(this.gbS7_400H, ((bool)(resources.GetObject("gbS7_400H.ShowHelp"))));
            // 
            // cbBack_H_AutoBackToMaster
            // 
            this.cbBack_H_AutoBackToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbBack_H_AutoBackToMaster, "cbBack_H_AutoBackToMaster");
            this.cbBack_H_AutoBackToMaster.Name = "cbBack_H_AutoBackToMaster";
            this.helpProvider.SetShowHelp(this.cbBack_H_AutoBackToMaster, ((bool)(resources.GetObject("cbBack_H_AutoBackToMaster.ShowHelp"))));
            this.cbBack_H_AutoBackToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_H_AutoBackToMaster_CheckStateChanging);
            this.cbBack_H_AutoBackToMaster.CheckStateChanged += new System.EventHandler(this.cbBack_H_AutoBackToMaster_CheckStateChanged);
            // 
            // cbBack_H_AutoConnToMaster
            // 
            this.cbBack_H_AutoConnToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbBack_H_AutoConnToMaster, "cbBack_H_AutoConnToMaster");
            this.cbBack_H_AutoConnToMaster.Name = "cbBack_H_AutoConnToMaster";
            this.helpProvider.SetShowHelp(this.cbBack_H_AutoConnToMaster, ((bool)(resources.GetObject("cbBack_H_AutoConnToMaster.ShowHelp"))));
            this.cbBack_H_AutoConnToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_H_AutoConnToMaster_CheckStateChanging);
            this.cbBack_H_AutoConnToMaster.CheckStateChanged += new System.EventHandler(this.cbBack_H_AutoConnToMaster_CheckStateChanged);
            // 
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.lblBackDelay.Name = "lblBackDelay";
            this.helpProvider.SetShowHelp(this.lblBackDelay, ((bool)(resources.GetObject("lblBackDelay.ShowHelp"))));
            // 
            // txtBackDelay
            // 
            resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
            this.txtBackDelay.MaxLength = 4;
            this.txtBackDelay.Name = "txtBackDelay";
            this.helpProvider.SetShowHelp(this.txtBackDelay, ((bool)(resources.GetObject("txtBackDelay.ShowHelp"))));
            this.txtBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDelay_Validating);
            // 
            // lblBackTimeout
            // 
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            this.lblBackTimeout.Name = "lblBackTimeout";
            this.helpProvider.SetShowHelp(this.lblBackTimeout, ((bool)(resources.GetObject("lblBackTimeout.ShowHelp"))));
            // 
            // txtBackTimeout
            // 
            resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
            this.txtBackTimeout.Name = "txtBackTimeout";
            this.txtBackTimeout.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtBackTimeout, ((bool)(resources.GetObject("txtBackTimeout.ShowHelp"))));
            // 
            // cbBack_AutoBackToPrimary
            // 
            this.cbBack_AutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbBack_AutoBackToPrimary, "cbBack_AutoBackToPrimary");
            this.cbBack_AutoBackToPrimary.Name = "cbBack_AutoBackToPrimary";
            this.helpProvider.SetShowHelp(this.cbBack_AutoBackToPrimary, ((bool)(resources.GetObject("cbBack_AutoBackToPrimary.ShowHelp"))));
            this.cbBack_AutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_AutoBackToPrimary_CheckStateChanging);
            // 
            // lblBackSlot
            // 
            resources.ApplyResources(this.lblBackSlot, "lblBackSlot");
            this.lblBackSlot.Name = "lblBackSlot";
            this.helpProvider.SetShowHelp(this.lblBackSlot, ((bool)(resources.GetObject("lblBackSlot.ShowHelp"))));
            // 
            // spinEditorBackSlot
            // 
            resources.ApplyResources(this.spinEditorBackSlot, "spinEditorBackSlot");
            this.spinEditorBackSlot.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditorBackSlot.Name = "spinEditorBackSlot";
            // 
            // 
            // 
            this.spinEditorBackSlot.RootElement.StringFormat = null;
            this.spinEditorBackSlot.NullableValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorBackSlot, ((bool)(resources.GetObject("spinEditorBackSlot.ShowHelp"))));
            this.spinEditorBackSlot.TabStop = false;
            this.spinEditorBackSlot.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
            // 
            // lblBackRack
            // 
            resources.ApplyResources(this.lblBackRack, "lblBackRack");
            this.lblBackRack.Name = "lblBackRack";
            this.helpProvider.SetShowHelp(this.lblBackRack, ((bool)(resources.GetObject("lblBackRack.ShowHelp"))));
            // 
            // spinEditorBackRack
            // 
            resources.ApplyResources(this.spinEditorBackRack, "spinEditorBackRack");
            this.spinEditorBackRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.Name = "spinEditorBackRack";
            // 
            // 
            // 
            this.spinEditorBackRack.RootElement.StringFormat = null;
            this.spinEditorBackRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorBackRack, ((bool)(resources.GetObject("spinEditorBackRack.ShowHelp"))));
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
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
            // 
            // 
            // 
            this.spinEditorBackTCPPort.RootElement.StringFormat = null;
            this.spinEditorBackTCPPort.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorBackTCPPort, ((bool)(resources.GetObject("spinEditorBackTCPPort.ShowHelp"))));
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // txtBackSrcIPAddress
            // 
            resources.ApplyResources(this.txtBackSrcIPAddress, "txtBackSrcIPAddress");
            this.txtBackSrcIPAddress.Name = "txtBackSrcIPAddress";
            this.helpProvider.SetShowHelp(this.txtBackSrcIPAddress, ((bool)(resources.GetObject("txtBackSrcIPAddress.ShowHelp"))));
            this.txtBackSrcIPAddress.TabStop = false;
            this.txtBackSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSrcIPAddress_Validating);
            // 
            // txtBackDestIPAddress
            // 
            resources.ApplyResources(this.txtBackDestIPAddress, "txtBackDestIPAddress");
            this.txtBackDestIPAddress.Name = "txtBackDestIPAddress";
            this.helpProvider.SetShowHelp(this.txtBackDestIPAddress, ((bool)(resources.GetObject("txtBackDestIPAddress.ShowHelp"))));
            this.txtBackDestIPAddress.TabStop = false;
            this.txtBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            this.helpProvider.SetShowHelp(this.lblBackDestIPAddr, ((bool)(resources.GetObject("lblBackDestIPAddr.ShowHelp"))));
            // 
            // spinEditorBackRetries
            // 
            resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
            this.spinEditorBackRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Name = "spinEditorBackRetries";
            // 
            // 
            // 
            this.spinEditorBackRetries.RootElement.StringFormat = null;
            this.spinEditorBackRetries.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorBackRetries, ((bool)(resources.GetObject("spinEditorBackRetries.ShowHelp"))));
            this.spinEditorBackRetries.TabStop = false;
            this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
            // 
            // lblBackRetries
            // 
            resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
            this.lblBackRetries.Name = "lblBackRetries";
            this.helpProvider.SetShowHelp(this.lblBackRetries, ((bool)(resources.GetObject("lblBackRetries.ShowHelp"))));
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.helpProvider.SetHelpKeyword(this.lblPrimDestIPAddr, resources.GetString("lblPrimDestIPAddr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimDestIPAddr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimDestIPAddr.HelpNavigator"))));
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.helpProvider.SetShowHelp(this.lblPrimDestIPAddr, ((bool)(resources.GetObject("lblPrimDestIPAddr.ShowHelp"))));
            this.lblPrimDestIPAddr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.helpProvider.SetShowHelp(this.separator3, ((bool)(resources.GetObject("separator3.ShowHelp"))));
            // 
            // txtPrimDestIPAddress
            // 
            resources.ApplyResources(this.txtPrimDestIPAddress, "txtPrimDestIPAddress");
            this.helpProvider.SetHelpKeyword(this.txtPrimDestIPAddress, resources.GetString("txtPrimDestIPAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimDestIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimDestIPAddress.HelpNavigator"))));
            this.txtPrimDestIPAddress.Name = "txtPrimDestIPAddress";
            this.helpProvider.SetShowHelp(this.txtPrimDestIPAddress, ((bool)(resources.GetObject("txtPrimDestIPAddress.ShowHelp"))));
            this.txtPrimDestIPAddress.TabStop = false;
            this.txtPrimDestIPAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddress_Validating);
            // 
            // txtPrimSrcIPAddress
            // 
            resources.ApplyResources(this.txtPrimSrcIPAddress, "txtPrimSrcIPAddress");
            this.helpProvider.SetHelpKeyword(this.txtPrimSrcIPAddress, resources.GetString("txtPrimSrcIPAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimSrcIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimSrcIPAddress.HelpNavigator"))));
            this.txtPrimSrcIPAddress.Name = "txtPrimSrcIPAddress";
            this.helpProvider.SetShowHelp(this.txtPrimSrcIPAddress, ((bool)(resources.GetObject("txtPrimSrcIPAddress.ShowHelp"))));
            this.txtPrimSrcIPAddress.TabStop = false;
            this.txtPrimSrcIPAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSrcIPAddress_Validating);
            // 
            // lblPrimSrcIPAddr
            // 
            resources.ApplyResources(this.lblPrimSrcIPAddr, "lblPrimSrcIPAddr");
            this.helpProvider.SetHelpKeyword(this.lblPrimSrcIPAddr, resources.GetString("lblPrimSrcIPAddr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimSrcIPAddr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimSrcIPAddr.HelpNavigator"))));
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            this.helpProvider.SetShowHelp(this.lblPrimSrcIPAddr, ((bool)(resources.GetObject("lblPrimSrcIPAddr.ShowHelp"))));
            this.lblPrimSrcIPAddr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimTCPPort
            // 
            resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
            this.helpProvider.SetHelpKeyword(this.lblPrimTCPPort, resources.GetString("lblPrimTCPPort.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimTCPPort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimTCPPort.HelpNavigator"))));
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            this.helpProvider.SetShowHelp(this.lblPrimTCPPort, ((bool)(resources.GetObject("lblPrimTCPPort.ShowHelp"))));
            this.lblPrimTCPPort.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimTCPPort
            // 
            resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimTCPPort, resources.GetString("spinEditorPrimTCPPort.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimTCPPort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimTCPPort.HelpNavigator"))));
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
            // 
            // 
            // 
            this.spinEditorPrimTCPPort.RootElement.StringFormat = null;
            this.spinEditorPrimTCPPort.NullableValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorPrimTCPPort, ((bool)(resources.GetObject("spinEditorPrimTCPPort.ShowHelp"))));
            this.spinEditorPrimTCPPort.TabStop = false;
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            this.spinEditorPrimTCPPort.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimPLCType
            // 
            resources.ApplyResources(this.lblPrimPLCType, "lblPrimPLCType");
            this.helpProvider.SetHelpKeyword(this.lblPrimPLCType, resources.GetString("lblPrimPLCType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimPLCType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimPLCType.HelpNavigator"))));
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            this.helpProvider.SetShowHelp(this.lblPrimPLCType, ((bool)(resources.GetObject("lblPrimPLCType.ShowHelp"))));
            this.lblPrimPLCType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListPrimPlcType
            // 
            resources.ApplyResources(this.dropDownListPrimPlcType, "dropDownListPrimPlcType");
            this.helpProvider.SetHelpKeyword(this.dropDownListPrimPlcType, resources.GetString("dropDownListPrimPlcType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListPrimPlcType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListPrimPlcType.HelpNavigator"))));
            radListDataItem1.Tag = "32";
            radListDataItem1.Text = "S7-200";
            radListDataItem2.Tag = "64";
            radListDataItem2.Text = "S7-300/400";
            radListDataItem3.Tag = "65";
            radListDataItem3.Text = "S7-1500";
            radListDataItem4.Tag = "128";
            radListDataItem4.Text = "S7-1200";
            radListDataItem5.Tag = "256";
            radListDataItem5.Text = "!LOGO";
            radListDataItem6.Tag = "2";
            radListDataItem6.Text = "S5 via S5-LAN++";
            this.dropDownListPrimPlcType.Items.Add(radListDataItem1);
            this.dropDownListPrimPlcType.Items.Add(radListDataItem2);
            this.dropDownListPrimPlcType.Items.Add(radListDataItem3);
            this.dropDownListPrimPlcType.Items.Add(radListDataItem4);
            this.dropDownListPrimPlcType.Items.Add(radListDataItem5);
            this.dropDownListPrimPlcType.Items.Add(radListDataItem6);
            this.dropDownListPrimPlcType.Name = "dropDownListPrimPlcType";
            this.helpProvider.SetShowHelp(this.dropDownListPrimPlcType, ((bool)(resources.GetObject("dropDownListPrimPlcType.ShowHelp"))));
            this.dropDownListPrimPlcType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPrimPLCType_SelectedIndexChanging);
            this.dropDownListPrimPlcType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimRack
            // 
            resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
            this.helpProvider.SetHelpKeyword(this.lblPrimRack, resources.GetString("lblPrimRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimRack.HelpNavigator"))));
            this.lblPrimRack.Name = "lblPrimRack";
            this.helpProvider.SetShowHelp(this.lblPrimRack, ((bool)(resources.GetObject("lblPrimRack.ShowHelp"))));
            this.lblPrimRack.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimRack
            // 
            resources.ApplyResources(this.spinEditorPrimRack, "spinEditorPrimRack");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimRack, resources.GetString("spinEditorPrimRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimRack.HelpNavigator"))));
            this.spinEditorPrimRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Name = "spinEditorPrimRack";
            // 
            // 
            // 
            this.spinEditorPrimRack.RootElement.StringFormat = null;
            this.spinEditorPrimRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorPrimRack, ((bool)(resources.GetObject("spinEditorPrimRack.ShowHelp"))));
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            this.spinEditorPrimRack.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimSlot
            // 
            resources.ApplyResources(this.spinEditorPrimSlot, "spinEditorPrimSlot");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimSlot, resources.GetString("spinEditorPrimSlot.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimSlot, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimSlot.HelpNavigator"))));
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Name = "spinEditorPrimSlot";
            // 
            // 
            // 
            this.spinEditorPrimSlot.RootElement.StringFormat = null;
            this.spinEditorPrimSlot.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorPrimSlot, ((bool)(resources.GetObject("spinEditorPrimSlot.ShowHelp"))));
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            this.spinEditorPrimSlot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimSlot
            // 
            resources.ApplyResources(this.lblPrimSlot, "lblPrimSlot");
            this.helpProvider.SetHelpKeyword(this.lblPrimSlot, resources.GetString("lblPrimSlot.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimSlot, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimSlot.HelpNavigator"))));
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.helpProvider.SetShowHelp(this.lblPrimSlot, ((bool)(resources.GetObject("lblPrimSlot.ShowHelp"))));
            this.lblPrimSlot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorConnResource
            // 
            resources.ApplyResources(this.spinEditorConnResource, "spinEditorConnResource");
            this.helpProvider.SetHelpKeyword(this.spinEditorConnResource, resources.GetString("spinEditorConnResource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorConnResource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorConnResource.HelpNavigator"))));
            this.spinEditorConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorConnResource.Name = "spinEditorConnResource";
            // 
            // 
            // 
            this.spinEditorConnResource.RootElement.StringFormat = null;
            this.spinEditorConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorConnResource, ((bool)(resources.GetObject("spinEditorConnResource.ShowHelp"))));
            this.spinEditorConnResource.TabStop = false;
            this.spinEditorConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorConnResource_ValueChanging);
            this.spinEditorConnResource.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimConnResource
            // 
            resources.ApplyResources(this.lblPrimConnResource, "lblPrimConnResource");
            this.helpProvider.SetHelpKeyword(this.lblPrimConnResource, resources.GetString("lblPrimConnResource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimConnResource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimConnResource.HelpNavigator"))));
            this.lblPrimConnResource.Name = "lblPrimConnResource";
            this.helpProvider.SetShowHelp(this.lblPrimConnResource, ((bool)(resources.GetObject("lblPrimConnResource.ShowHelp"))));
            this.lblPrimConnResource.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListStep7PlcProgName
            // 
            resources.ApplyResources(this.dropDownListStep7PlcProgName, "dropDownListStep7PlcProgName");
            this.helpProvider.SetHelpKeyword(this.dropDownListStep7PlcProgName, resources.GetString("dropDownListStep7PlcProgName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListStep7PlcProgName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListStep7PlcProgName.HelpNavigator"))));
            this.dropDownListStep7PlcProgName.Name = "dropDownListStep7PlcProgName";
            this.helpProvider.SetShowHelp(this.dropDownListStep7PlcProgName, ((bool)(resources.GetObject("dropDownListStep7PlcProgName.ShowHelp"))));
            this.dropDownListStep7PlcProgName.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListStep7PlcProgName_SelectedIndexChanging);
            this.dropDownListStep7PlcProgName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimStep7PlcProgName
            // 
            resources.ApplyResources(this.lblPrimStep7PlcProgName, "lblPrimStep7PlcProgName");
            this.helpProvider.SetHelpKeyword(this.lblPrimStep7PlcProgName, resources.GetString("lblPrimStep7PlcProgName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimStep7PlcProgName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimStep7PlcProgName.HelpNavigator"))));
            this.lblPrimStep7PlcProgName.Name = "lblPrimStep7PlcProgName";
            this.helpProvider.SetShowHelp(this.lblPrimStep7PlcProgName, ((bool)(resources.GetObject("lblPrimStep7PlcProgName.ShowHelp"))));
            this.lblPrimStep7PlcProgName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblForward
            // 
            resources.ApplyResources(this.lblForward, "lblForward");
            this.helpProvider.SetHelpKeyword(this.lblForward, resources.GetString("lblForward.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblForward, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblForward.HelpNavigator"))));
            this.lblForward.Name = "lblForward";
            this.helpProvider.SetShowHelp(this.lblForward, ((bool)(resources.GetObject("lblForward.ShowHelp"))));
            this.lblForward.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblClientTimestamp
            // 
            resources.ApplyResources(this.lblClientTimestamp, "lblClientTimestamp");
            this.helpProvider.SetHelpKeyword(this.lblClientTimestamp, resources.GetString("lblClientTimestamp.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblClientTimestamp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblClientTimestamp.HelpNavigator"))));
            this.lblClientTimestamp.Name = "lblClientTimestamp";
            this.helpProvider.SetShowHelp(this.lblClientTimestamp, ((bool)(resources.GetObject("lblClientTimestamp.ShowHelp"))));
            this.lblClientTimestamp.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListTimestampSource
            // 
            this.dropDownListTimestampSource.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.dropDownListTimestampSource, "dropDownListTimestampSource");
            this.helpProvider.SetHelpKeyword(this.dropDownListTimestampSource, resources.GetString("dropDownListTimestampSource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListTimestampSource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListTimestampSource.HelpNavigator"))));
            this.dropDownListTimestampSource.Name = "dropDownListTimestampSource";
            this.helpProvider.SetShowHelp(this.dropDownListTimestampSource, ((bool)(resources.GetObject("dropDownListTimestampSource.ShowHelp"))));
            this.dropDownListTimestampSource.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTimestampSource_SelectedIndexChanging);
            this.dropDownListTimestampSource.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorTimestampOffset
            // 
            resources.ApplyResources(this.spinEditorTimestampOffset, "spinEditorTimestampOffset");
            this.helpProvider.SetHelpKeyword(this.spinEditorTimestampOffset, resources.GetString("spinEditorTimestampOffset.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorTimestampOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorTimestampOffset.HelpNavigator"))));
            this.spinEditorTimestampOffset.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditorTimestampOffset.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.spinEditorTimestampOffset.Name = "spinEditorTimestampOffset";
            // 
            // 
            // 
            this.spinEditorTimestampOffset.RootElement.StringFormat = null;
            this.spinEditorTimestampOffset.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorTimestampOffset, ((bool)(resources.GetObject("spinEditorTimestampOffset.ShowHelp"))));
            this.spinEditorTimestampOffset.TabStop = false;
            this.spinEditorTimestampOffset.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorTimestampOffset.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimestampOffset_ValueChanging);
            this.spinEditorTimestampOffset.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblTSOffset
            // 
            resources.ApplyResources(this.lblTSOffset, "lblTSOffset");
            this.helpProvider.SetHelpKeyword(this.lblTSOffset, resources.GetString("lblTSOffset.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblTSOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTSOffset.HelpNavigator"))));
            this.lblTSOffset.Name = "lblTSOffset";
            this.helpProvider.SetShowHelp(this.lblTSOffset, ((bool)(resources.GetObject("lblTSOffset.ShowHelp"))));
            this.lblTSOffset.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // cbPrimLogAlarms
            // 
            resources.ApplyResources(this.cbPrimLogAlarms, "cbPrimLogAlarms");
            this.helpProvider.SetHelpKeyword(this.cbPrimLogAlarms, resources.GetString("cbPrimLogAlarms.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbPrimLogAlarms, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbPrimLogAlarms.HelpNavigator"))));
            this.cbPrimLogAlarms.Name = "cbPrimLogAlarms";
            this.helpProvider.SetShowHelp(this.cbPrimLogAlarms, ((bool)(resources.GetObject("cbPrimLogAlarms.ShowHelp"))));
            this.cbPrimLogAlarms.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimLogAlarms_CheckStateChanging);
            this.cbPrimLogAlarms.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // cbPrimTimeSyncJN
            // 
            this.cbPrimTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbPrimTimeSyncJN, "cbPrimTimeSyncJN");
            this.helpProvider.SetHelpKeyword(this.cbPrimTimeSyncJN, resources.GetString("cbPrimTimeSyncJN.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbPrimTimeSyncJN, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbPrimTimeSyncJN.HelpNavigator"))));
            this.cbPrimTimeSyncJN.Name = "cbPrimTimeSyncJN";
            this.helpProvider.SetShowHelp(this.cbPrimTimeSyncJN, ((bool)(resources.GetObject("cbPrimTimeSyncJN.ShowHelp"))));
            this.cbPrimTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimTimeSyncJN_CheckStateChanging);
            this.cbPrimTimeSyncJN.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.helpProvider.SetHelpKeyword(this.lblStart, resources.GetString("lblStart.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStart.HelpNavigator"))));
            this.lblStart.Name = "lblStart";
            this.helpProvider.SetShowHelp(this.lblStart, ((bool)(resources.GetObject("lblStart.ShowHelp"))));
            this.lblStart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblInterval
            // 
            resources.ApplyResources(this.lblInterval, "lblInterval");
            this.helpProvider.SetHelpKeyword(this.lblInterval, resources.GetString("lblInterval.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblInterval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblInterval.HelpNavigator"))));
            this.lblInterval.Name = "lblInterval";
            this.helpProvider.SetShowHelp(this.lblInterval, ((bool)(resources.GetObject("lblInterval.ShowHelp"))));
            this.lblInterval.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorTimeSyncInterval
            // 
            resources.ApplyResources(this.spinEditorTimeSyncInterval, "spinEditorTimeSyncInterval");
            this.helpProvider.SetHelpKeyword(this.spinEditorTimeSyncInterval, resources.GetString("spinEditorTimeSyncInterval.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorTimeSyncInterval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorTimeSyncInterval.HelpNavigator"))));
            this.spinEditorTimeSyncInterval.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.Name = "spinEditorTimeSyncInterval";
            // 
            // 
            // 
            this.spinEditorTimeSyncInterval.RootElement.StringFormat = null;
            this.spinEditorTimeSyncInterval.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorTimeSyncInterval, ((bool)(resources.GetObject("spinEditorTimeSyncInterval.ShowHelp"))));
            this.spinEditorTimeSyncInterval.TabStop = false;
            this.spinEditorTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeSyncInterval_ValueChanging);
            this.spinEditorTimeSyncInterval.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // timePickerSyncTimeStart
            // 
            this.helpProvider.SetHelpKeyword(this.timePickerSyncTimeStart, resources.GetString("timePickerSyncTimeStart.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.timePickerSyncTimeStart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timePickerSyncTimeStart.HelpNavigator"))));
            resources.ApplyResources(this.timePickerSyncTimeStart, "timePickerSyncTimeStart");
            this.timePickerSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
            this.timePickerSyncTimeStart.MinValue = new System.DateTime(((long)(0)));
            this.timePickerSyncTimeStart.Name = "timePickerSyncTimeStart";
            // 
            // 
            // 
            this.timePickerSyncTimeStart.RootElement.StringFormat = null;
            this.timePickerSyncTimeStart.Value = new System.Nullable<System.DateTime>(new System.DateTime(2018, 4, 10, 15, 42, 21, 435));
            this.helpProvider.SetShowHelp(this.timePickerSyncTimeStart, ((bool)(resources.GetObject("timePickerSyncTimeStart.ShowHelp"))));
            this.timePickerSyncTimeStart.TabStop = false;
            this.timePickerSyncTimeStart.Value = new System.Nullable<System.DateTime>(new System.DateTime(2018, 4, 10, 15, 42, 21, 435));
            this.timePickerSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerSyncTimeStart_ValueChanging);
            this.timePickerSyncTimeStart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // groupBoxAlarmSettings
            // 
            this.groupBoxAlarmSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxAlarmSettings.Controls.Add(this.lblTSOffset);
            this.groupBoxAlarmSettings.Controls.Add(this.dropDownListStep7PlcProgName);
            this.groupBoxAlarmSettings.Controls.Add(this.lblForward);
            this.groupBoxAlarmSettings.Controls.Add(this.lblClientTimestamp);
            this.groupBoxAlarmSettings.Controls.Add(this.dropDownListTimestampSource);
            this.groupBoxAlarmSettings.Controls.Add(this.spinEditorTimestampOffset);
            this.groupBoxAlarmSettings.Controls.Add(this.cbPrimLogAlarms);
            resources.ApplyResources(this.groupBoxAlarmSettings, "groupBoxAlarmSettings");
            this.groupBoxAlarmSettings.Name = "groupBoxAlarmSettings";
            this.helpProvider.SetShowHelp(this.groupBoxAlarmSettings, ((bool)(resources.GetObject("groupBoxAlarmSettings.ShowHelp"))));
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.collapsiblePanelBackupDevice);
            this.Name = "CFormDevCfg_S7_TCP";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDevCfg_S7_TCP_FormClosed);
            this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Load);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.collapsiblePanelBackupDevice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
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
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbS7_400H)).EndInit();
            this.gbS7_400H.ResumeLayout(false);
            this.gbS7_400H.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoBackToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoConnToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_AutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPlcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListStep7PlcProgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimStep7PlcProgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimestampOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTSOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimLogAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAlarmSettings)).EndInit();
            this.groupBoxAlarmSettings.ResumeLayout(false);
            this.groupBoxAlarmSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadTextBox txtBackDelay;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadTextBox txtBackTimeout;
        private Telerik.WinControls.UI.RadCheckBox cbBack_AutoBackToPrimary;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadTextBox txtBackSrcIPAddress;
        private Telerik.WinControls.UI.RadTextBox txtBackDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackTCPPort;
        private Telerik.WinControls.UI.RadLabel lblBackSrcIPAddr;
        private Telerik.WinControls.UI.RadGroupBox gbS7_400H;
        private Telerik.WinControls.UI.RadCheckBox cbBack_H_AutoBackToMaster;
        private Telerik.WinControls.UI.RadCheckBox cbBack_H_AutoConnToMaster;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadSeparator separator3;
        private Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox txtPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimPLCType;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimPlcType;
        private Telerik.WinControls.UI.RadLabel lblPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel lblPrimSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorConnResource;
        private Telerik.WinControls.UI.RadLabel lblPrimConnResource;
        private Telerik.WinControls.UI.RadDropDownList dropDownListStep7PlcProgName;
        private Telerik.WinControls.UI.RadLabel lblPrimStep7PlcProgName;
        private Telerik.WinControls.UI.RadLabel lblForward;
        private Telerik.WinControls.UI.RadLabel lblClientTimestamp;
        private Telerik.WinControls.UI.RadDropDownList dropDownListTimestampSource;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimestampOffset;
        private Telerik.WinControls.UI.RadLabel lblTSOffset;
        private Telerik.WinControls.UI.RadCheckBox cbPrimLogAlarms;
        private Telerik.WinControls.UI.RadCheckBox cbPrimTimeSyncJN;
        private Telerik.WinControls.UI.RadLabel lblStart;
        private Telerik.WinControls.UI.RadLabel lblInterval;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeSyncInterval;
        private Telerik.WinControls.UI.RadTimePicker timePickerSyncTimeStart;
        private System.Windows.Forms.HelpProvider helpProvider;
        private Telerik.WinControls.UI.RadGroupBox groupBoxAlarmSettings;
    }
}
