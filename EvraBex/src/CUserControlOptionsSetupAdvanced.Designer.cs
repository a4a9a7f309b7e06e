namespace EvraBex
{
    partial class CUserControlOptionsSetupAdvanced
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUserControlOptionsSetupAdvanced));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            this.lblServerRedAlarming = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchServerShowWindow = new Telerik.WinControls.UI.RadToggleSwitch();
            this.toggleSwitchServerRedAlarming = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblServerShowWindow = new Telerik.WinControls.UI.RadLabel();
            this.lblServerAutoStart = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchServerAutoStart = new Telerik.WinControls.UI.RadToggleSwitch();
            this.spinEditorDataBlockGapMax = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblDataBlockMaxGap = new Telerik.WinControls.UI.RadLabel();
            this.lblDataBlockAutoCreate = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchDataBlockAutoCreate = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblMiscRedNodeType = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchNIOValidFloat = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblNIOSimulationMode = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchNIOSimulationMode = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblNIOValidFloat = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorWriteAutoBlockWriteDelay = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorWriteLoadAlarmLimit = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorWriteLoadWarnLimit = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblWriteAutoBlockWriteDelay = new Telerik.WinControls.UI.RadLabel();
            this.lblWriteLoadWarnLimit = new Telerik.WinControls.UI.RadLabel();
            this.lblWriteLoadAlarmLimit = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorMiscTIALoadWaitTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTIALoadWaitTime = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorMiscShMemSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblMiscShMemSize = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListMiscRedNodeType = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorMiscUnsolConfDelay = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblMiscUnsolConfDelay = new Telerik.WinControls.UI.RadLabel();
            this.lblServer = new Telerik.WinControls.UI.RadLabel();
            this.lblDataBlock = new Telerik.WinControls.UI.RadLabel();
            this.lblNIO = new Telerik.WinControls.UI.RadLabel();
            this.lblWriteOperation = new Telerik.WinControls.UI.RadLabel();
            this.lblMisc = new Telerik.WinControls.UI.RadLabel();
            this.lblTIA = new Telerik.WinControls.UI.RadLabel();
            this.lblTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadToggleSwitch();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblWriteAutoBlockWriteTimeout = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorWriteAutoBlockWriteTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.btnSaveAndRestart = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerRedAlarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchServerShowWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchServerRedAlarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerShowWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerAutoStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchServerAutoStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDataBlockGapMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockMaxGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockAutoCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchDataBlockAutoCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNIOValidFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOSimulationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNIOSimulationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOValidFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadAlarmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadWarnLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadWarnLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadAlarmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscTIALoadWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscShMemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscShMemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTIADBNameIsPartOfIOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.Add(this.btnSaveAndRestart);
            this.pnlBase.Controls.Add(this.spinEditorWriteAutoBlockWriteTimeout);
            this.pnlBase.Controls.Add(this.lblWriteAutoBlockWriteTimeout);
            this.pnlBase.Controls.Add(this.btnSave);
            this.pnlBase.Controls.Add(this.toggleSwitchTIADBNameIsPartOfIOAddress);
            this.pnlBase.Controls.Add(this.lblTIADBNameIsPartOfIOAddress);
            this.pnlBase.Controls.Add(this.spinEditorTIAMaxCollectiveSymbols);
            this.pnlBase.Controls.Add(this.lblTIAMaxCollectiveSymbols);
            this.pnlBase.Controls.Add(this.lblTIA);
            this.pnlBase.Controls.Add(this.lblMisc);
            this.pnlBase.Controls.Add(this.spinEditorMiscTIALoadWaitTime);
            this.pnlBase.Controls.Add(this.lblWriteOperation);
            this.pnlBase.Controls.Add(this.spinEditorMiscShMemSize);
            this.pnlBase.Controls.Add(this.lblTIALoadWaitTime);
            this.pnlBase.Controls.Add(this.dropDownListMiscRedNodeType);
            this.pnlBase.Controls.Add(this.spinEditorWriteAutoBlockWriteDelay);
            this.pnlBase.Controls.Add(this.spinEditorMiscUnsolConfDelay);
            this.pnlBase.Controls.Add(this.lblNIO);
            this.pnlBase.Controls.Add(this.lblMiscShMemSize);
            this.pnlBase.Controls.Add(this.spinEditorWriteLoadAlarmLimit);
            this.pnlBase.Controls.Add(this.toggleSwitchNIOValidFloat);
            this.pnlBase.Controls.Add(this.spinEditorWriteLoadWarnLimit);
            this.pnlBase.Controls.Add(this.lblMiscRedNodeType);
            this.pnlBase.Controls.Add(this.lblMiscUnsolConfDelay);
            this.pnlBase.Controls.Add(this.lblDataBlock);
            this.pnlBase.Controls.Add(this.lblWriteAutoBlockWriteDelay);
            this.pnlBase.Controls.Add(this.toggleSwitchNIOSimulationMode);
            this.pnlBase.Controls.Add(this.lblWriteLoadAlarmLimit);
            this.pnlBase.Controls.Add(this.lblWriteLoadWarnLimit);
            this.pnlBase.Controls.Add(this.lblNIOSimulationMode);
            this.pnlBase.Controls.Add(this.lblNIOValidFloat);
            this.pnlBase.Controls.Add(this.spinEditorDataBlockGapMax);
            this.pnlBase.Controls.Add(this.toggleSwitchDataBlockAutoCreate);
            this.pnlBase.Controls.Add(this.lblDataBlockMaxGap);
            this.pnlBase.Controls.Add(this.lblDataBlockAutoCreate);
            this.pnlBase.Controls.Add(this.lblServer);
            this.pnlBase.Controls.Add(this.toggleSwitchServerRedAlarming);
            this.pnlBase.Controls.Add(this.lblServerRedAlarming);
            this.pnlBase.Controls.Add(this.toggleSwitchServerShowWindow);
            this.pnlBase.Controls.Add(this.lblServerShowWindow);
            this.pnlBase.Controls.Add(this.toggleSwitchServerAutoStart);
            this.pnlBase.Controls.Add(this.lblServerAutoStart);
            this.helpProvider.SetHelpKeyword(this.pnlBase, resources.GetString("pnlBase.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.pnlBase, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlBase.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.pnlBase, resources.GetString("pnlBase.HelpString"));
            this.helpProvider.SetShowHelp(this.pnlBase, ((bool)(resources.GetObject("pnlBase.ShowHelp"))));
            this.toolTip.SetToolTip(this.pnlBase, resources.GetString("pnlBase.ToolTip"));
            this.pnlBase.SizeChanged += new System.EventHandler(this.panelBase_SizeChanged);
            this.pnlBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblServerAutoStart, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchServerAutoStart, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblServerShowWindow, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchServerShowWindow, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblServerRedAlarming, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchServerRedAlarming, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblServer, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblDataBlockAutoCreate, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblDataBlockMaxGap, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchDataBlockAutoCreate, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorDataBlockGapMax, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblNIOValidFloat, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblNIOSimulationMode, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblWriteLoadWarnLimit, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblWriteLoadAlarmLimit, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchNIOSimulationMode, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblWriteAutoBlockWriteDelay, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblDataBlock, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMiscUnsolConfDelay, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMiscRedNodeType, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorWriteLoadWarnLimit, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchNIOValidFloat, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorWriteLoadAlarmLimit, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMiscShMemSize, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblNIO, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorMiscUnsolConfDelay, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorWriteAutoBlockWriteDelay, 0);
            this.pnlBase.Controls.SetChildIndex(this.dropDownListMiscRedNodeType, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIALoadWaitTime, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorMiscShMemSize, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblWriteOperation, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorMiscTIALoadWaitTime, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMisc, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIA, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIAMaxCollectiveSymbols, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorTIAMaxCollectiveSymbols, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIADBNameIsPartOfIOAddress, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchTIADBNameIsPartOfIOAddress, 0);
            this.pnlBase.Controls.SetChildIndex(this.btnSave, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblWriteAutoBlockWriteTimeout, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorWriteAutoBlockWriteTimeout, 0);
            this.pnlBase.Controls.SetChildIndex(this.btnSaveAndRestart, 0);
            // 
            // gbColorSample
            // 
            resources.ApplyResources(this.gbColorSample, "gbColorSample");
            this.helpProvider.SetHelpKeyword(this.gbColorSample, resources.GetString("gbColorSample.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbColorSample, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbColorSample.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbColorSample, resources.GetString("gbColorSample.HelpString"));
            this.helpProvider.SetShowHelp(this.gbColorSample, ((bool)(resources.GetObject("gbColorSample.ShowHelp"))));
            this.toolTip.SetToolTip(this.gbColorSample, resources.GetString("gbColorSample.ToolTip"));
            // 
            // lblServerRedAlarming
            // 
            resources.ApplyResources(this.lblServerRedAlarming, "lblServerRedAlarming");
            this.helpProvider.SetHelpKeyword(this.lblServerRedAlarming, resources.GetString("lblServerRedAlarming.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblServerRedAlarming, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblServerRedAlarming.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblServerRedAlarming, resources.GetString("lblServerRedAlarming.HelpString"));
            this.lblServerRedAlarming.Name = "lblServerRedAlarming";
            this.helpProvider.SetShowHelp(this.lblServerRedAlarming, ((bool)(resources.GetObject("lblServerRedAlarming.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblServerRedAlarming, resources.GetString("lblServerRedAlarming.ToolTip"));
            this.lblServerRedAlarming.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // toggleSwitchServerShowWindow
            // 
            resources.ApplyResources(this.toggleSwitchServerShowWindow, "toggleSwitchServerShowWindow");
            this.helpProvider.SetHelpKeyword(this.toggleSwitchServerShowWindow, resources.GetString("toggleSwitchServerShowWindow.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.toggleSwitchServerShowWindow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchServerShowWindow.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.toggleSwitchServerShowWindow, resources.GetString("toggleSwitchServerShowWindow.HelpString"));
            this.toggleSwitchServerShowWindow.Name = "toggleSwitchServerShowWindow";
            this.toggleSwitchServerShowWindow.OffText = "NO";
            this.toggleSwitchServerShowWindow.OnText = "YES";
            this.helpProvider.SetShowHelp(this.toggleSwitchServerShowWindow, ((bool)(resources.GetObject("toggleSwitchServerShowWindow.ShowHelp"))));
            this.toolTip.SetToolTip(this.toggleSwitchServerShowWindow, resources.GetString("toggleSwitchServerShowWindow.ToolTip"));
            this.toggleSwitchServerShowWindow.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchServerShowWindow_ValueChanging);
            this.toggleSwitchServerShowWindow.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // toggleSwitchServerRedAlarming
            // 
            resources.ApplyResources(this.toggleSwitchServerRedAlarming, "toggleSwitchServerRedAlarming");
            this.helpProvider.SetHelpKeyword(this.toggleSwitchServerRedAlarming, resources.GetString("toggleSwitchServerRedAlarming.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.toggleSwitchServerRedAlarming, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchServerRedAlarming.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.toggleSwitchServerRedAlarming, resources.GetString("toggleSwitchServerRedAlarming.HelpString"));
            this.toggleSwitchServerRedAlarming.Name = "toggleSwitchServerRedAlarming";
            this.helpProvider.SetShowHelp(this.toggleSwitchServerRedAlarming, ((bool)(resources.GetObject("toggleSwitchServerRedAlarming.ShowHelp"))));
            this.toolTip.SetToolTip(this.toggleSwitchServerRedAlarming, resources.GetString("toggleSwitchServerRedAlarming.ToolTip"));
            this.toggleSwitchServerRedAlarming.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchServerRedAlarming_ValueChanging);
            this.toggleSwitchServerRedAlarming.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblServerShowWindow
            // 
            resources.ApplyResources(this.lblServerShowWindow, "lblServerShowWindow");
            this.helpProvider.SetHelpKeyword(this.lblServerShowWindow, resources.GetString("lblServerShowWindow.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblServerShowWindow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblServerShowWindow.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblServerShowWindow, resources.GetString("lblServerShowWindow.HelpString"));
            this.lblServerShowWindow.Name = "lblServerShowWindow";
            this.helpProvider.SetShowHelp(this.lblServerShowWindow, ((bool)(resources.GetObject("lblServerShowWindow.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblServerShowWindow, resources.GetString("lblServerShowWindow.ToolTip"));
            this.lblServerShowWindow.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblServerAutoStart
            // 
            resources.ApplyResources(this.lblServerAutoStart, "lblServerAutoStart");
            this.helpProvider.SetHelpKeyword(this.lblServerAutoStart, resources.GetString("lblServerAutoStart.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblServerAutoStart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblServerAutoStart.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblServerAutoStart, resources.GetString("lblServerAutoStart.HelpString"));
            this.lblServerAutoStart.Name = "lblServerAutoStart";
            this.helpProvider.SetShowHelp(this.lblServerAutoStart, ((bool)(resources.GetObject("lblServerAutoStart.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblServerAutoStart, resources.GetString("lblServerAutoStart.ToolTip"));
            this.lblServerAutoStart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // toggleSwitchServerAutoStart
            // 
            resources.ApplyResources(this.toggleSwitchServerAutoStart, "toggleSwitchServerAutoStart");
            this.helpProvider.SetHelpKeyword(this.toggleSwitchServerAutoStart, resources.GetString("toggleSwitchServerAutoStart.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.toggleSwitchServerAutoStart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchServerAutoStart.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.toggleSwitchServerAutoStart, resources.GetString("toggleSwitchServerAutoStart.HelpString"));
            this.toggleSwitchServerAutoStart.Name = "toggleSwitchServerAutoStart";
            this.helpProvider.SetShowHelp(this.toggleSwitchServerAutoStart, ((bool)(resources.GetObject("toggleSwitchServerAutoStart.ShowHelp"))));
            this.toolTip.SetToolTip(this.toggleSwitchServerAutoStart, resources.GetString("toggleSwitchServerAutoStart.ToolTip"));
            this.toggleSwitchServerAutoStart.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchServerAutoStart_ValueChanging);
            this.toggleSwitchServerAutoStart.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorDataBlockGapMax
            // 
            resources.ApplyResources(this.spinEditorDataBlockGapMax, "spinEditorDataBlockGapMax");
            this.helpProvider.SetHelpKeyword(this.spinEditorDataBlockGapMax, resources.GetString("spinEditorDataBlockGapMax.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorDataBlockGapMax, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorDataBlockGapMax.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorDataBlockGapMax, resources.GetString("spinEditorDataBlockGapMax.HelpString"));
            this.spinEditorDataBlockGapMax.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.spinEditorDataBlockGapMax.Name = "spinEditorDataBlockGapMax";
            this.helpProvider.SetShowHelp(this.spinEditorDataBlockGapMax, ((bool)(resources.GetObject("spinEditorDataBlockGapMax.ShowHelp"))));
            this.spinEditorDataBlockGapMax.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorDataBlockGapMax, resources.GetString("spinEditorDataBlockGapMax.ToolTip"));
            this.spinEditorDataBlockGapMax.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDataBlockGapMax_ValueChanging);
            this.spinEditorDataBlockGapMax.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblDataBlockMaxGap
            // 
            resources.ApplyResources(this.lblDataBlockMaxGap, "lblDataBlockMaxGap");
            this.helpProvider.SetHelpKeyword(this.lblDataBlockMaxGap, resources.GetString("lblDataBlockMaxGap.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblDataBlockMaxGap, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDataBlockMaxGap.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblDataBlockMaxGap, resources.GetString("lblDataBlockMaxGap.HelpString"));
            this.lblDataBlockMaxGap.Name = "lblDataBlockMaxGap";
            this.helpProvider.SetShowHelp(this.lblDataBlockMaxGap, ((bool)(resources.GetObject("lblDataBlockMaxGap.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblDataBlockMaxGap, resources.GetString("lblDataBlockMaxGap.ToolTip"));
            this.lblDataBlockMaxGap.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblDataBlockAutoCreate
            // 
            resources.ApplyResources(this.lblDataBlockAutoCreate, "lblDataBlockAutoCreate");
            this.helpProvider.SetHelpKeyword(this.lblDataBlockAutoCreate, resources.GetString("lblDataBlockAutoCreate.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblDataBlockAutoCreate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDataBlockAutoCreate.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblDataBlockAutoCreate, resources.GetString("lblDataBlockAutoCreate.HelpString"));
            this.lblDataBlockAutoCreate.Name = "lblDataBlockAutoCreate";
            this.helpProvider.SetShowHelp(this.lblDataBlockAutoCreate, ((bool)(resources.GetObject("lblDataBlockAutoCreate.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblDataBlockAutoCreate, resources.GetString("lblDataBlockAutoCreate.ToolTip"));
            this.lblDataBlockAutoCreate.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // toggleSwitchDataBlockAutoCreate
            // 
            resources.ApplyResources(this.toggleSwitchDataBlockAutoCreate, "toggleSwitchDataBlockAutoCreate");
            this.helpProvider.SetHelpKeyword(this.toggleSwitchDataBlockAutoCreate, resources.GetString("toggleSwitchDataBlockAutoCreate.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.toggleSwitchDataBlockAutoCreate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchDataBlockAutoCreate.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.toggleSwitchDataBlockAutoCreate, resources.GetString("toggleSwitchDataBlockAutoCreate.HelpString"));
            this.toggleSwitchDataBlockAutoCreate.Name = "toggleSwitchDataBlockAutoCreate";
            this.helpProvider.SetShowHelp(this.toggleSwitchDataBlockAutoCreate, ((bool)(resources.GetObject("toggleSwitchDataBlockAutoCreate.ShowHelp"))));
            this.toolTip.SetToolTip(this.toggleSwitchDataBlockAutoCreate, resources.GetString("toggleSwitchDataBlockAutoCreate.ToolTip"));
            this.toggleSwitchDataBlockAutoCreate.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchDataBlockAutoCreate_ValueChanging);
            this.toggleSwitchDataBlockAutoCreate.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblMiscRedNodeType
            // 
            resources.ApplyResources(this.lblMiscRedNodeType, "lblMiscRedNodeType");
            this.helpProvider.SetHelpKeyword(this.lblMiscRedNodeType, resources.GetString("lblMiscRedNodeType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblMiscRedNodeType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblMiscRedNodeType.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblMiscRedNodeType, resources.GetString("lblMiscRedNodeType.HelpString"));
            this.lblMiscRedNodeType.Name = "lblMiscRedNodeType";
            this.helpProvider.SetShowHelp(this.lblMiscRedNodeType, ((bool)(resources.GetObject("lblMiscRedNodeType.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblMiscRedNodeType, resources.GetString("lblMiscRedNodeType.ToolTip"));
            this.lblMiscRedNodeType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // toggleSwitchNIOValidFloat
            // 
            resources.ApplyResources(this.toggleSwitchNIOValidFloat, "toggleSwitchNIOValidFloat");
            this.helpProvider.SetHelpKeyword(this.toggleSwitchNIOValidFloat, resources.GetString("toggleSwitchNIOValidFloat.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.toggleSwitchNIOValidFloat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchNIOValidFloat.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.toggleSwitchNIOValidFloat, resources.GetString("toggleSwitchNIOValidFloat.HelpString"));
            this.toggleSwitchNIOValidFloat.Name = "toggleSwitchNIOValidFloat";
            this.toggleSwitchNIOValidFloat.OffText = "NO";
            this.toggleSwitchNIOValidFloat.OnText = "YES";
            this.helpProvider.SetShowHelp(this.toggleSwitchNIOValidFloat, ((bool)(resources.GetObject("toggleSwitchNIOValidFloat.ShowHelp"))));
            this.toolTip.SetToolTip(this.toggleSwitchNIOValidFloat, resources.GetString("toggleSwitchNIOValidFloat.ToolTip"));
            this.toggleSwitchNIOValidFloat.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchNIOValidFloat_ValueChanging);
            this.toggleSwitchNIOValidFloat.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblNIOSimulationMode
            // 
            resources.ApplyResources(this.lblNIOSimulationMode, "lblNIOSimulationMode");
            this.helpProvider.SetHelpKeyword(this.lblNIOSimulationMode, resources.GetString("lblNIOSimulationMode.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblNIOSimulationMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblNIOSimulationMode.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblNIOSimulationMode, resources.GetString("lblNIOSimulationMode.HelpString"));
            this.lblNIOSimulationMode.Name = "lblNIOSimulationMode";
            this.helpProvider.SetShowHelp(this.lblNIOSimulationMode, ((bool)(resources.GetObject("lblNIOSimulationMode.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblNIOSimulationMode, resources.GetString("lblNIOSimulationMode.ToolTip"));
            this.lblNIOSimulationMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // toggleSwitchNIOSimulationMode
            // 
            resources.ApplyResources(this.toggleSwitchNIOSimulationMode, "toggleSwitchNIOSimulationMode");
            this.helpProvider.SetHelpKeyword(this.toggleSwitchNIOSimulationMode, resources.GetString("toggleSwitchNIOSimulationMode.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.toggleSwitchNIOSimulationMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchNIOSimulationMode.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.toggleSwitchNIOSimulationMode, resources.GetString("toggleSwitchNIOSimulationMode.HelpString"));
            this.toggleSwitchNIOSimulationMode.Name = "toggleSwitchNIOSimulationMode";
            this.helpProvider.SetShowHelp(this.toggleSwitchNIOSimulationMode, ((bool)(resources.GetObject("toggleSwitchNIOSimulationMode.ShowHelp"))));
            this.toolTip.SetToolTip(this.toggleSwitchNIOSimulationMode, resources.GetString("toggleSwitchNIOSimulationMode.ToolTip"));
            this.toggleSwitchNIOSimulationMode.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchNIOSimulationMode_ValueChanging);
            this.toggleSwitchNIOSimulationMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblNIOValidFloat
            // 
            resources.ApplyResources(this.lblNIOValidFloat, "lblNIOValidFloat");
            this.helpProvider.SetHelpKeyword(this.lblNIOValidFloat, resources.GetString("lblNIOValidFloat.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblNIOValidFloat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblNIOValidFloat.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblNIOValidFloat, resources.GetString("lblNIOValidFloat.HelpString"));
            this.lblNIOValidFloat.Name = "lblNIOValidFloat";
            this.helpProvider.SetShowHelp(this.lblNIOValidFloat, ((bool)(resources.GetObject("lblNIOValidFloat.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblNIOValidFloat, resources.GetString("lblNIOValidFloat.ToolTip"));
            this.lblNIOValidFloat.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorWriteAutoBlockWriteDelay
            // 
            resources.ApplyResources(this.spinEditorWriteAutoBlockWriteDelay, "spinEditorWriteAutoBlockWriteDelay");
            this.helpProvider.SetHelpKeyword(this.spinEditorWriteAutoBlockWriteDelay, resources.GetString("spinEditorWriteAutoBlockWriteDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorWriteAutoBlockWriteDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorWriteAutoBlockWriteDelay.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorWriteAutoBlockWriteDelay, resources.GetString("spinEditorWriteAutoBlockWriteDelay.HelpString"));
            this.spinEditorWriteAutoBlockWriteDelay.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.spinEditorWriteAutoBlockWriteDelay.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.spinEditorWriteAutoBlockWriteDelay.Name = "spinEditorWriteAutoBlockWriteDelay";
            this.helpProvider.SetShowHelp(this.spinEditorWriteAutoBlockWriteDelay, ((bool)(resources.GetObject("spinEditorWriteAutoBlockWriteDelay.ShowHelp"))));
            this.spinEditorWriteAutoBlockWriteDelay.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorWriteAutoBlockWriteDelay, resources.GetString("spinEditorWriteAutoBlockWriteDelay.ToolTip"));
            this.spinEditorWriteAutoBlockWriteDelay.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteAutoBlockWriteDelay_ValueChanging);
            this.spinEditorWriteAutoBlockWriteDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorWriteLoadAlarmLimit
            // 
            resources.ApplyResources(this.spinEditorWriteLoadAlarmLimit, "spinEditorWriteLoadAlarmLimit");
            this.helpProvider.SetHelpKeyword(this.spinEditorWriteLoadAlarmLimit, resources.GetString("spinEditorWriteLoadAlarmLimit.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorWriteLoadAlarmLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorWriteLoadAlarmLimit.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorWriteLoadAlarmLimit, resources.GetString("spinEditorWriteLoadAlarmLimit.HelpString"));
            this.spinEditorWriteLoadAlarmLimit.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.spinEditorWriteLoadAlarmLimit.Name = "spinEditorWriteLoadAlarmLimit";
            this.helpProvider.SetShowHelp(this.spinEditorWriteLoadAlarmLimit, ((bool)(resources.GetObject("spinEditorWriteLoadAlarmLimit.ShowHelp"))));
            this.spinEditorWriteLoadAlarmLimit.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorWriteLoadAlarmLimit, resources.GetString("spinEditorWriteLoadAlarmLimit.ToolTip"));
            this.spinEditorWriteLoadAlarmLimit.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteLoadAlarmLimit_ValueChanging);
            this.spinEditorWriteLoadAlarmLimit.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorWriteLoadWarnLimit
            // 
            resources.ApplyResources(this.spinEditorWriteLoadWarnLimit, "spinEditorWriteLoadWarnLimit");
            this.helpProvider.SetHelpKeyword(this.spinEditorWriteLoadWarnLimit, resources.GetString("spinEditorWriteLoadWarnLimit.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorWriteLoadWarnLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorWriteLoadWarnLimit.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorWriteLoadWarnLimit, resources.GetString("spinEditorWriteLoadWarnLimit.HelpString"));
            this.spinEditorWriteLoadWarnLimit.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.spinEditorWriteLoadWarnLimit.Name = "spinEditorWriteLoadWarnLimit";
            this.helpProvider.SetShowHelp(this.spinEditorWriteLoadWarnLimit, ((bool)(resources.GetObject("spinEditorWriteLoadWarnLimit.ShowHelp"))));
            this.spinEditorWriteLoadWarnLimit.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorWriteLoadWarnLimit, resources.GetString("spinEditorWriteLoadWarnLimit.ToolTip"));
            this.spinEditorWriteLoadWarnLimit.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteLoadWarnLimit_ValueChanging);
            this.spinEditorWriteLoadWarnLimit.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblWriteAutoBlockWriteDelay
            // 
            resources.ApplyResources(this.lblWriteAutoBlockWriteDelay, "lblWriteAutoBlockWriteDelay");
            this.helpProvider.SetHelpKeyword(this.lblWriteAutoBlockWriteDelay, resources.GetString("lblWriteAutoBlockWriteDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblWriteAutoBlockWriteDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblWriteAutoBlockWriteDelay.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblWriteAutoBlockWriteDelay, resources.GetString("lblWriteAutoBlockWriteDelay.HelpString"));
            this.lblWriteAutoBlockWriteDelay.Name = "lblWriteAutoBlockWriteDelay";
            this.helpProvider.SetShowHelp(this.lblWriteAutoBlockWriteDelay, ((bool)(resources.GetObject("lblWriteAutoBlockWriteDelay.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblWriteAutoBlockWriteDelay, resources.GetString("lblWriteAutoBlockWriteDelay.ToolTip"));
            this.lblWriteAutoBlockWriteDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblWriteLoadWarnLimit
            // 
            resources.ApplyResources(this.lblWriteLoadWarnLimit, "lblWriteLoadWarnLimit");
            this.helpProvider.SetHelpKeyword(this.lblWriteLoadWarnLimit, resources.GetString("lblWriteLoadWarnLimit.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblWriteLoadWarnLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblWriteLoadWarnLimit.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblWriteLoadWarnLimit, resources.GetString("lblWriteLoadWarnLimit.HelpString"));
            this.lblWriteLoadWarnLimit.Name = "lblWriteLoadWarnLimit";
            this.helpProvider.SetShowHelp(this.lblWriteLoadWarnLimit, ((bool)(resources.GetObject("lblWriteLoadWarnLimit.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblWriteLoadWarnLimit, resources.GetString("lblWriteLoadWarnLimit.ToolTip"));
            this.lblWriteLoadWarnLimit.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblWriteLoadAlarmLimit
            // 
            resources.ApplyResources(this.lblWriteLoadAlarmLimit, "lblWriteLoadAlarmLimit");
            this.helpProvider.SetHelpKeyword(this.lblWriteLoadAlarmLimit, resources.GetString("lblWriteLoadAlarmLimit.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblWriteLoadAlarmLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblWriteLoadAlarmLimit.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblWriteLoadAlarmLimit, resources.GetString("lblWriteLoadAlarmLimit.HelpString"));
            this.lblWriteLoadAlarmLimit.Name = "lblWriteLoadAlarmLimit";
            this.helpProvider.SetShowHelp(this.lblWriteLoadAlarmLimit, ((bool)(resources.GetObject("lblWriteLoadAlarmLimit.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblWriteLoadAlarmLimit, resources.GetString("lblWriteLoadAlarmLimit.ToolTip"));
            this.lblWriteLoadAlarmLimit.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorMiscTIALoadWaitTime
            // 
            resources.ApplyResources(this.spinEditorMiscTIALoadWaitTime, "spinEditorMiscTIALoadWaitTime");
            this.helpProvider.SetHelpKeyword(this.spinEditorMiscTIALoadWaitTime, resources.GetString("spinEditorMiscTIALoadWaitTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorMiscTIALoadWaitTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorMiscTIALoadWaitTime.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorMiscTIALoadWaitTime, resources.GetString("spinEditorMiscTIALoadWaitTime.HelpString"));
            this.spinEditorMiscTIALoadWaitTime.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            this.spinEditorMiscTIALoadWaitTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorMiscTIALoadWaitTime.Name = "spinEditorMiscTIALoadWaitTime";
            this.spinEditorMiscTIALoadWaitTime.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.helpProvider.SetShowHelp(this.spinEditorMiscTIALoadWaitTime, ((bool)(resources.GetObject("spinEditorMiscTIALoadWaitTime.ShowHelp"))));
            this.spinEditorMiscTIALoadWaitTime.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorMiscTIALoadWaitTime, resources.GetString("spinEditorMiscTIALoadWaitTime.ToolTip"));
            this.spinEditorMiscTIALoadWaitTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditorMiscTIALoadWaitTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorMiscTIALoadWaitTime_ValueChanging);
            this.spinEditorMiscTIALoadWaitTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblTIALoadWaitTime
            // 
            resources.ApplyResources(this.lblTIALoadWaitTime, "lblTIALoadWaitTime");
            this.helpProvider.SetHelpKeyword(this.lblTIALoadWaitTime, resources.GetString("lblTIALoadWaitTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblTIALoadWaitTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIALoadWaitTime.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblTIALoadWaitTime, resources.GetString("lblTIALoadWaitTime.HelpString"));
            this.lblTIALoadWaitTime.Name = "lblTIALoadWaitTime";
            this.helpProvider.SetShowHelp(this.lblTIALoadWaitTime, ((bool)(resources.GetObject("lblTIALoadWaitTime.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblTIALoadWaitTime, resources.GetString("lblTIALoadWaitTime.ToolTip"));
            this.lblTIALoadWaitTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorMiscShMemSize
            // 
            resources.ApplyResources(this.spinEditorMiscShMemSize, "spinEditorMiscShMemSize");
            this.helpProvider.SetHelpKeyword(this.spinEditorMiscShMemSize, resources.GetString("spinEditorMiscShMemSize.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorMiscShMemSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorMiscShMemSize.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorMiscShMemSize, resources.GetString("spinEditorMiscShMemSize.HelpString"));
            this.spinEditorMiscShMemSize.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.spinEditorMiscShMemSize.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.spinEditorMiscShMemSize.Name = "spinEditorMiscShMemSize";
            this.helpProvider.SetShowHelp(this.spinEditorMiscShMemSize, ((bool)(resources.GetObject("spinEditorMiscShMemSize.ShowHelp"))));
            this.spinEditorMiscShMemSize.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorMiscShMemSize, resources.GetString("spinEditorMiscShMemSize.ToolTip"));
            this.spinEditorMiscShMemSize.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorMiscShMemSize_ValueChanging);
            this.spinEditorMiscShMemSize.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblMiscShMemSize
            // 
            resources.ApplyResources(this.lblMiscShMemSize, "lblMiscShMemSize");
            this.helpProvider.SetHelpKeyword(this.lblMiscShMemSize, resources.GetString("lblMiscShMemSize.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblMiscShMemSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblMiscShMemSize.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblMiscShMemSize, resources.GetString("lblMiscShMemSize.HelpString"));
            this.lblMiscShMemSize.Name = "lblMiscShMemSize";
            this.helpProvider.SetShowHelp(this.lblMiscShMemSize, ((bool)(resources.GetObject("lblMiscShMemSize.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblMiscShMemSize, resources.GetString("lblMiscShMemSize.ToolTip"));
            this.lblMiscShMemSize.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListMiscRedNodeType
            // 
            resources.ApplyResources(this.dropDownListMiscRedNodeType, "dropDownListMiscRedNodeType");
            this.dropDownListMiscRedNodeType.DropDownAnimationEnabled = false;
            this.dropDownListMiscRedNodeType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.helpProvider.SetHelpKeyword(this.dropDownListMiscRedNodeType, resources.GetString("dropDownListMiscRedNodeType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListMiscRedNodeType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListMiscRedNodeType.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.dropDownListMiscRedNodeType, resources.GetString("dropDownListMiscRedNodeType.HelpString"));
            radListDataItem1.Tag = "0";
            radListDataItem1.Text = "Single";
            resources.ApplyResources(radListDataItem1, "radListDataItem1");
            radListDataItem2.Tag = "1";
            radListDataItem2.Text = "Primary";
            resources.ApplyResources(radListDataItem2, "radListDataItem2");
            radListDataItem3.Tag = "2";
            radListDataItem3.Text = "Backup";
            resources.ApplyResources(radListDataItem3, "radListDataItem3");
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem1);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem2);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem3);
            this.dropDownListMiscRedNodeType.Name = "dropDownListMiscRedNodeType";
            this.helpProvider.SetShowHelp(this.dropDownListMiscRedNodeType, ((bool)(resources.GetObject("dropDownListMiscRedNodeType.ShowHelp"))));
            this.toolTip.SetToolTip(this.dropDownListMiscRedNodeType, resources.GetString("dropDownListMiscRedNodeType.ToolTip"));
            this.dropDownListMiscRedNodeType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListMiscRedNodeType_SelectedIndexChanging);
            this.dropDownListMiscRedNodeType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorMiscUnsolConfDelay
            // 
            resources.ApplyResources(this.spinEditorMiscUnsolConfDelay, "spinEditorMiscUnsolConfDelay");
            this.helpProvider.SetHelpKeyword(this.spinEditorMiscUnsolConfDelay, resources.GetString("spinEditorMiscUnsolConfDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorMiscUnsolConfDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorMiscUnsolConfDelay.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorMiscUnsolConfDelay, resources.GetString("spinEditorMiscUnsolConfDelay.HelpString"));
            this.spinEditorMiscUnsolConfDelay.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.spinEditorMiscUnsolConfDelay.Name = "spinEditorMiscUnsolConfDelay";
            this.helpProvider.SetShowHelp(this.spinEditorMiscUnsolConfDelay, ((bool)(resources.GetObject("spinEditorMiscUnsolConfDelay.ShowHelp"))));
            this.spinEditorMiscUnsolConfDelay.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorMiscUnsolConfDelay, resources.GetString("spinEditorMiscUnsolConfDelay.ToolTip"));
            this.spinEditorMiscUnsolConfDelay.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorMiscUnsolConfDelay_ValueChanging);
            this.spinEditorMiscUnsolConfDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblMiscUnsolConfDelay
            // 
            resources.ApplyResources(this.lblMiscUnsolConfDelay, "lblMiscUnsolConfDelay");
            this.helpProvider.SetHelpKeyword(this.lblMiscUnsolConfDelay, resources.GetString("lblMiscUnsolConfDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblMiscUnsolConfDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblMiscUnsolConfDelay.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblMiscUnsolConfDelay, resources.GetString("lblMiscUnsolConfDelay.HelpString"));
            this.lblMiscUnsolConfDelay.Name = "lblMiscUnsolConfDelay";
            this.helpProvider.SetShowHelp(this.lblMiscUnsolConfDelay, ((bool)(resources.GetObject("lblMiscUnsolConfDelay.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblMiscUnsolConfDelay, resources.GetString("lblMiscUnsolConfDelay.ToolTip"));
            this.lblMiscUnsolConfDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblServer
            // 
            resources.ApplyResources(this.lblServer, "lblServer");
            this.lblServer.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.helpProvider.SetHelpKeyword(this.lblServer, resources.GetString("lblServer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblServer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblServer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblServer, resources.GetString("lblServer.HelpString"));
            this.lblServer.Name = "lblServer";
            this.helpProvider.SetShowHelp(this.lblServer, ((bool)(resources.GetObject("lblServer.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblServer, resources.GetString("lblServer.ToolTip"));
            // 
            // lblDataBlock
            // 
            resources.ApplyResources(this.lblDataBlock, "lblDataBlock");
            this.lblDataBlock.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.helpProvider.SetHelpKeyword(this.lblDataBlock, resources.GetString("lblDataBlock.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblDataBlock, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDataBlock.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblDataBlock, resources.GetString("lblDataBlock.HelpString"));
            this.lblDataBlock.Name = "lblDataBlock";
            this.helpProvider.SetShowHelp(this.lblDataBlock, ((bool)(resources.GetObject("lblDataBlock.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblDataBlock, resources.GetString("lblDataBlock.ToolTip"));
            // 
            // lblNIO
            // 
            resources.ApplyResources(this.lblNIO, "lblNIO");
            this.lblNIO.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.helpProvider.SetHelpKeyword(this.lblNIO, resources.GetString("lblNIO.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblNIO, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblNIO.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblNIO, resources.GetString("lblNIO.HelpString"));
            this.lblNIO.Name = "lblNIO";
            this.helpProvider.SetShowHelp(this.lblNIO, ((bool)(resources.GetObject("lblNIO.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblNIO, resources.GetString("lblNIO.ToolTip"));
            // 
            // lblWriteOperation
            // 
            resources.ApplyResources(this.lblWriteOperation, "lblWriteOperation");
            this.lblWriteOperation.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.helpProvider.SetHelpKeyword(this.lblWriteOperation, resources.GetString("lblWriteOperation.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblWriteOperation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblWriteOperation.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblWriteOperation, resources.GetString("lblWriteOperation.HelpString"));
            this.lblWriteOperation.Name = "lblWriteOperation";
            this.helpProvider.SetShowHelp(this.lblWriteOperation, ((bool)(resources.GetObject("lblWriteOperation.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblWriteOperation, resources.GetString("lblWriteOperation.ToolTip"));
            // 
            // lblMisc
            // 
            resources.ApplyResources(this.lblMisc, "lblMisc");
            this.lblMisc.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.helpProvider.SetHelpKeyword(this.lblMisc, resources.GetString("lblMisc.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblMisc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblMisc.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblMisc, resources.GetString("lblMisc.HelpString"));
            this.lblMisc.Name = "lblMisc";
            this.helpProvider.SetShowHelp(this.lblMisc, ((bool)(resources.GetObject("lblMisc.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblMisc, resources.GetString("lblMisc.ToolTip"));
            // 
            // lblTIA
            // 
            resources.ApplyResources(this.lblTIA, "lblTIA");
            this.lblTIA.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.helpProvider.SetHelpKeyword(this.lblTIA, resources.GetString("lblTIA.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblTIA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIA.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblTIA, resources.GetString("lblTIA.HelpString"));
            this.lblTIA.Name = "lblTIA";
            this.helpProvider.SetShowHelp(this.lblTIA, ((bool)(resources.GetObject("lblTIA.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblTIA, resources.GetString("lblTIA.ToolTip"));
            // 
            // lblTIAMaxCollectiveSymbols
            // 
            resources.ApplyResources(this.lblTIAMaxCollectiveSymbols, "lblTIAMaxCollectiveSymbols");
            this.helpProvider.SetHelpKeyword(this.lblTIAMaxCollectiveSymbols, resources.GetString("lblTIAMaxCollectiveSymbols.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblTIAMaxCollectiveSymbols, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIAMaxCollectiveSymbols.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblTIAMaxCollectiveSymbols, resources.GetString("lblTIAMaxCollectiveSymbols.HelpString"));
            this.lblTIAMaxCollectiveSymbols.Name = "lblTIAMaxCollectiveSymbols";
            this.helpProvider.SetShowHelp(this.lblTIAMaxCollectiveSymbols, ((bool)(resources.GetObject("lblTIAMaxCollectiveSymbols.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblTIAMaxCollectiveSymbols, resources.GetString("lblTIAMaxCollectiveSymbols.ToolTip"));
            this.lblTIAMaxCollectiveSymbols.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorTIAMaxCollectiveSymbols
            // 
            resources.ApplyResources(this.spinEditorTIAMaxCollectiveSymbols, "spinEditorTIAMaxCollectiveSymbols");
            this.helpProvider.SetHelpKeyword(this.spinEditorTIAMaxCollectiveSymbols, resources.GetString("spinEditorTIAMaxCollectiveSymbols.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorTIAMaxCollectiveSymbols, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorTIAMaxCollectiveSymbols.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorTIAMaxCollectiveSymbols, resources.GetString("spinEditorTIAMaxCollectiveSymbols.HelpString"));
            this.spinEditorTIAMaxCollectiveSymbols.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.spinEditorTIAMaxCollectiveSymbols.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
            this.spinEditorTIAMaxCollectiveSymbols.Name = "spinEditorTIAMaxCollectiveSymbols";
            this.spinEditorTIAMaxCollectiveSymbols.NullableValue = new decimal(new int[] { 500, 0, 0, 0 });
            this.helpProvider.SetShowHelp(this.spinEditorTIAMaxCollectiveSymbols, ((bool)(resources.GetObject("spinEditorTIAMaxCollectiveSymbols.ShowHelp"))));
            this.spinEditorTIAMaxCollectiveSymbols.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorTIAMaxCollectiveSymbols, resources.GetString("spinEditorTIAMaxCollectiveSymbols.ToolTip"));
            this.spinEditorTIAMaxCollectiveSymbols.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.spinEditorTIAMaxCollectiveSymbols.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTIAMaxCollectiveSymbols_ValueChanging);
            this.spinEditorTIAMaxCollectiveSymbols.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblTIADBNameIsPartOfIOAddress
            // 
            resources.ApplyResources(this.lblTIADBNameIsPartOfIOAddress, "lblTIADBNameIsPartOfIOAddress");
            this.helpProvider.SetHelpKeyword(this.lblTIADBNameIsPartOfIOAddress, resources.GetString("lblTIADBNameIsPartOfIOAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblTIADBNameIsPartOfIOAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIADBNameIsPartOfIOAddress.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblTIADBNameIsPartOfIOAddress, resources.GetString("lblTIADBNameIsPartOfIOAddress.HelpString"));
            this.lblTIADBNameIsPartOfIOAddress.Name = "lblTIADBNameIsPartOfIOAddress";
            this.helpProvider.SetShowHelp(this.lblTIADBNameIsPartOfIOAddress, ((bool)(resources.GetObject("lblTIADBNameIsPartOfIOAddress.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblTIADBNameIsPartOfIOAddress, resources.GetString("lblTIADBNameIsPartOfIOAddress.ToolTip"));
            this.lblTIADBNameIsPartOfIOAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // toggleSwitchTIADBNameIsPartOfIOAddress
            // 
            resources.ApplyResources(this.toggleSwitchTIADBNameIsPartOfIOAddress, "toggleSwitchTIADBNameIsPartOfIOAddress");
            this.helpProvider.SetHelpKeyword(this.toggleSwitchTIADBNameIsPartOfIOAddress, resources.GetString("toggleSwitchTIADBNameIsPartOfIOAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.toggleSwitchTIADBNameIsPartOfIOAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("toggleSwitchTIADBNameIsPartOfIOAddress.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.toggleSwitchTIADBNameIsPartOfIOAddress, resources.GetString("toggleSwitchTIADBNameIsPartOfIOAddress.HelpString"));
            this.toggleSwitchTIADBNameIsPartOfIOAddress.Name = "toggleSwitchTIADBNameIsPartOfIOAddress";
            this.toggleSwitchTIADBNameIsPartOfIOAddress.OffText = "NO";
            this.toggleSwitchTIADBNameIsPartOfIOAddress.OnText = "YES";
            this.helpProvider.SetShowHelp(this.toggleSwitchTIADBNameIsPartOfIOAddress, ((bool)(resources.GetObject("toggleSwitchTIADBNameIsPartOfIOAddress.ShowHelp"))));
            this.toolTip.SetToolTip(this.toggleSwitchTIADBNameIsPartOfIOAddress, resources.GetString("toggleSwitchTIADBNameIsPartOfIOAddress.ToolTip"));
            this.toggleSwitchTIADBNameIsPartOfIOAddress.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchTIADBNameIsPartOfIOAddress_ValueChanging);
            this.toggleSwitchTIADBNameIsPartOfIOAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.helpProvider.SetHelpKeyword(this.btnSave, resources.GetString("btnSave.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnSave, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSave.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnSave, resources.GetString("btnSave.HelpString"));
            this.btnSave.Name = "btnSave";
            this.helpProvider.SetShowHelp(this.btnSave, ((bool)(resources.GetObject("btnSave.ShowHelp"))));
            this.toolTip.SetToolTip(this.btnSave, resources.GetString("btnSave.ToolTip"));
            this.btnSave.EnabledChanged += new System.EventHandler(this.btnSave_EnabledChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblWriteAutoBlockWriteTimeout
            // 
            resources.ApplyResources(this.lblWriteAutoBlockWriteTimeout, "lblWriteAutoBlockWriteTimeout");
            this.helpProvider.SetHelpKeyword(this.lblWriteAutoBlockWriteTimeout, resources.GetString("lblWriteAutoBlockWriteTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblWriteAutoBlockWriteTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblWriteAutoBlockWriteTimeout.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblWriteAutoBlockWriteTimeout, resources.GetString("lblWriteAutoBlockWriteTimeout.HelpString"));
            this.lblWriteAutoBlockWriteTimeout.Name = "lblWriteAutoBlockWriteTimeout";
            this.helpProvider.SetShowHelp(this.lblWriteAutoBlockWriteTimeout, ((bool)(resources.GetObject("lblWriteAutoBlockWriteTimeout.ShowHelp"))));
            this.toolTip.SetToolTip(this.lblWriteAutoBlockWriteTimeout, resources.GetString("lblWriteAutoBlockWriteTimeout.ToolTip"));
            // 
            // spinEditorWriteAutoBlockWriteTimeout
            // 
            resources.ApplyResources(this.spinEditorWriteAutoBlockWriteTimeout, "spinEditorWriteAutoBlockWriteTimeout");
            this.helpProvider.SetHelpKeyword(this.spinEditorWriteAutoBlockWriteTimeout, resources.GetString("spinEditorWriteAutoBlockWriteTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorWriteAutoBlockWriteTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorWriteAutoBlockWriteTimeout.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorWriteAutoBlockWriteTimeout, resources.GetString("spinEditorWriteAutoBlockWriteTimeout.HelpString"));
            this.spinEditorWriteAutoBlockWriteTimeout.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinEditorWriteAutoBlockWriteTimeout.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.spinEditorWriteAutoBlockWriteTimeout.Minimum = new decimal(new int[] { 500, 0, 0, 0 });
            this.spinEditorWriteAutoBlockWriteTimeout.Name = "spinEditorWriteAutoBlockWriteTimeout";
            this.spinEditorWriteAutoBlockWriteTimeout.NullableValue = new decimal(new int[] { 500, 0, 0, 0 });
            this.helpProvider.SetShowHelp(this.spinEditorWriteAutoBlockWriteTimeout, ((bool)(resources.GetObject("spinEditorWriteAutoBlockWriteTimeout.ShowHelp"))));
            this.spinEditorWriteAutoBlockWriteTimeout.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorWriteAutoBlockWriteTimeout, resources.GetString("spinEditorWriteAutoBlockWriteTimeout.ToolTip"));
            this.spinEditorWriteAutoBlockWriteTimeout.Value = new decimal(new int[] { 500, 0, 0, 0 });
            this.spinEditorWriteAutoBlockWriteTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteAutoBlockWriteTimeout_ValueChanging);
            this.spinEditorWriteAutoBlockWriteTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // btnSaveAndRestart
            // 
            resources.ApplyResources(this.btnSaveAndRestart, "btnSaveAndRestart");
            this.helpProvider.SetHelpKeyword(this.btnSaveAndRestart, resources.GetString("btnSaveAndRestart.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnSaveAndRestart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSaveAndRestart.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.btnSaveAndRestart, resources.GetString("btnSaveAndRestart.HelpString"));
            this.btnSaveAndRestart.Name = "btnSaveAndRestart";
            this.helpProvider.SetShowHelp(this.btnSaveAndRestart, ((bool)(resources.GetObject("btnSaveAndRestart.ShowHelp"))));
            this.toolTip.SetToolTip(this.btnSaveAndRestart, resources.GetString("btnSaveAndRestart.ToolTip"));
            this.btnSaveAndRestart.Click += new System.EventHandler(this.btnSaveAndRestart_Click);
            // 
            // CUserControlOptionsSetupAdvanced
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "CUserControlOptionsSetupAdvanced";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.FormOptionsSetupAdvanced_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerRedAlarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchServerShowWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchServerRedAlarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerShowWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerAutoStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchServerAutoStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDataBlockGapMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockMaxGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockAutoCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchDataBlockAutoCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNIOValidFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOSimulationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNIOSimulationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOValidFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadAlarmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadWarnLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadWarnLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadAlarmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscTIALoadWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscShMemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscShMemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTIADBNameIsPartOfIOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel lblServerAutoStart;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchServerAutoStart;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchServerShowWindow;
        private Telerik.WinControls.UI.RadLabel lblServerShowWindow;
        private Telerik.WinControls.UI.RadLabel lblDataBlockMaxGap;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorDataBlockGapMax;
        private Telerik.WinControls.UI.RadLabel lblMiscRedNodeType;
        private Telerik.WinControls.UI.RadLabel lblDataBlockAutoCreate;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchDataBlockAutoCreate;
        private Telerik.WinControls.UI.RadLabel lblServerRedAlarming;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchServerRedAlarming;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchNIOValidFloat;
        private Telerik.WinControls.UI.RadLabel lblNIOSimulationMode;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchNIOSimulationMode;
        private Telerik.WinControls.UI.RadLabel lblNIOValidFloat;
        private Telerik.WinControls.UI.RadLabel lblWriteAutoBlockWriteDelay;
        private Telerik.WinControls.UI.RadLabel lblWriteLoadWarnLimit;
        private Telerik.WinControls.UI.RadLabel lblWriteLoadAlarmLimit;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteLoadAlarmLimit;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteLoadWarnLimit;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteAutoBlockWriteDelay;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscUnsolConfDelay;
        private Telerik.WinControls.UI.RadLabel lblMiscUnsolConfDelay;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscShMemSize;
        private Telerik.WinControls.UI.RadLabel lblMiscShMemSize;
        private Telerik.WinControls.UI.RadDropDownList dropDownListMiscRedNodeType;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscTIALoadWaitTime;
        private Telerik.WinControls.UI.RadLabel lblTIALoadWaitTime;
        private Telerik.WinControls.UI.RadLabel lblMisc;
        private Telerik.WinControls.UI.RadLabel lblWriteOperation;
        private Telerik.WinControls.UI.RadLabel lblNIO;
        private Telerik.WinControls.UI.RadLabel lblDataBlock;
        private Telerik.WinControls.UI.RadLabel lblServer;
        private Telerik.WinControls.UI.RadLabel lblTIA;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchTIADBNameIsPartOfIOAddress;
        private Telerik.WinControls.UI.RadLabel lblTIADBNameIsPartOfIOAddress;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTIAMaxCollectiveSymbols;
        private Telerik.WinControls.UI.RadLabel lblTIAMaxCollectiveSymbols;
        private Telerik.WinControls.UI.RadButton btnSave;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.HelpProvider helpProvider;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteAutoBlockWriteTimeout;
        private Telerik.WinControls.UI.RadLabel lblWriteAutoBlockWriteTimeout;
        private Telerik.WinControls.UI.RadButton btnSaveAndRestart;
    }
}
