namespace S7AUserinterface
{
    partial class CS7AFormDevCfg_S7_TCP_Routed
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_S7_TCP_Routed));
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
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
            this.gbSubnetSettingsBack = new Telerik.WinControls.UI.RadGroupBox();
            this.txtBackSubnetIdRightPart = new Telerik.WinControls.UI.RadTextBox();
            this.dropDownListBackSubnetType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblBackSubnetType = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSubnetIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.txtBackSubnetIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackSubnetId = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackMPI_PB_Addr = new Telerik.WinControls.UI.RadSpinEditor();
            this.dropDownListBackConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblBackConnType = new Telerik.WinControls.UI.RadLabel();
            this.lblBackMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSubnetIdBetween = new Telerik.WinControls.UI.RadLabel();
            this.txtBackSubnetIdLeftPart = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.cbAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.txtBackSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.txtBackDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimConnType = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPrimConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.lblPLCType = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimSubnetId = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimSubnetIdLeftPart = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSubnetIdRightPart = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSubnetIdBetween = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimSubnetIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSubnetIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.gbDestinationSubNet = new Telerik.WinControls.UI.RadGroupBox();
            this.dropDownListPrimSubnetType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimSubnetType = new Telerik.WinControls.UI.RadLabel();
            this.cbPrimTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
            this.lblPrimSyncTimeStart = new Telerik.WinControls.UI.RadLabel();
            this.timePickerPrimSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
            this.lblPrimTimeSyncInterval = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTimeSyncInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.userControlDevStat_S7_TCP_Routed = new S7AUserinterface.DeviceForms.CS7AUserControlDevStat_S7_TCP();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbSubnetSettingsBack)).BeginInit();
            this.gbSubnetSettingsBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdRightPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackSubnetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIdBetween)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdLeftPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdLeftPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdRightPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIdBetween)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDestinationSubNet)).BeginInit();
            this.gbDestinationSubNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimSubnetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerPrimSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSymbols
            // 
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTimeSyncInterval);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTimeSyncInterval);
            this.gbPrimDevSettings.Controls.Add(this.timePickerPrimSyncTimeStart);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSyncTimeStart);
            this.gbPrimDevSettings.Controls.Add(this.cbPrimTimeSyncJN);
            this.gbPrimDevSettings.Controls.Add(this.gbDestinationSubNet);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.gbDestinationSubNet, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.cbPrimTimeSyncJN, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSyncTimeStart, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.timePickerPrimSyncTimeStart, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeSyncInterval, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTimeSyncInterval, 0);
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            // 
            // gbDataBlockList
            // 
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 305);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_S7_TCP_Routed);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // collapsiblePanelBackupDevice
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 19, 786, 170);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.gbSubnetSettingsBack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.cbAutoBackToPrimary);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackSrcIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            // 
            // txtBackDelay
            // 
            resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
            // 
            // txtBackTimeout
            // 
            resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
            // 
            // spinEditorBackRetries
            // 
            resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
            // 
            // lblBackTimeout
            // 
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            // 
            // lblBackRetries
            // 
            resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
            // 
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 451);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 244);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -181);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.6805556F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -244);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // gbSubnetSettingsBack
            // 
            this.gbSubnetSettingsBack.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSubnetSettingsBack.Controls.Add(this.txtBackSubnetIdRightPart);
            this.gbSubnetSettingsBack.Controls.Add(this.dropDownListBackSubnetType);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackSubnetType);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackSubnetIPAddr);
            this.gbSubnetSettingsBack.Controls.Add(this.txtBackSubnetIPAddr);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackSubnetId);
            this.gbSubnetSettingsBack.Controls.Add(this.spinEditorBackMPI_PB_Addr);
            this.gbSubnetSettingsBack.Controls.Add(this.dropDownListBackConnType);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackConnType);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackMPI_PB_Addr);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackSubnetIdBetween);
            this.gbSubnetSettingsBack.Controls.Add(this.txtBackSubnetIdLeftPart);
            this.gbSubnetSettingsBack.Controls.Add(this.spinEditorBackSlot);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackRack);
            this.gbSubnetSettingsBack.Controls.Add(this.lblBackSlot);
            this.gbSubnetSettingsBack.Controls.Add(this.spinEditorBackRack);
            resources.ApplyResources(this.gbSubnetSettingsBack, "gbSubnetSettingsBack");
            this.gbSubnetSettingsBack.Name = "gbSubnetSettingsBack";
            // 
            // txtBackSubnetIdRightPart
            // 
            resources.ApplyResources(this.txtBackSubnetIdRightPart, "txtBackSubnetIdRightPart");
            this.txtBackSubnetIdRightPart.Name = "txtBackSubnetIdRightPart";
            this.txtBackSubnetIdRightPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtBackSubnetIdRightPart_TextChanging);
            // 
            // dropDownListBackSubnetType
            // 
            radListDataItem1.Text = "Ethernet";
            radListDataItem2.Text = "MPI/PROFIBUS";
            this.dropDownListBackSubnetType.Items.Add(radListDataItem1);
            this.dropDownListBackSubnetType.Items.Add(radListDataItem2);
            resources.ApplyResources(this.dropDownListBackSubnetType, "dropDownListBackSubnetType");
            this.dropDownListBackSubnetType.Name = "dropDownListBackSubnetType";
            this.dropDownListBackSubnetType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBackSubnetType_SelectedIndexChanging);
            // 
            // lblBackSubnetType
            // 
            resources.ApplyResources(this.lblBackSubnetType, "lblBackSubnetType");
            this.lblBackSubnetType.Name = "lblBackSubnetType";
            // 
            // lblBackSubnetIPAddr
            // 
            resources.ApplyResources(this.lblBackSubnetIPAddr, "lblBackSubnetIPAddr");
            this.lblBackSubnetIPAddr.Name = "lblBackSubnetIPAddr";
            // 
            // txtBackSubnetIPAddr
            // 
            resources.ApplyResources(this.txtBackSubnetIPAddr, "txtBackSubnetIPAddr");
            this.txtBackSubnetIPAddr.Name = "txtBackSubnetIPAddr";
            this.txtBackSubnetIPAddr.TabStop = false;
            this.txtBackSubnetIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSubnetIPAddr_Validating);
            // 
            // lblBackSubnetId
            // 
            resources.ApplyResources(this.lblBackSubnetId, "lblBackSubnetId");
            this.lblBackSubnetId.Name = "lblBackSubnetId";
            // 
            // spinEditorBackMPI_PB_Addr
            // 
            resources.ApplyResources(this.spinEditorBackMPI_PB_Addr, "spinEditorBackMPI_PB_Addr");
            this.spinEditorBackMPI_PB_Addr.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditorBackMPI_PB_Addr.Name = "spinEditorBackMPI_PB_Addr";
            this.spinEditorBackMPI_PB_Addr.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Addr.TabStop = false;
            this.spinEditorBackMPI_PB_Addr.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Addr.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackMPI_PB_Address_ValueChanging);
            // 
            // dropDownListBackConnType
            // 
            resources.ApplyResources(this.dropDownListBackConnType, "dropDownListBackConnType");
            radListDataItem3.Tag = "32";
            radListDataItem3.Text = "S7-200";
            radListDataItem4.Tag = "64";
            radListDataItem4.Text = "S7-300/400";
            radListDataItem5.Tag = "65";
            radListDataItem5.Text = "S7-1500";
            radListDataItem6.Tag = "128";
            radListDataItem6.Text = "S7-1200";
            radListDataItem7.Tag = "256";
            radListDataItem7.Text = "!LOGO";
            radListDataItem8.Tag = "2";
            radListDataItem8.Text = "S5 via S5-LAN++";
            this.dropDownListBackConnType.Items.Add(radListDataItem3);
            this.dropDownListBackConnType.Items.Add(radListDataItem4);
            this.dropDownListBackConnType.Items.Add(radListDataItem5);
            this.dropDownListBackConnType.Items.Add(radListDataItem6);
            this.dropDownListBackConnType.Items.Add(radListDataItem7);
            this.dropDownListBackConnType.Items.Add(radListDataItem8);
            this.dropDownListBackConnType.Name = "dropDownListBackConnType";
            this.dropDownListBackConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBackConnType_SelectedIndexChanging);
            // 
            // lblBackConnType
            // 
            resources.ApplyResources(this.lblBackConnType, "lblBackConnType");
            this.lblBackConnType.Name = "lblBackConnType";
            // 
            // lblBackMPI_PB_Addr
            // 
            resources.ApplyResources(this.lblBackMPI_PB_Addr, "lblBackMPI_PB_Addr");
            this.lblBackMPI_PB_Addr.Name = "lblBackMPI_PB_Addr";
            // 
            // lblBackSubnetIdBetween
            // 
            resources.ApplyResources(this.lblBackSubnetIdBetween, "lblBackSubnetIdBetween");
            this.lblBackSubnetIdBetween.Name = "lblBackSubnetIdBetween";
            // 
            // txtBackSubnetIdLeftPart
            // 
            resources.ApplyResources(this.txtBackSubnetIdLeftPart, "txtBackSubnetIdLeftPart");
            this.txtBackSubnetIdLeftPart.Name = "txtBackSubnetIdLeftPart";
            this.txtBackSubnetIdLeftPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtBackSubnetIdLeftPart_TextChanging);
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
            this.spinEditorBackSlot.NullableValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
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
            // 
            // lblBackSlot
            // 
            resources.ApplyResources(this.lblBackSlot, "lblBackSlot");
            this.lblBackSlot.Name = "lblBackSlot";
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
            this.spinEditorBackRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
            // 
            // cbAutoBackToPrimary
            // 
            this.cbAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbAutoBackToPrimary, "cbAutoBackToPrimary");
            this.cbAutoBackToPrimary.Name = "cbAutoBackToPrimary";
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
            255,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            255,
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
            // lblBackSrcIPAddr
            // 
            resources.ApplyResources(this.lblBackSrcIPAddr, "lblBackSrcIPAddr");
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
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
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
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
            // lblPrimConnType
            // 
            resources.ApplyResources(this.lblPrimConnType, "lblPrimConnType");
            this.lblPrimConnType.Name = "lblPrimConnType";
            // 
            // dropDownListPrimConnType
            // 
            resources.ApplyResources(this.dropDownListPrimConnType, "dropDownListPrimConnType");
            radListDataItem9.Tag = "32";
            radListDataItem9.Text = "S7-200";
            radListDataItem10.Tag = "64";
            radListDataItem10.Text = "S7-300/400";
            radListDataItem11.Tag = "65";
            radListDataItem11.Text = "S7-1500";
            radListDataItem12.Tag = "128";
            radListDataItem12.Text = "S7-1200";
            radListDataItem13.Tag = "256";
            radListDataItem13.Text = "!LOGO";
            radListDataItem14.Tag = "2";
            radListDataItem14.Text = "S5 via S5-LAN++";
            this.dropDownListPrimConnType.Items.Add(radListDataItem9);
            this.dropDownListPrimConnType.Items.Add(radListDataItem10);
            this.dropDownListPrimConnType.Items.Add(radListDataItem11);
            this.dropDownListPrimConnType.Items.Add(radListDataItem12);
            this.dropDownListPrimConnType.Items.Add(radListDataItem13);
            this.dropDownListPrimConnType.Items.Add(radListDataItem14);
            this.dropDownListPrimConnType.Name = "dropDownListPrimConnType";
            this.dropDownListPrimConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPrimConnType_SelectedIndexChanging);
            // 
            // lblPrimRack
            // 
            resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
            this.lblPrimRack.Name = "lblPrimRack";
            // 
            // spinEditorPrimRack
            // 
            resources.ApplyResources(this.spinEditorPrimRack, "spinEditorPrimRack");
            this.spinEditorPrimRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Name = "spinEditorPrimRack";
            this.spinEditorPrimRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            // 
            // spinEditorPrimSlot
            // 
            resources.ApplyResources(this.spinEditorPrimSlot, "spinEditorPrimSlot");
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Name = "spinEditorPrimSlot";
            this.spinEditorPrimSlot.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            // 
            // lblPrimSlot
            // 
            resources.ApplyResources(this.lblPrimSlot, "lblPrimSlot");
            this.lblPrimSlot.Name = "lblPrimSlot";
            // 
            // lblPLCType
            // 
            resources.ApplyResources(this.lblPLCType, "lblPLCType");
            this.lblPLCType.Name = "lblPLCType";
            // 
            // lblPrimSubnetId
            // 
            resources.ApplyResources(this.lblPrimSubnetId, "lblPrimSubnetId");
            this.lblPrimSubnetId.Name = "lblPrimSubnetId";
            // 
            // txtPrimSubnetIdLeftPart
            // 
            resources.ApplyResources(this.txtPrimSubnetIdLeftPart, "txtPrimSubnetIdLeftPart");
            this.txtPrimSubnetIdLeftPart.Name = "txtPrimSubnetIdLeftPart";
            this.txtPrimSubnetIdLeftPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtPrimSubnetIdLeftPart_TextChanging);
            // 
            // txtPrimSubnetIdRightPart
            // 
            resources.ApplyResources(this.txtPrimSubnetIdRightPart, "txtPrimSubnetIdRightPart");
            this.txtPrimSubnetIdRightPart.Name = "txtPrimSubnetIdRightPart";
            this.txtPrimSubnetIdRightPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtPrimSubnetIdRightPart_TextChanging);
            // 
            // lblPrimSubnetIdBetween
            // 
            resources.ApplyResources(this.lblPrimSubnetIdBetween, "lblPrimSubnetIdBetween");
            this.lblPrimSubnetIdBetween.Name = "lblPrimSubnetIdBetween";
            // 
            // spinEditorPrimMPI_PB_Addr
            // 
            resources.ApplyResources(this.spinEditorPrimMPI_PB_Addr, "spinEditorPrimMPI_PB_Addr");
            this.spinEditorPrimMPI_PB_Addr.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Addr.Name = "spinEditorPrimMPI_PB_Addr";
            this.spinEditorPrimMPI_PB_Addr.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Addr.TabStop = false;
            this.spinEditorPrimMPI_PB_Addr.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Addr.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimMPI_PB_Address_ValueChanging);
            // 
            // lblPrimMPI_PB_Addr
            // 
            resources.ApplyResources(this.lblPrimMPI_PB_Addr, "lblPrimMPI_PB_Addr");
            this.lblPrimMPI_PB_Addr.Name = "lblPrimMPI_PB_Addr";
            // 
            // txtPrimSubnetIPAddr
            // 
            resources.ApplyResources(this.txtPrimSubnetIPAddr, "txtPrimSubnetIPAddr");
            this.txtPrimSubnetIPAddr.Name = "txtPrimSubnetIPAddr";
            this.txtPrimSubnetIPAddr.TabStop = false;
            this.txtPrimSubnetIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSubnetIPAddr_Validating);
            // 
            // lblPrimSubnetIPAddr
            // 
            resources.ApplyResources(this.lblPrimSubnetIPAddr, "lblPrimSubnetIPAddr");
            this.lblPrimSubnetIPAddr.Name = "lblPrimSubnetIPAddr";
            // 
            // gbDestinationSubNet
            // 
            this.gbDestinationSubNet.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbDestinationSubNet.Controls.Add(this.dropDownListPrimSubnetType);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetType);
            this.gbDestinationSubNet.Controls.Add(this.spinEditorPrimMPI_PB_Addr);
            this.gbDestinationSubNet.Controls.Add(this.spinEditorPrimSlot);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetIPAddr);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimMPI_PB_Addr);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimSlot);
            this.gbDestinationSubNet.Controls.Add(this.txtPrimSubnetIdLeftPart);
            this.gbDestinationSubNet.Controls.Add(this.txtPrimSubnetIPAddr);
            this.gbDestinationSubNet.Controls.Add(this.spinEditorPrimRack);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetId);
            this.gbDestinationSubNet.Controls.Add(this.dropDownListPrimConnType);
            this.gbDestinationSubNet.Controls.Add(this.txtPrimSubnetIdRightPart);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimRack);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimConnType);
            this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetIdBetween);
            resources.ApplyResources(this.gbDestinationSubNet, "gbDestinationSubNet");
            this.gbDestinationSubNet.Name = "gbDestinationSubNet";
            // 
            // dropDownListPrimSubnetType
            // 
            radListDataItem15.Text = "Ethernet";
            radListDataItem16.Text = "MPI/PROFIBUS";
            this.dropDownListPrimSubnetType.Items.Add(radListDataItem15);
            this.dropDownListPrimSubnetType.Items.Add(radListDataItem16);
            resources.ApplyResources(this.dropDownListPrimSubnetType, "dropDownListPrimSubnetType");
            this.dropDownListPrimSubnetType.Name = "dropDownListPrimSubnetType";
            this.dropDownListPrimSubnetType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPrimSubnetType_SelectedIndexChanging);
            // 
            // lblPrimSubnetType
            // 
            resources.ApplyResources(this.lblPrimSubnetType, "lblPrimSubnetType");
            this.lblPrimSubnetType.Name = "lblPrimSubnetType";
            // 
            // cbPrimTimeSyncJN
            // 
            this.cbPrimTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbPrimTimeSyncJN, "cbPrimTimeSyncJN");
            this.cbPrimTimeSyncJN.Name = "cbPrimTimeSyncJN";
            this.cbPrimTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbTimeSyncJN_CheckStateChanging);
            // 
            // lblPrimSyncTimeStart
            // 
            resources.ApplyResources(this.lblPrimSyncTimeStart, "lblPrimSyncTimeStart");
            this.lblPrimSyncTimeStart.Name = "lblPrimSyncTimeStart";
            // 
            // timePickerPrimSyncTimeStart
            // 
            resources.ApplyResources(this.timePickerPrimSyncTimeStart, "timePickerPrimSyncTimeStart");
            this.timePickerPrimSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
            this.timePickerPrimSyncTimeStart.MinValue = new System.DateTime(((long)(0)));
            this.timePickerPrimSyncTimeStart.Name = "timePickerPrimSyncTimeStart";
            this.timePickerPrimSyncTimeStart.TabStop = false;
            this.timePickerPrimSyncTimeStart.Value = new System.DateTime(2018, 4, 10, 15, 42, 21, 435);
            this.timePickerPrimSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerSyncTimeStart_ValueChanging);
            // 
            // lblPrimTimeSyncInterval
            // 
            resources.ApplyResources(this.lblPrimTimeSyncInterval, "lblPrimTimeSyncInterval");
            this.lblPrimTimeSyncInterval.Name = "lblPrimTimeSyncInterval";
            // 
            // spinEditorPrimTimeSyncInterval
            // 
            resources.ApplyResources(this.spinEditorPrimTimeSyncInterval, "spinEditorPrimTimeSyncInterval");
            this.spinEditorPrimTimeSyncInterval.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.Name = "spinEditorPrimTimeSyncInterval";
            this.spinEditorPrimTimeSyncInterval.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.TabStop = false;
            this.spinEditorPrimTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeSyncInterval_ValueChanging);
            // 
            // userControlDevStat_S7_TCP_Routed
            // 
            resources.ApplyResources(this.userControlDevStat_S7_TCP_Routed, "userControlDevStat_S7_TCP_Routed");
            this.userControlDevStat_S7_TCP_Routed.Name = "userControlDevStat_S7_TCP_Routed";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormDevCfg_S7_TCP_Routed";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Routed_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbSubnetSettingsBack)).EndInit();
            this.gbSubnetSettingsBack.ResumeLayout(false);
            this.gbSubnetSettingsBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdRightPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackSubnetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIdBetween)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdLeftPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdLeftPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdRightPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIdBetween)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDestinationSubNet)).EndInit();
            this.gbDestinationSubNet.ResumeLayout(false);
            this.gbDestinationSubNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimSubnetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerPrimSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
