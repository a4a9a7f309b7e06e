namespace Userinterface
{
    using System;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Docking;
    partial class CFormDevCfg_S7_TCP
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_S7_TCP));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            this.collapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.spinEditorBackConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackConnResource = new Telerik.WinControls.UI.RadLabel();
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
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new Userinterface.CUserControlDrvSymbols();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.txtPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPlcType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimConnResource = new Telerik.WinControls.UI.RadLabel();
            this.cbPrimReceiveUnsol = new Telerik.WinControls.UI.RadCheckBox();
            this.cbPrimTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
            this.lblPrimSyncTimeStart = new Telerik.WinControls.UI.RadLabel();
            this.timePickerPrimSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
            this.lblPrimTimeSyncInterval = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTimeSyncInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnResource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimReceiveUnsol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerPrimSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatDemandedFragments
            // 
            resources.ApplyResources(this.lblStatDemandedFragments, "lblStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDemandedFragments.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpString"));
            this.helpProvider.SetShowHelp(this.lblStatDemandedFragments, ((bool)(resources.GetObject("lblStatDemandedFragments.ShowHelp"))));
            // 
            // gbPrimDevSettings
            // 
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTimeSyncInterval);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTimeSyncInterval);
            this.gbPrimDevSettings.Controls.Add(this.timePickerPrimSyncTimeStart);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSyncTimeStart);
            this.gbPrimDevSettings.Controls.Add(this.cbPrimTimeSyncJN);
            this.gbPrimDevSettings.Controls.Add(this.cbPrimReceiveUnsol);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimConnResource);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimConnResource);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddress);
            this.gbPrimDevSettings.Controls.Add(this.dropDownListPlcType);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimPLCType);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddress);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.helpProvider.SetHelpKeyword(this.gbPrimDevSettings, resources.GetString("gbPrimDevSettings.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbPrimDevSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbPrimDevSettings.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbPrimDevSettings, resources.GetString("gbPrimDevSettings.HelpString"));
            this.helpProvider.SetShowHelp(this.gbPrimDevSettings, ((bool)(resources.GetObject("gbPrimDevSettings.ShowHelp"))));
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddress, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimPLCType, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListPlcType, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddress, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimConnResource, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimConnResource, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.cbPrimReceiveUnsol, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.cbPrimTimeSyncJN, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSyncTimeStart, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.timePickerPrimSyncTimeStart, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeSyncInterval, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTimeSyncInterval, 0);
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
            this.helpProvider.SetHelpKeyword(this.gbBackDevSettings, resources.GetString("gbBackDevSettings.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbBackDevSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbBackDevSettings.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbBackDevSettings, resources.GetString("gbBackDevSettings.HelpString"));
            this.helpProvider.SetShowHelp(this.gbBackDevSettings, ((bool)(resources.GetObject("gbBackDevSettings.ShowHelp"))));
            this.gbBackDevSettings.Controls.SetChildIndex(this.cbBackupEnabled, 0);
            this.gbBackDevSettings.Controls.SetChildIndex(this.collapsiblePanelBackupDevice, 0);
            // 
            // gbDataBlockList
            // 
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            this.helpProvider.SetHelpKeyword(this.gbDataBlockList, resources.GetString("gbDataBlockList.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbDataBlockList, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbDataBlockList.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbDataBlockList, resources.GetString("gbDataBlockList.HelpString"));
            this.helpProvider.SetShowHelp(this.gbDataBlockList, ((bool)(resources.GetObject("gbDataBlockList.ShowHelp"))));
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            this.helpProvider.SetHelpKeyword(this.gbStatistics, resources.GetString("gbStatistics.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbStatistics, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbStatistics.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbStatistics, resources.GetString("gbStatistics.HelpString"));
            this.helpProvider.SetShowHelp(this.gbStatistics, ((bool)(resources.GetObject("gbStatistics.ShowHelp"))));
            // 
            // collapsiblePanelDataBlocks
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks, "collapsiblePanelDataBlocks");
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelDataBlocks, resources.GetString("collapsiblePanelDataBlocks.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelDataBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelDataBlocks.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelDataBlocks, resources.GetString("collapsiblePanelDataBlocks.HelpString"));
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelDataBlocks.PanelContainer, resources.GetString("collapsiblePanelDataBlocks.PanelContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelDataBlocks.PanelContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelDataBlocks.PanelContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelDataBlocks.PanelContainer, resources.GetString("collapsiblePanelDataBlocks.PanelContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.collapsiblePanelDataBlocks.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelDataBlocks.PanelContainer.ShowHelp"))));
            this.helpProvider.SetShowHelp(this.collapsiblePanelDataBlocks, ((bool)(resources.GetObject("collapsiblePanelDataBlocks.ShowHelp"))));
            // 
            // collapsiblePanelStatistics
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelStatistics, resources.GetString("collapsiblePanelStatistics.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelStatistics, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelStatistics.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelStatistics, resources.GetString("collapsiblePanelStatistics.HelpString"));
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelStatistics.PanelContainer, resources.GetString("collapsiblePanelStatistics.PanelContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelStatistics.PanelContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelStatistics.PanelContainer, resources.GetString("collapsiblePanelStatistics.PanelContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"))));
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, ((bool)(resources.GetObject("collapsiblePanelStatistics.ShowHelp"))));
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.helpProvider.SetHelpKeyword(this.splitContainer, resources.GetString("splitContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splitContainer, resources.GetString("splitContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.splitContainer, ((bool)(resources.GetObject("splitContainer.ShowHelp"))));
            // 
            // cbBackupEnabled
            // 
            resources.ApplyResources(this.cbBackupEnabled, "cbBackupEnabled");
            this.helpProvider.SetHelpKeyword(this.cbBackupEnabled, resources.GetString("cbBackupEnabled.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbBackupEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbBackupEnabled.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbBackupEnabled, resources.GetString("cbBackupEnabled.HelpString"));
            this.helpProvider.SetShowHelp(this.cbBackupEnabled, ((bool)(resources.GetObject("cbBackupEnabled.ShowHelp"))));
            // 
            // txtStatSymbolLoadTime
            // 
            resources.ApplyResources(this.txtStatSymbolLoadTime, "txtStatSymbolLoadTime");
            this.helpProvider.SetHelpKeyword(this.txtStatSymbolLoadTime, resources.GetString("txtStatSymbolLoadTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatSymbolLoadTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatSymbolLoadTime.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtStatSymbolLoadTime, resources.GetString("txtStatSymbolLoadTime.HelpString"));
            this.helpProvider.SetShowHelp(this.txtStatSymbolLoadTime, ((bool)(resources.GetObject("txtStatSymbolLoadTime.ShowHelp"))));
            // 
            // lblStatSymbolLoadTime
            // 
            resources.ApplyResources(this.lblStatSymbolLoadTime, "lblStatSymbolLoadTime");
            this.helpProvider.SetHelpKeyword(this.lblStatSymbolLoadTime, resources.GetString("lblStatSymbolLoadTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatSymbolLoadTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatSymbolLoadTime.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblStatSymbolLoadTime, resources.GetString("lblStatSymbolLoadTime.HelpString"));
            this.helpProvider.SetShowHelp(this.lblStatSymbolLoadTime, ((bool)(resources.GetObject("lblStatSymbolLoadTime.ShowHelp"))));
            // 
            // txtStatSymbolsLoaded
            // 
            resources.ApplyResources(this.txtStatSymbolsLoaded, "txtStatSymbolsLoaded");
            this.helpProvider.SetHelpKeyword(this.txtStatSymbolsLoaded, resources.GetString("txtStatSymbolsLoaded.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatSymbolsLoaded, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatSymbolsLoaded.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtStatSymbolsLoaded, resources.GetString("txtStatSymbolsLoaded.HelpString"));
            this.helpProvider.SetShowHelp(this.txtStatSymbolsLoaded, ((bool)(resources.GetObject("txtStatSymbolsLoaded.ShowHelp"))));
            // 
            // lblStatSymbolsLoaded
            // 
            resources.ApplyResources(this.lblStatSymbolsLoaded, "lblStatSymbolsLoaded");
            this.helpProvider.SetHelpKeyword(this.lblStatSymbolsLoaded, resources.GetString("lblStatSymbolsLoaded.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatSymbolsLoaded, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatSymbolsLoaded.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblStatSymbolsLoaded, resources.GetString("lblStatSymbolsLoaded.HelpString"));
            this.helpProvider.SetShowHelp(this.lblStatSymbolsLoaded, ((bool)(resources.GetObject("lblStatSymbolsLoaded.ShowHelp"))));
            // 
            // txtStatDemandedFragments
            // 
            resources.ApplyResources(this.txtStatDemandedFragments, "txtStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDemandedFragments.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpString"));
            this.helpProvider.SetShowHelp(this.txtStatDemandedFragments, ((bool)(resources.GetObject("txtStatDemandedFragments.ShowHelp"))));
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.Controls.Add(this.gbSymbols);
            this.helpProvider.SetHelpKeyword(this.splitPanel1, resources.GetString("splitPanel1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitPanel1.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splitPanel1, resources.GetString("splitPanel1.HelpString"));
            this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 433);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 109);
            this.splitPanel1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.splitPanel1.Controls.SetChildIndex(this.gbPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.helpProvider.SetHelpKeyword(this.splitPanel2, resources.GetString("splitPanel2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitPanel2.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splitPanel2, resources.GetString("splitPanel2.HelpString"));
            this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -277);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1814516F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -109);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.helpProvider.SetHelpKeyword(this.pnlBase, resources.GetString("pnlBase.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.pnlBase, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlBase.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.pnlBase, resources.GetString("pnlBase.HelpString"));
            this.helpProvider.SetShowHelp(this.pnlBase, ((bool)(resources.GetObject("pnlBase.ShowHelp"))));
            // 
            // collapsiblePanelBackupDevice
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.AnimationFrames = 0;
            this.collapsiblePanelBackupDevice.AnimationInterval = 0;
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelBackupDevice, resources.GetString("collapsiblePanelBackupDevice.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelBackupDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelBackupDevice.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelBackupDevice, resources.GetString("collapsiblePanelBackupDevice.HelpString"));
            this.collapsiblePanelBackupDevice.IsExpanded = false;
            this.collapsiblePanelBackupDevice.Name = "collapsiblePanelBackupDevice";
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(15, 18, 804, 160);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackConnResource);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackConnResource);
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
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelBackupDevice.PanelContainer, resources.GetString("collapsiblePanelBackupDevice.PanelContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelBackupDevice.PanelContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelBackupDevice.PanelContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelBackupDevice.PanelContainer, resources.GetString("collapsiblePanelBackupDevice.PanelContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.collapsiblePanelBackupDevice.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelBackupDevice.PanelContainer.ShowHelp"))));
            this.collapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelBackupDevice, ((bool)(resources.GetObject("collapsiblePanelBackupDevice.ShowHelp"))));
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelBackupDevice.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelBackupDevice.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelBackupDevice.GetChildAt(0))).AnimationFrames = 0;
            // 
            // spinEditorBackConnResource
            // 
            resources.ApplyResources(this.spinEditorBackConnResource, "spinEditorBackConnResource");
            this.helpProvider.SetHelpKeyword(this.spinEditorBackConnResource, resources.GetString("spinEditorBackConnResource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorBackConnResource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorBackConnResource.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorBackConnResource, resources.GetString("spinEditorBackConnResource.HelpString"));
            this.spinEditorBackConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.Name = "spinEditorBackConnResource";
            this.spinEditorBackConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorBackConnResource, ((bool)(resources.GetObject("spinEditorBackConnResource.ShowHelp"))));
            this.spinEditorBackConnResource.TabStop = false;
            this.spinEditorBackConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackConnResource_ValueChanging);
            // 
            // lblBackConnResource
            // 
            resources.ApplyResources(this.lblBackConnResource, "lblBackConnResource");
            this.helpProvider.SetHelpKeyword(this.lblBackConnResource, resources.GetString("lblBackConnResource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackConnResource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackConnResource.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackConnResource, resources.GetString("lblBackConnResource.HelpString"));
            this.lblBackConnResource.Name = "lblBackConnResource";
            this.helpProvider.SetShowHelp(this.lblBackConnResource, ((bool)(resources.GetObject("lblBackConnResource.ShowHelp"))));
            // 
            // lblBackTCPPort
            // 
            resources.ApplyResources(this.lblBackTCPPort, "lblBackTCPPort");
            this.helpProvider.SetHelpKeyword(this.lblBackTCPPort, resources.GetString("lblBackTCPPort.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackTCPPort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackTCPPort.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackTCPPort, resources.GetString("lblBackTCPPort.HelpString"));
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            this.helpProvider.SetShowHelp(this.lblBackTCPPort, ((bool)(resources.GetObject("lblBackTCPPort.ShowHelp"))));
            // 
            // lblBackSrcIPAddr
            // 
            resources.ApplyResources(this.lblBackSrcIPAddr, "lblBackSrcIPAddr");
            this.helpProvider.SetHelpKeyword(this.lblBackSrcIPAddr, resources.GetString("lblBackSrcIPAddr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackSrcIPAddr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackSrcIPAddr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackSrcIPAddr, resources.GetString("lblBackSrcIPAddr.HelpString"));
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            this.helpProvider.SetShowHelp(this.lblBackSrcIPAddr, ((bool)(resources.GetObject("lblBackSrcIPAddr.ShowHelp"))));
            // 
            // gbS7_400H
            // 
            resources.ApplyResources(this.gbS7_400H, "gbS7_400H");
            this.gbS7_400H.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbS7_400H.Controls.Add(this.cbBack_H_AutoBackToMaster);
            this.gbS7_400H.Controls.Add(this.cbBack_H_AutoConnToMaster);
            this.helpProvider.SetHelpKeyword(this.gbS7_400H, resources.GetString("gbS7_400H.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbS7_400H, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbS7_400H.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbS7_400H, resources.GetString("gbS7_400H.HelpString"));
            this.gbS7_400H.Name = "gbS7_400H";
            this.helpProvider.SetShowHelp(this.gbS7_400H, ((bool)(resources.GetObject("gbS7_400H.ShowHelp"))));
            // 
            // cbBack_H_AutoBackToMaster
            // 
            resources.ApplyResources(this.cbBack_H_AutoBackToMaster, "cbBack_H_AutoBackToMaster");
            this.cbBack_H_AutoBackToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProvider.SetHelpKeyword(this.cbBack_H_AutoBackToMaster, resources.GetString("cbBack_H_AutoBackToMaster.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbBack_H_AutoBackToMaster, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbBack_H_AutoBackToMaster.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbBack_H_AutoBackToMaster, resources.GetString("cbBack_H_AutoBackToMaster.HelpString"));
            this.cbBack_H_AutoBackToMaster.Name = "cbBack_H_AutoBackToMaster";
            this.helpProvider.SetShowHelp(this.cbBack_H_AutoBackToMaster, ((bool)(resources.GetObject("cbBack_H_AutoBackToMaster.ShowHelp"))));
            this.cbBack_H_AutoBackToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_H_AutoBackToMaster_CheckStateChanging);
            this.cbBack_H_AutoBackToMaster.CheckStateChanged += new System.EventHandler(this.cbBack_H_AutoBackToMaster_CheckStateChanged);
            // 
            // cbBack_H_AutoConnToMaster
            // 
            resources.ApplyResources(this.cbBack_H_AutoConnToMaster, "cbBack_H_AutoConnToMaster");
            this.cbBack_H_AutoConnToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProvider.SetHelpKeyword(this.cbBack_H_AutoConnToMaster, resources.GetString("cbBack_H_AutoConnToMaster.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbBack_H_AutoConnToMaster, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbBack_H_AutoConnToMaster.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbBack_H_AutoConnToMaster, resources.GetString("cbBack_H_AutoConnToMaster.HelpString"));
            this.cbBack_H_AutoConnToMaster.Name = "cbBack_H_AutoConnToMaster";
            this.helpProvider.SetShowHelp(this.cbBack_H_AutoConnToMaster, ((bool)(resources.GetObject("cbBack_H_AutoConnToMaster.ShowHelp"))));
            this.cbBack_H_AutoConnToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_H_AutoConnToMaster_CheckStateChanging);
            this.cbBack_H_AutoConnToMaster.CheckStateChanged += new System.EventHandler(this.cbBack_H_AutoConnToMaster_CheckStateChanged);
            // 
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.helpProvider.SetHelpKeyword(this.lblBackDelay, resources.GetString("lblBackDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackDelay.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackDelay, resources.GetString("lblBackDelay.HelpString"));
            this.lblBackDelay.Name = "lblBackDelay";
            this.helpProvider.SetShowHelp(this.lblBackDelay, ((bool)(resources.GetObject("lblBackDelay.ShowHelp"))));
            // 
            // txtBackDelay
            // 
            resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
            this.helpProvider.SetHelpKeyword(this.txtBackDelay, resources.GetString("txtBackDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtBackDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBackDelay.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtBackDelay, resources.GetString("txtBackDelay.HelpString"));
            this.txtBackDelay.MaxLength = 4;
            this.txtBackDelay.Name = "txtBackDelay";
            this.helpProvider.SetShowHelp(this.txtBackDelay, ((bool)(resources.GetObject("txtBackDelay.ShowHelp"))));
            this.txtBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDelay_Validating);
            // 
            // lblBackTimeout
            // 
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            this.helpProvider.SetHelpKeyword(this.lblBackTimeout, resources.GetString("lblBackTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackTimeout.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackTimeout, resources.GetString("lblBackTimeout.HelpString"));
            this.lblBackTimeout.Name = "lblBackTimeout";
            this.helpProvider.SetShowHelp(this.lblBackTimeout, ((bool)(resources.GetObject("lblBackTimeout.ShowHelp"))));
            // 
            // txtBackTimeout
            // 
            resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
            this.helpProvider.SetHelpKeyword(this.txtBackTimeout, resources.GetString("txtBackTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtBackTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBackTimeout.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtBackTimeout, resources.GetString("txtBackTimeout.HelpString"));
            this.txtBackTimeout.Name = "txtBackTimeout";
            this.txtBackTimeout.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtBackTimeout, ((bool)(resources.GetObject("txtBackTimeout.ShowHelp"))));
            // 
            // cbBack_AutoBackToPrimary
            // 
            resources.ApplyResources(this.cbBack_AutoBackToPrimary, "cbBack_AutoBackToPrimary");
            this.cbBack_AutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProvider.SetHelpKeyword(this.cbBack_AutoBackToPrimary, resources.GetString("cbBack_AutoBackToPrimary.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbBack_AutoBackToPrimary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbBack_AutoBackToPrimary.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbBack_AutoBackToPrimary, resources.GetString("cbBack_AutoBackToPrimary.HelpString"));
            this.cbBack_AutoBackToPrimary.Name = "cbBack_AutoBackToPrimary";
            this.helpProvider.SetShowHelp(this.cbBack_AutoBackToPrimary, ((bool)(resources.GetObject("cbBack_AutoBackToPrimary.ShowHelp"))));
            this.cbBack_AutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_AutoBackToPrimary_CheckStateChanging);
            // 
            // lblBackSlot
            // 
            resources.ApplyResources(this.lblBackSlot, "lblBackSlot");
            this.helpProvider.SetHelpKeyword(this.lblBackSlot, resources.GetString("lblBackSlot.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackSlot, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackSlot.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackSlot, resources.GetString("lblBackSlot.HelpString"));
            this.lblBackSlot.Name = "lblBackSlot";
            this.helpProvider.SetShowHelp(this.lblBackSlot, ((bool)(resources.GetObject("lblBackSlot.ShowHelp"))));
            // 
            // spinEditorBackSlot
            // 
            resources.ApplyResources(this.spinEditorBackSlot, "spinEditorBackSlot");
            this.helpProvider.SetHelpKeyword(this.spinEditorBackSlot, resources.GetString("spinEditorBackSlot.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorBackSlot, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorBackSlot.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorBackSlot, resources.GetString("spinEditorBackSlot.HelpString"));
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
            this.helpProvider.SetHelpKeyword(this.lblBackRack, resources.GetString("lblBackRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackRack.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackRack, resources.GetString("lblBackRack.HelpString"));
            this.lblBackRack.Name = "lblBackRack";
            this.helpProvider.SetShowHelp(this.lblBackRack, ((bool)(resources.GetObject("lblBackRack.ShowHelp"))));
            // 
            // spinEditorBackRack
            // 
            resources.ApplyResources(this.spinEditorBackRack, "spinEditorBackRack");
            this.helpProvider.SetHelpKeyword(this.spinEditorBackRack, resources.GetString("spinEditorBackRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorBackRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorBackRack.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorBackRack, resources.GetString("spinEditorBackRack.HelpString"));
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
            this.helpProvider.SetHelpKeyword(this.spinEditorBackTCPPort, resources.GetString("spinEditorBackTCPPort.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorBackTCPPort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorBackTCPPort.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorBackTCPPort, resources.GetString("spinEditorBackTCPPort.HelpString"));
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
            this.helpProvider.SetHelpKeyword(this.txtBackSrcIPAddress, resources.GetString("txtBackSrcIPAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtBackSrcIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBackSrcIPAddress.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtBackSrcIPAddress, resources.GetString("txtBackSrcIPAddress.HelpString"));
            this.txtBackSrcIPAddress.Name = "txtBackSrcIPAddress";
            this.helpProvider.SetShowHelp(this.txtBackSrcIPAddress, ((bool)(resources.GetObject("txtBackSrcIPAddress.ShowHelp"))));
            this.txtBackSrcIPAddress.TabStop = false;
            this.txtBackSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSrcIPAddress_Validating);
            // 
            // txtBackDestIPAddress
            // 
            resources.ApplyResources(this.txtBackDestIPAddress, "txtBackDestIPAddress");
            this.helpProvider.SetHelpKeyword(this.txtBackDestIPAddress, resources.GetString("txtBackDestIPAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtBackDestIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBackDestIPAddress.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtBackDestIPAddress, resources.GetString("txtBackDestIPAddress.HelpString"));
            this.txtBackDestIPAddress.Name = "txtBackDestIPAddress";
            this.helpProvider.SetShowHelp(this.txtBackDestIPAddress, ((bool)(resources.GetObject("txtBackDestIPAddress.ShowHelp"))));
            this.txtBackDestIPAddress.TabStop = false;
            this.txtBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
            this.helpProvider.SetHelpKeyword(this.lblBackDestIPAddr, resources.GetString("lblBackDestIPAddr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackDestIPAddr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackDestIPAddr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackDestIPAddr, resources.GetString("lblBackDestIPAddr.HelpString"));
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            this.helpProvider.SetShowHelp(this.lblBackDestIPAddr, ((bool)(resources.GetObject("lblBackDestIPAddr.ShowHelp"))));
            // 
            // spinEditorBackRetries
            // 
            resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
            this.helpProvider.SetHelpKeyword(this.spinEditorBackRetries, resources.GetString("spinEditorBackRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorBackRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorBackRetries.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorBackRetries, resources.GetString("spinEditorBackRetries.HelpString"));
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
            this.helpProvider.SetHelpKeyword(this.lblBackRetries, resources.GetString("lblBackRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblBackRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblBackRetries.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblBackRetries, resources.GetString("lblBackRetries.HelpString"));
            this.lblBackRetries.Name = "lblBackRetries";
            this.helpProvider.SetShowHelp(this.lblBackRetries, ((bool)(resources.GetObject("lblBackRetries.ShowHelp"))));
            // 
            // collapsiblePanelSymbols
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
            this.collapsiblePanelSymbols.AnimationFrames = 0;
            this.collapsiblePanelSymbols.AnimationInterval = 0;
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelSymbols, resources.GetString("collapsiblePanelSymbols.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelSymbols, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelSymbols.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelSymbols, resources.GetString("collapsiblePanelSymbols.HelpString"));
            this.collapsiblePanelSymbols.IsExpanded = false;
            this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
            this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            this.collapsiblePanelSymbols.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelSymbols.PanelContainer, resources.GetString("collapsiblePanelSymbols.PanelContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelSymbols.PanelContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelSymbols.PanelContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelSymbols.PanelContainer, resources.GetString("collapsiblePanelSymbols.PanelContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.collapsiblePanelSymbols.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelSymbols.PanelContainer.ShowHelp"))));
            this.collapsiblePanelSymbols.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelSymbols, ((bool)(resources.GetObject("collapsiblePanelSymbols.ShowHelp"))));
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = 0;
            // 
            // userControlDrvSymbols
            // 
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.BackColor = System.Drawing.SystemColors.Control;
            this.helpProvider.SetHelpKeyword(this.userControlDrvSymbols, resources.GetString("userControlDrvSymbols.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.userControlDrvSymbols, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("userControlDrvSymbols.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.userControlDrvSymbols, resources.GetString("userControlDrvSymbols.HelpString"));
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            this.helpProvider.SetShowHelp(this.userControlDrvSymbols, ((bool)(resources.GetObject("userControlDrvSymbols.ShowHelp"))));
            this.userControlDrvSymbols.SymbolTable = null;
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.helpProvider.SetHelpKeyword(this.lblPrimDestIPAddr, resources.GetString("lblPrimDestIPAddr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimDestIPAddr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimDestIPAddr.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblPrimDestIPAddr, resources.GetString("lblPrimDestIPAddr.HelpString"));
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.helpProvider.SetShowHelp(this.lblPrimDestIPAddr, ((bool)(resources.GetObject("lblPrimDestIPAddr.ShowHelp"))));
            this.lblPrimDestIPAddr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.helpProvider.SetHelpKeyword(this.separator3, resources.GetString("separator3.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.separator3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("separator3.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.separator3, resources.GetString("separator3.HelpString"));
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.helpProvider.SetShowHelp(this.separator3, ((bool)(resources.GetObject("separator3.ShowHelp"))));
            // 
            // txtPrimDestIPAddress
            // 
            resources.ApplyResources(this.txtPrimDestIPAddress, "txtPrimDestIPAddress");
            this.helpProvider.SetHelpKeyword(this.txtPrimDestIPAddress, resources.GetString("txtPrimDestIPAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtPrimDestIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtPrimDestIPAddress.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtPrimDestIPAddress, resources.GetString("txtPrimDestIPAddress.HelpString"));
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
            this.helpProvider.SetHelpString(this.txtPrimSrcIPAddress, resources.GetString("txtPrimSrcIPAddress.HelpString"));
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
            this.helpProvider.SetHelpString(this.lblPrimSrcIPAddr, resources.GetString("lblPrimSrcIPAddr.HelpString"));
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            this.helpProvider.SetShowHelp(this.lblPrimSrcIPAddr, ((bool)(resources.GetObject("lblPrimSrcIPAddr.ShowHelp"))));
            this.lblPrimSrcIPAddr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimTCPPort
            // 
            resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
            this.helpProvider.SetHelpKeyword(this.lblPrimTCPPort, resources.GetString("lblPrimTCPPort.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimTCPPort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimTCPPort.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblPrimTCPPort, resources.GetString("lblPrimTCPPort.HelpString"));
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            this.helpProvider.SetShowHelp(this.lblPrimTCPPort, ((bool)(resources.GetObject("lblPrimTCPPort.ShowHelp"))));
            this.lblPrimTCPPort.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimTCPPort
            // 
            resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimTCPPort, resources.GetString("spinEditorPrimTCPPort.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimTCPPort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimTCPPort.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorPrimTCPPort, resources.GetString("spinEditorPrimTCPPort.HelpString"));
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
            this.helpProvider.SetHelpString(this.lblPrimPLCType, resources.GetString("lblPrimPLCType.HelpString"));
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            this.helpProvider.SetShowHelp(this.lblPrimPLCType, ((bool)(resources.GetObject("lblPrimPLCType.ShowHelp"))));
            this.lblPrimPLCType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListPlcType
            // 
            resources.ApplyResources(this.dropDownListPlcType, "dropDownListPlcType");
            this.dropDownListPlcType.DropDownAnimationEnabled = false;
            this.dropDownListPlcType.DropDownHeight = 134;
            this.helpProvider.SetHelpKeyword(this.dropDownListPlcType, resources.GetString("dropDownListPlcType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListPlcType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListPlcType.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.dropDownListPlcType, resources.GetString("dropDownListPlcType.HelpString"));
            radListDataItem1.Tag = "32";
            radListDataItem1.Text = "S7-200";
            resources.ApplyResources(radListDataItem1, "radListDataItem1");
            radListDataItem2.Tag = "64";
            radListDataItem2.Text = "S7-300/400";
            resources.ApplyResources(radListDataItem2, "radListDataItem2");
            radListDataItem3.Tag = "65";
            radListDataItem3.Text = "S7-1500";
            resources.ApplyResources(radListDataItem3, "radListDataItem3");
            radListDataItem4.Tag = "128";
            radListDataItem4.Text = "S7-1200";
            resources.ApplyResources(radListDataItem4, "radListDataItem4");
            radListDataItem5.Tag = "256";
            radListDataItem5.Text = "!LOGO";
            resources.ApplyResources(radListDataItem5, "radListDataItem5");
            radListDataItem6.Tag = "2";
            radListDataItem6.Text = "S5 via S5-LAN++";
            resources.ApplyResources(radListDataItem6, "radListDataItem6");
            this.dropDownListPlcType.Items.Add(radListDataItem1);
            this.dropDownListPlcType.Items.Add(radListDataItem2);
            this.dropDownListPlcType.Items.Add(radListDataItem3);
            this.dropDownListPlcType.Items.Add(radListDataItem4);
            this.dropDownListPlcType.Items.Add(radListDataItem5);
            this.dropDownListPlcType.Items.Add(radListDataItem6);
            this.dropDownListPlcType.Name = "dropDownListPlcType";
            this.helpProvider.SetShowHelp(this.dropDownListPlcType, ((bool)(resources.GetObject("dropDownListPlcType.ShowHelp"))));
            this.dropDownListPlcType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPLCType_SelectedIndexChanging);
            this.dropDownListPlcType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimRack
            // 
            resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
            this.helpProvider.SetHelpKeyword(this.lblPrimRack, resources.GetString("lblPrimRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimRack.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblPrimRack, resources.GetString("lblPrimRack.HelpString"));
            this.lblPrimRack.Name = "lblPrimRack";
            this.helpProvider.SetShowHelp(this.lblPrimRack, ((bool)(resources.GetObject("lblPrimRack.ShowHelp"))));
            this.lblPrimRack.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimRack
            // 
            resources.ApplyResources(this.spinEditorPrimRack, "spinEditorPrimRack");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimRack, resources.GetString("spinEditorPrimRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimRack.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorPrimRack, resources.GetString("spinEditorPrimRack.HelpString"));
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
            this.helpProvider.SetHelpString(this.spinEditorPrimSlot, resources.GetString("spinEditorPrimSlot.HelpString"));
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
            this.helpProvider.SetHelpString(this.lblPrimSlot, resources.GetString("lblPrimSlot.HelpString"));
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.helpProvider.SetShowHelp(this.lblPrimSlot, ((bool)(resources.GetObject("lblPrimSlot.ShowHelp"))));
            this.lblPrimSlot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimConnResource
            // 
            resources.ApplyResources(this.spinEditorPrimConnResource, "spinEditorPrimConnResource");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimConnResource, resources.GetString("spinEditorPrimConnResource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimConnResource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimConnResource.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorPrimConnResource, resources.GetString("spinEditorPrimConnResource.HelpString"));
            this.spinEditorPrimConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.Name = "spinEditorPrimConnResource";
            this.spinEditorPrimConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorPrimConnResource, ((bool)(resources.GetObject("spinEditorPrimConnResource.ShowHelp"))));
            this.spinEditorPrimConnResource.TabStop = false;
            this.spinEditorPrimConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimConnResource_ValueChanging);
            this.spinEditorPrimConnResource.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimConnResource
            // 
            resources.ApplyResources(this.lblPrimConnResource, "lblPrimConnResource");
            this.helpProvider.SetHelpKeyword(this.lblPrimConnResource, resources.GetString("lblPrimConnResource.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimConnResource, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimConnResource.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblPrimConnResource, resources.GetString("lblPrimConnResource.HelpString"));
            this.lblPrimConnResource.Name = "lblPrimConnResource";
            this.helpProvider.SetShowHelp(this.lblPrimConnResource, ((bool)(resources.GetObject("lblPrimConnResource.ShowHelp"))));
            this.lblPrimConnResource.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // cbPrimReceiveUnsol
            // 
            resources.ApplyResources(this.cbPrimReceiveUnsol, "cbPrimReceiveUnsol");
            this.cbPrimReceiveUnsol.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProvider.SetHelpKeyword(this.cbPrimReceiveUnsol, resources.GetString("cbPrimReceiveUnsol.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbPrimReceiveUnsol, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbPrimReceiveUnsol.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbPrimReceiveUnsol, resources.GetString("cbPrimReceiveUnsol.HelpString"));
            this.cbPrimReceiveUnsol.Name = "cbPrimReceiveUnsol";
            this.helpProvider.SetShowHelp(this.cbPrimReceiveUnsol, ((bool)(resources.GetObject("cbPrimReceiveUnsol.ShowHelp"))));
            this.cbPrimReceiveUnsol.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimReceiveUnsol_CheckStateChanging);
            this.cbPrimReceiveUnsol.CheckStateChanged += new System.EventHandler(this.cbPrimReceiveUnsol_CheckStateChanged);
            this.cbPrimReceiveUnsol.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // cbPrimTimeSyncJN
            // 
            resources.ApplyResources(this.cbPrimTimeSyncJN, "cbPrimTimeSyncJN");
            this.cbPrimTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProvider.SetHelpKeyword(this.cbPrimTimeSyncJN, resources.GetString("cbPrimTimeSyncJN.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbPrimTimeSyncJN, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbPrimTimeSyncJN.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbPrimTimeSyncJN, resources.GetString("cbPrimTimeSyncJN.HelpString"));
            this.cbPrimTimeSyncJN.Name = "cbPrimTimeSyncJN";
            this.helpProvider.SetShowHelp(this.cbPrimTimeSyncJN, ((bool)(resources.GetObject("cbPrimTimeSyncJN.ShowHelp"))));
            this.cbPrimTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimTimeSyncJN_CheckStateChanging);
            this.cbPrimTimeSyncJN.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimSyncTimeStart
            // 
            resources.ApplyResources(this.lblPrimSyncTimeStart, "lblPrimSyncTimeStart");
            this.helpProvider.SetHelpKeyword(this.lblPrimSyncTimeStart, resources.GetString("lblPrimSyncTimeStart.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimSyncTimeStart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimSyncTimeStart.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblPrimSyncTimeStart, resources.GetString("lblPrimSyncTimeStart.HelpString"));
            this.lblPrimSyncTimeStart.Name = "lblPrimSyncTimeStart";
            this.helpProvider.SetShowHelp(this.lblPrimSyncTimeStart, ((bool)(resources.GetObject("lblPrimSyncTimeStart.ShowHelp"))));
            this.lblPrimSyncTimeStart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // timePickerPrimSyncTimeStart
            // 
            resources.ApplyResources(this.timePickerPrimSyncTimeStart, "timePickerPrimSyncTimeStart");
            this.helpProvider.SetHelpKeyword(this.timePickerPrimSyncTimeStart, resources.GetString("timePickerPrimSyncTimeStart.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.timePickerPrimSyncTimeStart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timePickerPrimSyncTimeStart.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.timePickerPrimSyncTimeStart, resources.GetString("timePickerPrimSyncTimeStart.HelpString"));
            this.timePickerPrimSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
            this.timePickerPrimSyncTimeStart.MinValue = new System.DateTime(((long)(0)));
            this.timePickerPrimSyncTimeStart.Name = "timePickerPrimSyncTimeStart";
            this.helpProvider.SetShowHelp(this.timePickerPrimSyncTimeStart, ((bool)(resources.GetObject("timePickerPrimSyncTimeStart.ShowHelp"))));
            this.timePickerPrimSyncTimeStart.TabStop = false;
            this.timePickerPrimSyncTimeStart.Value = new System.DateTime(2018, 4, 10, 15, 42, 21, 435);
            this.timePickerPrimSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerPrimSyncTimeStart_ValueChanging);
            this.timePickerPrimSyncTimeStart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimTimeSyncInterval
            // 
            resources.ApplyResources(this.lblPrimTimeSyncInterval, "lblPrimTimeSyncInterval");
            this.helpProvider.SetHelpKeyword(this.lblPrimTimeSyncInterval, resources.GetString("lblPrimTimeSyncInterval.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimTimeSyncInterval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimTimeSyncInterval.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblPrimTimeSyncInterval, resources.GetString("lblPrimTimeSyncInterval.HelpString"));
            this.lblPrimTimeSyncInterval.Name = "lblPrimTimeSyncInterval";
            this.helpProvider.SetShowHelp(this.lblPrimTimeSyncInterval, ((bool)(resources.GetObject("lblPrimTimeSyncInterval.ShowHelp"))));
            this.lblPrimTimeSyncInterval.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimTimeSyncInterval
            // 
            resources.ApplyResources(this.spinEditorPrimTimeSyncInterval, "spinEditorPrimTimeSyncInterval");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimTimeSyncInterval, resources.GetString("spinEditorPrimTimeSyncInterval.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimTimeSyncInterval, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimTimeSyncInterval.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorPrimTimeSyncInterval, resources.GetString("spinEditorPrimTimeSyncInterval.HelpString"));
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
            this.helpProvider.SetShowHelp(this.spinEditorPrimTimeSyncInterval, ((bool)(resources.GetObject("spinEditorPrimTimeSyncInterval.ShowHelp"))));
            this.spinEditorPrimTimeSyncInterval.TabStop = false;
            this.spinEditorPrimTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTimeSyncInterval_ValueChanging);
            this.spinEditorPrimTimeSyncInterval.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // gbSymbols
            // 
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            this.helpProvider.SetHelpKeyword(this.gbSymbols, resources.GetString("gbSymbols.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbSymbols, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbSymbols.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbSymbols, resources.GetString("gbSymbols.HelpString"));
            this.gbSymbols.Name = "gbSymbols";
            this.helpProvider.SetShowHelp(this.gbSymbols, ((bool)(resources.GetObject("gbSymbols.ShowHelp"))));
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.helpProvider.SetHelpKeyword(this.btnSymbolDocWindow, resources.GetString("btnSymbolDocWindow.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnSymbolDocWindow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSymbolDocWindow.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnSymbolDocWindow, resources.GetString("btnSymbolDocWindow.HelpString"));
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            this.helpProvider.SetShowHelp(this.btnSymbolDocWindow, ((bool)(resources.GetObject("btnSymbolDocWindow.ShowHelp"))));
            this.btnSymbolDocWindow.Click += new System.EventHandler(this.btnSymbolDocWindow_Click);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // CFormDevCfg_S7_TCP
            // 
            resources.ApplyResources(this, "$this");
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "CFormDevCfg_S7_TCP";
            this.RootElement.ApplyShapeToControl = true;
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnResource)).EndInit();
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
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimReceiveUnsol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerPrimSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
