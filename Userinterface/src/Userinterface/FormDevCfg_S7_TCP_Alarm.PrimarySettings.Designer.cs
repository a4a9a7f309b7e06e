namespace Userinterface
{
    partial class FormDevCfg_S7_TCP_Alarm
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.groupBackS7_400H = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBoxBack_H_AutoBackToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBoxBack_H_AutoConnToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.checkBoxAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.textBoxBackSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.textBoxPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPlcType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimConnResource = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListStep7PlcProgName = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimStep7PlcProgName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListTimestampSource = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorTimestampOffset = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.cbLogAlarms = new Telerik.WinControls.UI.RadCheckBox();
            this.cbTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTimeSyncInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.timePickerSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
            this.grpPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
            this.groupBoxBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.radCollapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBackS7_400H)).BeginInit();
            this.groupBackS7_400H.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoBackToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoConnToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListStep7PlcProgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimStep7PlcProgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimestampOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.timePickerSyncTimeStart);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorTimeSyncInterval);
            this.grpPrimDevSettings.Controls.Add(this.radLabel5);
            this.grpPrimDevSettings.Controls.Add(this.radLabel4);
            this.grpPrimDevSettings.Controls.Add(this.cbTimeSyncJN);
            this.grpPrimDevSettings.Controls.Add(this.cbLogAlarms);
            this.grpPrimDevSettings.Controls.Add(this.radLabel3);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorTimestampOffset);
            this.grpPrimDevSettings.Controls.Add(this.dropDownListTimestampSource);
            this.grpPrimDevSettings.Controls.Add(this.radLabel2);
            this.grpPrimDevSettings.Controls.Add(this.radLabel1);
            this.grpPrimDevSettings.Controls.Add(this.dropDownListStep7PlcProgName);
            this.grpPrimDevSettings.Controls.Add(this.dropDownListPlcType);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorConnResource);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimConnResource);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimStep7PlcProgName);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimPLCType);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimSrcIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimDestIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.grpPrimDevSettings.Size = new System.Drawing.Size(804, 154);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimDestIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimSrcIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimPLCType, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimStep7PlcProgName, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimConnResource, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorConnResource, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.dropDownListPlcType, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.dropDownListStep7PlcProgName, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel1, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel2, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.dropDownListTimestampSource, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorTimestampOffset, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel3, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.cbLogAlarms, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.cbTimeSyncJN, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel4, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel5, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorTimeSyncInterval, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.timePickerSyncTimeStart, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Location = new System.Drawing.Point(34, 252);
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 311);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(944, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Size = new System.Drawing.Size(944, 377);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 377);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -136);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 381);
            this.splitPanel2.Size = new System.Drawing.Size(944, 437);
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 174);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1898734F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 136);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(944, 818);
            // 
            // lblPrimDestIPAddr
            // 
            this.lblPrimDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimDestIPAddr.Location = new System.Drawing.Point(13, 26);
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.lblPrimDestIPAddr.Size = new System.Drawing.Size(87, 17);
            this.lblPrimDestIPAddr.TabIndex = 1;
            this.lblPrimDestIPAddr.Text = "Dest. IP Addr.:";
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(43, 242);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            // 
            // radCollapsiblePanelBackupDevice.OwnerBoundsCache
            // 
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(43, 242, 768, 160);
            // 
            // radCollapsiblePanelBackupDevice.PanelContainer
            // 
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.groupBackS7_400H);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.checkBoxAutoBackToPrimary);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackSrcIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDestIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
            this.radCollapsiblePanelBackupDevice.TabIndex = 22;
            // 
            // lblBackTCPPort
            // 
            this.lblBackTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTCPPort.Location = new System.Drawing.Point(421, 8);
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            this.lblBackTCPPort.Size = new System.Drawing.Size(61, 17);
            this.lblBackTCPPort.TabIndex = 52;
            this.lblBackTCPPort.Text = "TCP Port:";
            // 
            // lblBackSrcIPAddr
            // 
            this.lblBackSrcIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSrcIPAddr.Location = new System.Drawing.Point(204, 8);
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            this.lblBackSrcIPAddr.Size = new System.Drawing.Size(113, 17);
            this.lblBackSrcIPAddr.TabIndex = 51;
            this.lblBackSrcIPAddr.Text = "Source IP Address:";
            // 
            // groupBackS7_400H
            // 
            this.groupBackS7_400H.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBackS7_400H.Controls.Add(this.checkBoxBack_H_AutoBackToMaster);
            this.groupBackS7_400H.Controls.Add(this.checkBoxBack_H_AutoConnToMaster);
            this.groupBackS7_400H.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBackS7_400H.HeaderText = "S7-400H";
            this.groupBackS7_400H.Location = new System.Drawing.Point(196, 70);
            this.groupBackS7_400H.Name = "groupBackS7_400H";
            this.groupBackS7_400H.Size = new System.Drawing.Size(431, 50);
            this.groupBackS7_400H.TabIndex = 50;
            this.groupBackS7_400H.Text = "S7-400H";
            // 
            // checkBoxBack_H_AutoBackToMaster
            // 
            this.checkBoxBack_H_AutoBackToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBack_H_AutoBackToMaster.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxBack_H_AutoBackToMaster.Location = new System.Drawing.Point(204, 21);
            this.checkBoxBack_H_AutoBackToMaster.Name = "checkBoxBack_H_AutoBackToMaster";
            this.checkBoxBack_H_AutoBackToMaster.Size = new System.Drawing.Size(216, 17);
            this.checkBoxBack_H_AutoBackToMaster.TabIndex = 46;
            this.checkBoxBack_H_AutoBackToMaster.Text = "Switch autom. back to master CPU ";
            this.checkBoxBack_H_AutoBackToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxBack_H_AutoBackToMaster_CheckStateChanging);
            this.checkBoxBack_H_AutoBackToMaster.CheckStateChanged += new System.EventHandler(this.checkBoxBack_H_AutoBackToMaster_CheckStateChanged);
            // 
            // checkBoxBack_H_AutoConnToMaster
            // 
            this.checkBoxBack_H_AutoConnToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBack_H_AutoConnToMaster.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxBack_H_AutoConnToMaster.Location = new System.Drawing.Point(7, 21);
            this.checkBoxBack_H_AutoConnToMaster.Name = "checkBoxBack_H_AutoConnToMaster";
            this.checkBoxBack_H_AutoConnToMaster.Size = new System.Drawing.Size(196, 17);
            this.checkBoxBack_H_AutoConnToMaster.TabIndex = 45;
            this.checkBoxBack_H_AutoConnToMaster.Text = "Connect autom. to master CPU ";
            this.checkBoxBack_H_AutoConnToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxBack_H_AutoConnToMaster_CheckStateChanging);
            this.checkBoxBack_H_AutoConnToMaster.CheckStateChanged += new System.EventHandler(this.checkBoxBack_H_AutoConnToMaster_CheckStateChanged);
            // 
            // lblBackDelay
            // 
            this.lblBackDelay.Location = new System.Drawing.Point(644, 74);
            this.lblBackDelay.Name = "lblBackDelay";
            this.lblBackDelay.Size = new System.Drawing.Size(36, 18);
            this.lblBackDelay.TabIndex = 24;
            this.lblBackDelay.Text = "Delay:";
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 20);
            this.textBoxBackDelay.TabIndex = 49;
            this.textBoxBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDelay_Validating);
            // 
            // lblBackTimeout
            // 
            this.lblBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTimeout.Location = new System.Drawing.Point(644, 8);
            this.lblBackTimeout.Name = "lblBackTimeout";
            this.lblBackTimeout.Size = new System.Drawing.Size(55, 17);
            this.lblBackTimeout.TabIndex = 23;
            this.lblBackTimeout.Text = "Timeout:";
            // 
            // textBoxBackTimeout
            // 
            this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackTimeout.Location = new System.Drawing.Point(701, 6);
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
            this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackTimeout.TabIndex = 48;
            // 
            // checkBoxAutoBackToPrimary
            // 
            this.checkBoxAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAutoBackToPrimary.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxAutoBackToPrimary.Location = new System.Drawing.Point(421, 41);
            this.checkBoxAutoBackToPrimary.Name = "checkBoxAutoBackToPrimary";
            this.checkBoxAutoBackToPrimary.Size = new System.Drawing.Size(193, 17);
            this.checkBoxAutoBackToPrimary.TabIndex = 47;
            this.checkBoxAutoBackToPrimary.Text = "Switch autom. back to primary  ";
            this.checkBoxAutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxAutoBackToPrimary_CheckStateChanging);
            // 
            // lblBackSlot
            // 
            this.lblBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSlot.Location = new System.Drawing.Point(308, 41);
            this.lblBackSlot.Name = "lblBackSlot";
            this.lblBackSlot.Size = new System.Drawing.Size(31, 17);
            this.lblBackSlot.TabIndex = 33;
            this.lblBackSlot.Text = "Slot:";
            // 
            // spinEditorBackSlot
            // 
            this.spinEditorBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackSlot.Location = new System.Drawing.Point(346, 39);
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
            this.spinEditorBackSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackSlot.TabIndex = 44;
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
            this.lblBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRack.Location = new System.Drawing.Point(204, 41);
            this.lblBackRack.Name = "lblBackRack";
            this.lblBackRack.Size = new System.Drawing.Size(38, 17);
            this.lblBackRack.TabIndex = 31;
            this.lblBackRack.Text = "Rack:";
            // 
            // spinEditorBackRack
            // 
            this.spinEditorBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRack.Location = new System.Drawing.Point(248, 39);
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
            this.spinEditorBackRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackRack.TabIndex = 42;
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
            this.spinEditorBackTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackTCPPort.Location = new System.Drawing.Point(490, 6);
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
            this.spinEditorBackTCPPort.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackTCPPort.TabIndex = 40;
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // textBoxBackSrcIPAddress
            // 
            this.textBoxBackSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackSrcIPAddress.Location = new System.Drawing.Point(317, 6);
            this.textBoxBackSrcIPAddress.Name = "textBoxBackSrcIPAddress";
            this.textBoxBackSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackSrcIPAddress.TabIndex = 39;
            this.textBoxBackSrcIPAddress.TabStop = false;
            this.textBoxBackSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackSrcIPAddress_Validating);
            // 
            // textBoxBackDestIPAddress
            // 
            this.textBoxBackDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDestIPAddress.Location = new System.Drawing.Point(100, 6);
            this.textBoxBackDestIPAddress.Name = "textBoxBackDestIPAddress";
            this.textBoxBackDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackDestIPAddress.TabIndex = 36;
            this.textBoxBackDestIPAddress.TabStop = false;
            this.textBoxBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            this.lblBackDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackDestIPAddr.Location = new System.Drawing.Point(1, 8);
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            this.lblBackDestIPAddr.Size = new System.Drawing.Size(103, 17);
            this.lblBackDestIPAddr.TabIndex = 35;
            this.lblBackDestIPAddr.Text = "Dest. IP Address:";
            // 
            // spinEditorBackRetries
            // 
            this.spinEditorBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRetries.Location = new System.Drawing.Point(701, 39);
            this.spinEditorBackRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Name = "spinEditorBackRetries";
            this.spinEditorBackRetries.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Size = new System.Drawing.Size(59, 19);
            this.spinEditorBackRetries.TabIndex = 26;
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
            this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
            this.lblBackRetries.Name = "lblBackRetries";
            this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
            this.lblBackRetries.TabIndex = 22;
            this.lblBackRetries.Text = "Retries:";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(629, 4);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator3.Size = new System.Drawing.Size(31, 110);
            this.radSeparator3.TabIndex = 21;
            // 
            // textBoxPrimDestIPAddress
            // 
            this.textBoxPrimDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimDestIPAddress.Location = new System.Drawing.Point(110, 24);
            this.textBoxPrimDestIPAddress.Name = "textBoxPrimDestIPAddress";
            this.textBoxPrimDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimDestIPAddress.TabIndex = 1;
            this.textBoxPrimDestIPAddress.TabStop = false;
            this.textBoxPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimDestIPAddress_Validating);
            // 
            // textBoxPrimSrcIPAddress
            // 
            this.textBoxPrimSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimSrcIPAddress.Location = new System.Drawing.Point(327, 24);
            this.textBoxPrimSrcIPAddress.Name = "textBoxPrimSrcIPAddress";
            this.textBoxPrimSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimSrcIPAddress.TabIndex = 2;
            this.textBoxPrimSrcIPAddress.TabStop = false;
            this.textBoxPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimSrcIPAddress_Validating);
            // 
            // lblPrimSrcIPAddr
            // 
            this.lblPrimSrcIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSrcIPAddr.Location = new System.Drawing.Point(214, 26);
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            this.lblPrimSrcIPAddr.Size = new System.Drawing.Size(97, 17);
            this.lblPrimSrcIPAddr.TabIndex = 3;
            this.lblPrimSrcIPAddr.Text = "Source IP Addr.:";
            // 
            // lblPrimTCPPort
            // 
            this.lblPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimTCPPort.Location = new System.Drawing.Point(431, 26);
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            this.lblPrimTCPPort.Size = new System.Drawing.Size(61, 17);
            this.lblPrimTCPPort.TabIndex = 5;
            this.lblPrimTCPPort.Text = "TCP Port:";
            // 
            // spinEditorPrimTCPPort
            // 
            this.spinEditorPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimTCPPort.Location = new System.Drawing.Point(499, 24);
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
            this.spinEditorPrimTCPPort.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimTCPPort.TabIndex = 3;
            this.spinEditorPrimTCPPort.TabStop = false;
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            // 
            // lblPrimPLCType
            // 
            this.lblPrimPLCType.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimPLCType.Location = new System.Drawing.Point(13, 59);
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            this.lblPrimPLCType.Size = new System.Drawing.Size(65, 17);
            this.lblPrimPLCType.TabIndex = 7;
            this.lblPrimPLCType.Text = "PLC Type:";
            this.lblPrimPLCType.Visible = false;
            // 
            // dropDownListPlcType
            // 
            this.dropDownListPlcType.Font = new System.Drawing.Font("Arial", 9F);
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
            this.dropDownListPlcType.Items.Add(radListDataItem1);
            this.dropDownListPlcType.Items.Add(radListDataItem2);
            this.dropDownListPlcType.Items.Add(radListDataItem3);
            this.dropDownListPlcType.Items.Add(radListDataItem4);
            this.dropDownListPlcType.Items.Add(radListDataItem5);
            this.dropDownListPlcType.Items.Add(radListDataItem6);
            this.dropDownListPlcType.Location = new System.Drawing.Point(110, 57);
            this.dropDownListPlcType.Name = "dropDownListPlcType";
            this.dropDownListPlcType.Size = new System.Drawing.Size(95, 19);
            this.dropDownListPlcType.TabIndex = 4;
            this.dropDownListPlcType.Visible = false;
            this.dropDownListPlcType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPLCType_SelectedIndexChanging);
            // 
            // lblPrimRack
            // 
            this.lblPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimRack.Location = new System.Drawing.Point(213, 59);
            this.lblPrimRack.Name = "lblPrimRack";
            this.lblPrimRack.Size = new System.Drawing.Size(38, 17);
            this.lblPrimRack.TabIndex = 9;
            this.lblPrimRack.Text = "Rack:";
            // 
            // spinEditorPrimRack
            // 
            this.spinEditorPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimRack.Location = new System.Drawing.Point(257, 57);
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
            this.spinEditorPrimRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimRack.TabIndex = 5;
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
            this.spinEditorPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimSlot.Location = new System.Drawing.Point(368, 57);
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
            this.spinEditorPrimSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimSlot.TabIndex = 6;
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
            this.lblPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSlot.Location = new System.Drawing.Point(327, 59);
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.lblPrimSlot.Size = new System.Drawing.Size(31, 17);
            this.lblPrimSlot.TabIndex = 11;
            this.lblPrimSlot.Text = "Slot:";
            // 
            // spinEditorConnResource
            // 
            this.spinEditorConnResource.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorConnResource.Location = new System.Drawing.Point(499, 57);
            this.spinEditorConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorConnResource.Name = "spinEditorConnResource";
            this.spinEditorConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorConnResource.Size = new System.Drawing.Size(54, 19);
            this.spinEditorConnResource.TabIndex = 7;
            this.spinEditorConnResource.TabStop = false;
            this.spinEditorConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorConnResource_ValueChanging);
            // 
            // lblPrimConnResource
            // 
            this.lblPrimConnResource.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimConnResource.Location = new System.Drawing.Point(431, 59);
            this.lblPrimConnResource.Name = "lblPrimConnResource";
            this.lblPrimConnResource.Size = new System.Drawing.Size(72, 17);
            this.lblPrimConnResource.TabIndex = 13;
            this.lblPrimConnResource.Text = "Conn. Res.:";
            // 
            // dropDownListStep7PlcProgName
            // 
            this.dropDownListStep7PlcProgName.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListStep7PlcProgName.Location = new System.Drawing.Point(573, 117);
            this.dropDownListStep7PlcProgName.Name = "dropDownListStep7PlcProgName";
            this.dropDownListStep7PlcProgName.Size = new System.Drawing.Size(53, 19);
            this.dropDownListStep7PlcProgName.TabIndex = 8;
            this.dropDownListStep7PlcProgName.Visible = false;
            this.dropDownListStep7PlcProgName.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListStep7PlcProgName_SelectedIndexChanging);
            // 
            // lblPrimStep7PlcProgName
            // 
            this.lblPrimStep7PlcProgName.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimStep7PlcProgName.Location = new System.Drawing.Point(570, 93);
            this.lblPrimStep7PlcProgName.Name = "lblPrimStep7PlcProgName";
            this.lblPrimStep7PlcProgName.Size = new System.Drawing.Size(79, 17);
            this.lblPrimStep7PlcProgName.TabIndex = 15;
            this.lblPrimStep7PlcProgName.Text = "Step7 Prog. :";
            this.lblPrimStep7PlcProgName.Visible = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel1.Location = new System.Drawing.Point(13, 119);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(52, 17);
            this.radLabel1.TabIndex = 17;
            this.radLabel1.Text = "Forward";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel2.Location = new System.Drawing.Point(165, 119);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(116, 17);
            this.radLabel2.TabIndex = 19;
            this.radLabel2.Text = "timestamp to clients";
            // 
            // dropDownListTimestampSource
            // 
            this.dropDownListTimestampSource.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListTimestampSource.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownListTimestampSource.Location = new System.Drawing.Point(111, 117);
            this.dropDownListTimestampSource.Name = "dropDownListTimestampSource";
            this.dropDownListTimestampSource.Size = new System.Drawing.Size(48, 19);
            this.dropDownListTimestampSource.TabIndex = 11;
            this.dropDownListTimestampSource.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTimestampSource_SelectedIndexChanging);
            // 
            // spinEditorTimestampOffset
            // 
            this.spinEditorTimestampOffset.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTimestampOffset.Location = new System.Drawing.Point(368, 117);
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
            this.spinEditorTimestampOffset.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorTimestampOffset.Size = new System.Drawing.Size(54, 19);
            this.spinEditorTimestampOffset.TabIndex = 12;
            this.spinEditorTimestampOffset.TabStop = false;
            this.spinEditorTimestampOffset.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorTimestampOffset.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimestampOffset_ValueChanging);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel3.Location = new System.Drawing.Point(297, 119);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(59, 17);
            this.radLabel3.TabIndex = 20;
            this.radLabel3.Text = "TS offset:";
            // 
            // cbLogAlarms
            // 
            this.cbLogAlarms.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLogAlarms.Location = new System.Drawing.Point(463, 118);
            this.cbLogAlarms.Name = "cbLogAlarms";
            this.cbLogAlarms.Size = new System.Drawing.Size(83, 17);
            this.cbLogAlarms.TabIndex = 13;
            this.cbLogAlarms.Text = "Log Alarms";
            this.cbLogAlarms.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbLogAlarms_CheckStateChanging);
            // 
            // cbTimeSyncJN
            // 
            this.cbTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTimeSyncJN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimeSyncJN.Location = new System.Drawing.Point(13, 92);
            this.cbTimeSyncJN.Name = "cbTimeSyncJN";
            this.cbTimeSyncJN.Size = new System.Drawing.Size(192, 17);
            this.cbTimeSyncJN.TabIndex = 8;
            this.cbTimeSyncJN.Text = "Sync. PLC time with PC time    ";
            this.cbTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbTimeSyncJN_CheckStateChanging);
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel4.Location = new System.Drawing.Point(214, 92);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(36, 17);
            this.radLabel4.TabIndex = 94;
            this.radLabel4.Text = "Start:";
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel5.Location = new System.Drawing.Point(326, 92);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(50, 17);
            this.radLabel5.TabIndex = 96;
            this.radLabel5.Text = "Interval:";
            // 
            // spinEditorTimeSyncInterval
            // 
            this.spinEditorTimeSyncInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTimeSyncInterval.Location = new System.Drawing.Point(382, 89);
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
            this.spinEditorTimeSyncInterval.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.Size = new System.Drawing.Size(40, 19);
            this.spinEditorTimeSyncInterval.TabIndex = 10;
            this.spinEditorTimeSyncInterval.TabStop = false;
            this.spinEditorTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeSyncInterval_ValueChanging);
            // 
            // timePickerSyncTimeStart
            // 
            this.timePickerSyncTimeStart.Location = new System.Drawing.Point(257, 89);
            this.timePickerSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
            this.timePickerSyncTimeStart.MinValue = new System.DateTime(((long)(0)));
            this.timePickerSyncTimeStart.Name = "timePickerSyncTimeStart";
            this.timePickerSyncTimeStart.Size = new System.Drawing.Size(63, 20);
            this.timePickerSyncTimeStart.TabIndex = 9;
            this.timePickerSyncTimeStart.TabStop = false;
            this.timePickerSyncTimeStart.Value = new System.Nullable<System.DateTime>(new System.DateTime(2018, 4, 10, 15, 42, 21, 435));
            this.timePickerSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerSyncTimeStart_ValueChanging);
            // 
            // FormDevCfg_S7_TCP_Alarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(944, 818);
            this.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.Name = "FormDevCfg_S7_TCP_Alarm";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormDevCfg_S7_TCP_Alarm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDevCfg_S7_TCP_Alarm_FormClosed);
            this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Alarm_Load);
            this.Controls.SetChildIndex(this.BasePanel, 0);
            this.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).EndInit();
            this.grpPrimDevSettings.ResumeLayout(false);
            this.grpPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).EndInit();
            this.groupBoxBackDevSettings.ResumeLayout(false);
            this.groupBoxBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            this.radCollapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBackS7_400H)).EndInit();
            this.groupBackS7_400H.ResumeLayout(false);
            this.groupBackS7_400H.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoBackToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoConnToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListStep7PlcProgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimStep7PlcProgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimestampOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
