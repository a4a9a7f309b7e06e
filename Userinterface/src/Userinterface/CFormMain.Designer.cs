namespace Userinterface
{
    public partial class CFormMain
        : Telerik.WinControls.UI.RadForm
        , IFormUpdate
        , EvraBex.IParentInterface
        , OPCUAClassLibrary.IParentInterface
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormMain));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.dock = new Telerik.WinControls.UI.Docking.RadDock();
            this.toolWindowMessageList = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.gridViewMessageList = new Telerik.WinControls.UI.RadGridView();
            this.pnlLogFilter = new Telerik.WinControls.UI.RadPanel();
            this.btnLogViewerDebug1 = new Telerik.WinControls.UI.RadToggleButton();
            this.btnLogViewerInformation = new Telerik.WinControls.UI.RadToggleButton();
            this.btnLogViewerWarning = new Telerik.WinControls.UI.RadToggleButton();
            this.btnLogViewerError = new Telerik.WinControls.UI.RadToggleButton();
            this.btnLogViewerClear = new Telerik.WinControls.UI.RadButton();
            this.logViewerButtonPausePlay = new Telerik.WinControls.UI.RadToggleButton();
            this.splitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStripObjectTree = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindowTreeView = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.treeViewObjects = new Telerik.WinControls.UI.RadTreeView();
            this.commandBarObjectTree = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElementObjectTree = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElementObjectTree = new Telerik.WinControls.UI.CommandBarStripElement();
            this.treeViewCommandBarDropDownListObjects = new Telerik.WinControls.UI.CommandBarDropDownList();
            this.treeViewCommandBarDropDownListView = new Telerik.WinControls.UI.CommandBarDropDownList();
            this.documentContainer = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.toolTabStripLists = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.progressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ribbonBarGroupInsert = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.dropDownButtonElementChannel = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.menuHeaderItem1 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.menuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.menuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.menuHeaderItem2 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.menuItem8 = new Telerik.WinControls.UI.RadMenuItem();
            this.menuItem9 = new Telerik.WinControls.UI.RadMenuItem();
            this.menuHeaderItem3 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.menuItem11 = new Telerik.WinControls.UI.RadMenuItem();
            this.menuItem12 = new Telerik.WinControls.UI.RadMenuItem();
            this.menuHeaderItem4 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.menuItem13 = new Telerik.WinControls.UI.RadMenuItem();
            this.timerStatusUpdate = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.ribbonBar = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonBarBackstageView = new Telerik.WinControls.UI.RadRibbonBarBackstageView();
            this.backstageViewPage2 = new Telerik.WinControls.UI.BackstageViewPage();
            this.splitContainer3 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelHelpLeft = new Telerik.WinControls.UI.SplitPanel();
            this.separator = new Telerik.WinControls.UI.RadSeparator();
            this.btnHelpAbout = new Telerik.WinControls.UI.RadButton();
            this.lblAbout = new Telerik.WinControls.UI.RadLabel();
            this.btnHelpSupport = new Telerik.WinControls.UI.RadButton();
            this.lblSupport = new Telerik.WinControls.UI.RadLabel();
            this.splitPanelHelpRight = new Telerik.WinControls.UI.SplitPanel();
            this.backstageViewPage1 = new Telerik.WinControls.UI.BackstageViewPage();
            this.splitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelOptionsLeft = new Telerik.WinControls.UI.SplitPanel();
            this.splitContainer4 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.toggleButtonOptionsGeneral = new Telerik.WinControls.UI.RadToggleButton();
            this.lblPowerTool = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.toggleButtonOptionsSetupRunMode = new Telerik.WinControls.UI.RadToggleButton();
            this.lblS7ADrvSetup = new Telerik.WinControls.UI.RadLabel();
            this.toggleButtonOptionsSetupPaths = new Telerik.WinControls.UI.RadToggleButton();
            this.toggleButtonOptionsSetupAdvanced = new Telerik.WinControls.UI.RadToggleButton();
            this.toggleButtonOptionsSetupLogging = new Telerik.WinControls.UI.RadToggleButton();
            this.splitPanel3 = new Telerik.WinControls.UI.SplitPanel();
            this.lblOPCUASrvSetup = new Telerik.WinControls.UI.RadLabel();
            this.toggleButtonOptionsDriver = new Telerik.WinControls.UI.RadToggleButton();
            this.toggleButtonOptionsCertificate = new Telerik.WinControls.UI.RadToggleButton();
            this.toggleButtonOptionsTrustList = new Telerik.WinControls.UI.RadToggleButton();
            this.splitPanelOptionsRight = new Telerik.WinControls.UI.SplitPanel();
            this.backstageButtonItemNewOnline = new Telerik.WinControls.UI.BackstageButtonItem();
            this.backstageButtonItemOpenOnline = new Telerik.WinControls.UI.BackstageButtonItem();
            this.backstageButtonItemSaveOnline = new Telerik.WinControls.UI.BackstageButtonItem();
            this.backstageButtonItemSaveAsOnline = new Telerik.WinControls.UI.BackstageButtonItem();
            this.backstageButtonItemCloseOnline = new Telerik.WinControls.UI.BackstageButtonItem();
            this.backstageTabItemOptions = new Telerik.WinControls.UI.BackstageTabItem();
            this.backstageTabItemHelp = new Telerik.WinControls.UI.BackstageTabItem();
            this.backstageButtonItemExit = new Telerik.WinControls.UI.BackstageButtonItem();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.ribbonBarGroupClipboard = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.buttonElementClipboardCut = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementClipboardCopy = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementClipboardPaste = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBarGroupAction = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.buttonElementRibbonActionEdit = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionDuplicate = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionAppend = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionInsertAbove = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionInsertBelow = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionDelete = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionChannelAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionDeviceAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionDataBlockAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.buttonElementRibbonActionCounterReset = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.toggleButtonElementRibbonActionDriverStart = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.buttonElementRibbonActionDriverLogo = new Telerik.WinControls.UI.RadButtonElement();
            this.toggleButtonElementRibbonActionDriverStop = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.ribbonBarGroupOPCUA = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.buttonElementOPCUAConnected = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementRibbonActionOPCUARestart = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBarGroupFIX = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.buttonElementIFixConn = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.ribbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribbonHelpBtnICSHomepage = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonHelpBtnCustomerSupport = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribbonBtnOnlineHelp = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBtnHelpAbout = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementQuickAccessToolbarNew = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementQuickAccessToolbarOpen = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementQuickAccessToolbarSave = new Telerik.WinControls.UI.RadButtonElement();
            this.buttonElementQuickAccessToolbarSaveAs = new Telerik.WinControls.UI.RadButtonElement();
            this.menuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerDoubleClick = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dropDownButtonElementPaste = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.ribbonFormBehavior = new Telerik.WinControls.UI.RadRibbonFormBehavior();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).BeginInit();
            this.dock.SuspendLayout();
            this.toolWindowMessageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMessageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMessageList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLogFilter)).BeginInit();
            this.pnlLogFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerDebug1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonPausePlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripObjectTree)).BeginInit();
            this.toolTabStripObjectTree.SuspendLayout();
            this.toolWindowTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarObjectTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripLists)).BeginInit();
            this.toolTabStripLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarBackstageView)).BeginInit();
            this.ribbonBarBackstageView.SuspendLayout();
            this.backstageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpLeft)).BeginInit();
            this.splitPanelHelpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelpAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelpSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpRight)).BeginInit();
            this.backstageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsLeft)).BeginInit();
            this.splitPanelOptionsLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupRunMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblS7ADrvSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupPaths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupLogging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).BeginInit();
            this.splitPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblOPCUASrvSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsTrustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            this.helpProvider.SetShowHelp(this.statusStrip, ((bool)(resources.GetObject("statusStrip.ShowHelp"))));
            // 
            // dock
            // 
            this.dock.ActiveWindow = this.toolWindowMessageList;
            this.dock.CausesValidation = false;
            this.dock.Controls.Add(this.splitContainer1);
            this.dock.Controls.Add(this.toolTabStripLists);
            resources.ApplyResources(this.dock, "dock");
            this.dock.IsCleanUpTarget = true;
            this.dock.MainDocumentContainer = this.documentContainer;
            this.dock.Name = "dock";
            this.dock.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.dock, ((bool)(resources.GetObject("dock.ShowHelp"))));
            this.dock.SplitterWidth = 2;
            this.dock.TabStop = false;
            this.dock.DockWindowAdded += new Telerik.WinControls.UI.Docking.DockWindowEventHandler(this.dock_DockWindowAdded);
            this.dock.DockWindowClosing += new Telerik.WinControls.UI.Docking.DockWindowCancelEventHandler(this.dock_DockWindowClosing);
            this.dock.DockStateChanged += new Telerik.WinControls.UI.Docking.DockWindowEventHandler(this.dock_DockStateChanged);
            this.dock.ActiveWindowChanged += new Telerik.WinControls.UI.Docking.DockWindowEventHandler(this.dock_ActiveWindowChanged);
            this.dock.FloatingWindowCreated += new Telerik.WinControls.UI.Docking.FloatingWindowEventHandler(this.dock_FloatingWindowCreated);
            // 
            // toolWindowMessageList
            // 
            this.toolWindowMessageList.Caption = "Meldungsliste";
            this.toolWindowMessageList.Controls.Add(this.gridViewMessageList);
            this.toolWindowMessageList.Controls.Add(this.pnlLogFilter);
            this.toolWindowMessageList.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            resources.ApplyResources(this.toolWindowMessageList, "toolWindowMessageList");
            this.toolWindowMessageList.Name = "toolWindowMessageList";
            this.toolWindowMessageList.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.helpProvider.SetShowHelp(this.toolWindowMessageList, ((bool)(resources.GetObject("toolWindowMessageList.ShowHelp"))));
            this.toolWindowMessageList.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.None;
            // 
            // gridViewMessageList
            // 
            resources.ApplyResources(this.gridViewMessageList, "gridViewMessageList");
            // 
            // gridViewMessageList.MasterTemplate
            // 
            this.gridViewMessageList.MasterTemplate.AllowAddNewRow = false;
            this.gridViewMessageList.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewMessageList.MasterTemplate.AllowColumnChooser = false;
            this.gridViewMessageList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewMessageList.MasterTemplate.AllowColumnReorder = false;
            this.gridViewMessageList.MasterTemplate.AllowDeleteRow = false;
            this.gridViewMessageList.MasterTemplate.AllowDragToGroup = false;
            this.gridViewMessageList.MasterTemplate.AllowEditRow = false;
            this.gridViewMessageList.MasterTemplate.EnableGrouping = false;
            this.gridViewMessageList.MasterTemplate.EnableSorting = false;
            this.gridViewMessageList.MasterTemplate.ShowFilteringRow = false;
            this.gridViewMessageList.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridViewMessageList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewMessageList.Name = "gridViewMessageList";
            this.gridViewMessageList.ReadOnly = true;
            this.gridViewMessageList.ShowGroupPanel = false;
            this.helpProvider.SetShowHelp(this.gridViewMessageList, ((bool)(resources.GetObject("gridViewMessageList.ShowHelp"))));
            // 
            // pnlLogFilter
            // 
            this.pnlLogFilter.Controls.Add(this.btnLogViewerDebug1);
            this.pnlLogFilter.Controls.Add(this.btnLogViewerInformation);
            this.pnlLogFilter.Controls.Add(this.btnLogViewerWarning);
            this.pnlLogFilter.Controls.Add(this.btnLogViewerError);
            this.pnlLogFilter.Controls.Add(this.btnLogViewerClear);
            this.pnlLogFilter.Controls.Add(this.logViewerButtonPausePlay);
            resources.ApplyResources(this.pnlLogFilter, "pnlLogFilter");
            this.pnlLogFilter.Name = "pnlLogFilter";
            this.helpProvider.SetShowHelp(this.pnlLogFilter, ((bool)(resources.GetObject("pnlLogFilter.ShowHelp"))));
            // 
            // btnLogViewerDebug1
            // 
            this.btnLogViewerDebug1.Image = global::Userinterface.IconsFormMain.Srv_Debug1;
            resources.ApplyResources(this.btnLogViewerDebug1, "btnLogViewerDebug1");
            this.btnLogViewerDebug1.Name = "btnLogViewerDebug1";
            this.btnLogViewerDebug1.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.btnLogViewerFilterToggle_ToggleStateChanging);
            // 
            // btnLogViewerInformation
            // 
            this.btnLogViewerInformation.Image = global::Userinterface.IconsFormMain.Info;
            resources.ApplyResources(this.btnLogViewerInformation, "btnLogViewerInformation");
            this.btnLogViewerInformation.Name = "btnLogViewerInformation";
            this.helpProvider.SetShowHelp(this.btnLogViewerInformation, ((bool)(resources.GetObject("btnLogViewerInformation.ShowHelp"))));
            this.btnLogViewerInformation.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.btnLogViewerFilterToggle_ToggleStateChanging);
            // 
            // btnLogViewerWarning
            // 
            this.btnLogViewerWarning.Image = global::Userinterface.IconsFormMain.Warning;
            resources.ApplyResources(this.btnLogViewerWarning, "btnLogViewerWarning");
            this.btnLogViewerWarning.Name = "btnLogViewerWarning";
            this.helpProvider.SetShowHelp(this.btnLogViewerWarning, ((bool)(resources.GetObject("btnLogViewerWarning.ShowHelp"))));
            this.btnLogViewerWarning.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.btnLogViewerFilterToggle_ToggleStateChanging);
            // 
            // btnLogViewerError
            // 
            this.btnLogViewerError.Image = global::Userinterface.IconsFormMain.Error;
            resources.ApplyResources(this.btnLogViewerError, "btnLogViewerError");
            this.btnLogViewerError.Name = "btnLogViewerError";
            this.helpProvider.SetShowHelp(this.btnLogViewerError, ((bool)(resources.GetObject("btnLogViewerError.ShowHelp"))));
            this.btnLogViewerError.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.btnLogViewerFilterToggle_ToggleStateChanging);
            // 
            // btnLogViewerClear
            // 
            this.btnLogViewerClear.Image = global::Userinterface.IconsFormMain.Clear_List;
            resources.ApplyResources(this.btnLogViewerClear, "btnLogViewerClear");
            this.btnLogViewerClear.Name = "btnLogViewerClear";
            this.helpProvider.SetShowHelp(this.btnLogViewerClear, ((bool)(resources.GetObject("btnLogViewerClear.ShowHelp"))));
            this.btnLogViewerClear.Click += new System.EventHandler(this.btnLogViewerClear_Click);
            // 
            // logViewerButtonPausePlay
            // 
            this.logViewerButtonPausePlay.Image = global::Userinterface.IconsFormMain.Pause;
            resources.ApplyResources(this.logViewerButtonPausePlay, "logViewerButtonPausePlay");
            this.logViewerButtonPausePlay.Name = "logViewerButtonPausePlay";
            this.helpProvider.SetShowHelp(this.logViewerButtonPausePlay, ((bool)(resources.GetObject("logViewerButtonPausePlay.ShowHelp"))));
            this.logViewerButtonPausePlay.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.logViewerButtonPausePlay_ToggleStateChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.CausesValidation = false;
            this.splitContainer1.Controls.Add(this.toolTabStripObjectTree);
            this.splitContainer1.Controls.Add(this.documentContainer);
            this.splitContainer1.IsCleanUpTarget = true;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitContainer1, ((bool)(resources.GetObject("splitContainer1.ShowHelp"))));
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabStop = false;
            // 
            // toolTabStripObjectTree
            // 
            this.toolTabStripObjectTree.CanUpdateChildIndex = true;
            this.toolTabStripObjectTree.CausesValidation = false;
            this.toolTabStripObjectTree.Controls.Add(this.toolWindowTreeView);
            resources.ApplyResources(this.toolTabStripObjectTree, "toolTabStripObjectTree");
            this.toolTabStripObjectTree.Name = "toolTabStripObjectTree";
            this.toolTabStripObjectTree.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStripObjectTree.SelectedIndex = 0;
            this.helpProvider.SetShowHelp(this.toolTabStripObjectTree, ((bool)(resources.GetObject("toolTabStripObjectTree.ShowHelp"))));
            this.toolTabStripObjectTree.SizeInfo.SplitterCorrection = new System.Drawing.Size(84, 0);
            this.toolTabStripObjectTree.TabStop = false;
            // 
            // toolWindowTreeView
            // 
            this.toolWindowTreeView.Caption = null;
            this.toolWindowTreeView.Controls.Add(this.treeViewObjects);
            this.toolWindowTreeView.Controls.Add(this.commandBarObjectTree);
            this.toolWindowTreeView.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            resources.ApplyResources(this.toolWindowTreeView, "toolWindowTreeView");
            this.toolWindowTreeView.Name = "toolWindowTreeView";
            this.toolWindowTreeView.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.helpProvider.SetShowHelp(this.toolWindowTreeView, ((bool)(resources.GetObject("toolWindowTreeView.ShowHelp"))));
            // 
            // treeViewObjects
            // 
            this.treeViewObjects.AllowDragDrop = true;
            resources.ApplyResources(this.treeViewObjects, "treeViewObjects");
            this.treeViewObjects.Name = "treeViewObjects";
            this.helpProvider.SetShowHelp(this.treeViewObjects, ((bool)(resources.GetObject("treeViewObjects.ShowHelp"))));
            this.treeViewObjects.ShowNodeToolTips = true;
            this.treeViewObjects.SpacingBetweenNodes = -1;
            this.treeViewObjects.ToggleMode = Telerik.WinControls.UI.ToggleMode.None;
            this.treeViewObjects.ItemDrag += new Telerik.WinControls.UI.RadTreeView.ItemDragHandler(this.treeViewObjects_ItemDrag);
            this.treeViewObjects.DragEnded += new Telerik.WinControls.UI.RadTreeView.DragEndedHandler(this.treeViewObjects_DragEnded);
            this.treeViewObjects.SelectedNodeChanging += new Telerik.WinControls.UI.RadTreeView.RadTreeViewCancelEventHandler(this.treeViewObjects_SelectedNodeChanging);
            this.treeViewObjects.SelectedNodesChanged += new System.EventHandler<Telerik.WinControls.UI.RadTreeViewEventArgs>(this.treeViewObjects_SelectedNodesChanged);
            this.treeViewObjects.NodeMouseClick += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.treeViewObjects_NodeMouseClick);
            this.treeViewObjects.NodeMouseDoubleClick += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.treeViewObjects_NodeMouseDoubleClick);
            this.treeViewObjects.NodeExpandedChanging += new Telerik.WinControls.UI.RadTreeView.RadTreeViewCancelEventHandler(this.treeViewObjects_NodeExpandedChanging);
            this.treeViewObjects.NodeFormatting += new Telerik.WinControls.UI.TreeNodeFormattingEventHandler(this.treeViewObjects_NodeFormatting);
            this.treeViewObjects.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.treeViewObjects_ToolTipTextNeeded);
            this.treeViewObjects.Initialized += new System.EventHandler(this.treeViewObjects_Initialized);
            this.treeViewObjects.Enter += new System.EventHandler(this.treeViewObjects_Enter);
            this.treeViewObjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewObjects_MouseDown);
            // 
            // commandBarObjectTree
            // 
            resources.ApplyResources(this.commandBarObjectTree, "commandBarObjectTree");
            this.commandBarObjectTree.Name = "commandBarObjectTree";
            this.commandBarObjectTree.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElementObjectTree});
            this.helpProvider.SetShowHelp(this.commandBarObjectTree, ((bool)(resources.GetObject("commandBarObjectTree.ShowHelp"))));
            // 
            // commandBarRowElementObjectTree
            // 
            resources.ApplyResources(this.commandBarRowElementObjectTree, "commandBarRowElementObjectTree");
            this.commandBarRowElementObjectTree.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElementObjectTree.Name = "commandBarRowElementObjectTree";
            this.commandBarRowElementObjectTree.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElementObjectTree});
            // 
            // commandBarStripElementObjectTree
            // 
            resources.ApplyResources(this.commandBarStripElementObjectTree, "commandBarStripElementObjectTree");
            this.commandBarStripElementObjectTree.Grip.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("resource.Alignment")));
            this.commandBarStripElementObjectTree.Grip.AngleTransform = ((float)(resources.GetObject("resource.AngleTransform")));
            this.commandBarStripElementObjectTree.Grip.FlipText = ((bool)(resources.GetObject("resource.FlipText")));
            this.commandBarStripElementObjectTree.Grip.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin")));
            this.commandBarStripElementObjectTree.Grip.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Padding")));
            this.commandBarStripElementObjectTree.Grip.RightToLeft = ((bool)(resources.GetObject("resource.RightToLeft")));
            this.commandBarStripElementObjectTree.Grip.Text = resources.GetString("resource.Text");
            this.commandBarStripElementObjectTree.Grip.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("resource.TextOrientation")));
            this.commandBarStripElementObjectTree.Grip.TextWrap = ((bool)(resources.GetObject("resource.TextWrap")));
            this.commandBarStripElementObjectTree.Grip.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElementObjectTree.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.treeViewCommandBarDropDownListObjects,
            this.treeViewCommandBarDropDownListView});
            this.commandBarStripElementObjectTree.Name = "commandBarStripElementObjectTree";
            this.commandBarStripElementObjectTree.OverflowButton.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("resource.Alignment1")));
            this.commandBarStripElementObjectTree.OverflowButton.AngleTransform = ((float)(resources.GetObject("resource.AngleTransform1")));
            this.commandBarStripElementObjectTree.OverflowButton.FlipText = ((bool)(resources.GetObject("resource.FlipText1")));
            this.commandBarStripElementObjectTree.OverflowButton.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin1")));
            this.commandBarStripElementObjectTree.OverflowButton.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Padding1")));
            this.commandBarStripElementObjectTree.OverflowButton.RightToLeft = ((bool)(resources.GetObject("resource.RightToLeft1")));
            this.commandBarStripElementObjectTree.OverflowButton.Text = resources.GetString("resource.Text1");
            this.commandBarStripElementObjectTree.OverflowButton.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("resource.TextOrientation1")));
            this.commandBarStripElementObjectTree.OverflowButton.TextWrap = ((bool)(resources.GetObject("resource.TextWrap1")));
            this.commandBarStripElementObjectTree.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            ((Telerik.WinControls.UI.LightVisualElement)(this.commandBarStripElementObjectTree.GetChildAt(0))).TextWrap = ((bool)(resources.GetObject("resource.TextWrap2")));
            ((Telerik.WinControls.RadItem)(this.commandBarStripElementObjectTree.GetChildAt(0))).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("resource.TextOrientation2")));
            ((Telerik.WinControls.RadItem)(this.commandBarStripElementObjectTree.GetChildAt(0))).FlipText = ((bool)(resources.GetObject("resource.FlipText2")));
            ((Telerik.WinControls.RadItem)(this.commandBarStripElementObjectTree.GetChildAt(0))).Text = resources.GetString("resource.Text2");
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(0))).Padding = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Padding2")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(0))).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin2")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(0))).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("resource.Alignment2")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(0))).RightToLeft = ((bool)(resources.GetObject("resource.RightToLeft2")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(0))).AngleTransform = ((float)(resources.GetObject("resource.AngleTransform2")));
            ((Telerik.WinControls.UI.LightVisualElement)(this.commandBarStripElementObjectTree.GetChildAt(2))).TextWrap = ((bool)(resources.GetObject("resource.TextWrap3")));
            ((Telerik.WinControls.RadItem)(this.commandBarStripElementObjectTree.GetChildAt(2))).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("resource.TextOrientation3")));
            ((Telerik.WinControls.RadItem)(this.commandBarStripElementObjectTree.GetChildAt(2))).FlipText = ((bool)(resources.GetObject("resource.FlipText3")));
            ((Telerik.WinControls.RadItem)(this.commandBarStripElementObjectTree.GetChildAt(2))).Text = resources.GetString("resource.Text3");
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(2))).Padding = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Padding3")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(2))).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("resource.Margin3")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(2))).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("resource.Alignment3")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(2))).RightToLeft = ((bool)(resources.GetObject("resource.RightToLeft3")));
            ((Telerik.WinControls.RadElement)(this.commandBarStripElementObjectTree.GetChildAt(2))).AngleTransform = ((float)(resources.GetObject("resource.AngleTransform3")));
            // 
            // treeViewCommandBarDropDownListObjects
            // 
            resources.ApplyResources(this.treeViewCommandBarDropDownListObjects, "treeViewCommandBarDropDownListObjects");
            this.treeViewCommandBarDropDownListObjects.AutoSize = false;
            this.treeViewCommandBarDropDownListObjects.Bounds = new System.Drawing.Rectangle(0, 0, 20, 22);
            this.treeViewCommandBarDropDownListObjects.DropDownAnimationEnabled = true;
            this.treeViewCommandBarDropDownListObjects.MaxDropDownItems = 0;
            this.treeViewCommandBarDropDownListObjects.MinSize = new System.Drawing.Size(20, 20);
            this.treeViewCommandBarDropDownListObjects.Name = "treeViewCommandBarDropDownListObjects";
            this.treeViewCommandBarDropDownListObjects.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // treeViewCommandBarDropDownListView
            // 
            resources.ApplyResources(this.treeViewCommandBarDropDownListView, "treeViewCommandBarDropDownListView");
            this.treeViewCommandBarDropDownListView.AutoSize = false;
            this.treeViewCommandBarDropDownListView.Bounds = new System.Drawing.Rectangle(0, 0, 120, 22);
            this.treeViewCommandBarDropDownListView.DropDownAnimationEnabled = true;
            this.treeViewCommandBarDropDownListView.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "Collaps Channels";
            radListDataItem2.Text = "Expand Channels";
            this.treeViewCommandBarDropDownListView.Items.Add(radListDataItem1);
            this.treeViewCommandBarDropDownListView.Items.Add(radListDataItem2);
            this.treeViewCommandBarDropDownListView.MaxDropDownItems = 0;
            this.treeViewCommandBarDropDownListView.MinSize = new System.Drawing.Size(120, 22);
            this.treeViewCommandBarDropDownListView.Name = "treeViewCommandBarDropDownListView";
            this.treeViewCommandBarDropDownListView.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.treeViewCommandBarDropDownListView_SelectedIndexChanging);
            // 
            // documentContainer
            // 
            this.documentContainer.Name = "documentContainer";
            this.documentContainer.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.documentContainer, ((bool)(resources.GetObject("documentContainer.ShowHelp"))));
            this.documentContainer.SizeInfo.AbsoluteSize = new System.Drawing.Size(871, 200);
            this.documentContainer.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer.SizeInfo.SplitterCorrection = new System.Drawing.Size(-84, 0);
            this.documentContainer.SplitterWidth = 2;
            resources.ApplyResources(this.documentContainer, "documentContainer");
            // 
            // toolTabStripLists
            // 
            this.toolTabStripLists.CanUpdateChildIndex = true;
            this.toolTabStripLists.CausesValidation = false;
            this.toolTabStripLists.Controls.Add(this.toolWindowMessageList);
            resources.ApplyResources(this.toolTabStripLists, "toolTabStripLists");
            this.toolTabStripLists.Name = "toolTabStripLists";
            this.toolTabStripLists.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStripLists.SelectedIndex = 0;
            this.helpProvider.SetShowHelp(this.toolTabStripLists, ((bool)(resources.GetObject("toolTabStripLists.ShowHelp"))));
            this.toolTabStripLists.TabStop = false;
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.helpProvider.SetShowHelp(this.progressBar, ((bool)(resources.GetObject("progressBar.ShowHelp"))));
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // ribbonBarGroupInsert
            // 
            resources.ApplyResources(this.ribbonBarGroupInsert, "ribbonBarGroupInsert");
            this.ribbonBarGroupInsert.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.dropDownButtonElementChannel});
            this.ribbonBarGroupInsert.Name = "ribbonBarGroupInsert";
            // 
            // dropDownButtonElementChannel
            // 
            resources.ApplyResources(this.dropDownButtonElementChannel, "dropDownButtonElementChannel");
            this.dropDownButtonElementChannel.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.dropDownButtonElementChannel.ArrowPosition = Telerik.WinControls.UI.DropDownButtonArrowPosition.Right;
            this.dropDownButtonElementChannel.DropDownDirection = Telerik.WinControls.UI.RadDirection.Right;
            this.dropDownButtonElementChannel.ExpandArrowButton = false;
            this.dropDownButtonElementChannel.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuHeaderItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuHeaderItem2,
            this.menuItem8,
            this.menuItem9,
            this.menuHeaderItem3,
            this.menuItem11,
            this.menuItem12,
            this.menuHeaderItem4,
            this.menuItem13});
            this.dropDownButtonElementChannel.Name = "dropDownButtonElementChannel";
            // 
            // menuHeaderItem1
            // 
            resources.ApplyResources(this.menuHeaderItem1, "menuHeaderItem1");
            this.menuHeaderItem1.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.menuHeaderItem1.Name = "menuHeaderItem1";
            // 
            // menuItem2
            // 
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.Name = "menuItem2";
            // 
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
            this.menuItem3.Name = "menuItem3";
            // 
            // menuHeaderItem2
            // 
            resources.ApplyResources(this.menuHeaderItem2, "menuHeaderItem2");
            this.menuHeaderItem2.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.menuHeaderItem2.Name = "menuHeaderItem2";
            // 
            // menuItem8
            // 
            resources.ApplyResources(this.menuItem8, "menuItem8");
            this.menuItem8.Name = "menuItem8";
            // 
            // menuItem9
            // 
            resources.ApplyResources(this.menuItem9, "menuItem9");
            this.menuItem9.Name = "menuItem9";
            // 
            // menuHeaderItem3
            // 
            resources.ApplyResources(this.menuHeaderItem3, "menuHeaderItem3");
            this.menuHeaderItem3.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.menuHeaderItem3.Name = "menuHeaderItem3";
            // 
            // menuItem11
            // 
            resources.ApplyResources(this.menuItem11, "menuItem11");
            this.menuItem11.Name = "menuItem11";
            // 
            // menuItem12
            // 
            resources.ApplyResources(this.menuItem12, "menuItem12");
            this.menuItem12.Name = "menuItem12";
            // 
            // menuHeaderItem4
            // 
            resources.ApplyResources(this.menuHeaderItem4, "menuHeaderItem4");
            this.menuHeaderItem4.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.menuHeaderItem4.Name = "menuHeaderItem4";
            // 
            // menuItem13
            // 
            resources.ApplyResources(this.menuItem13, "menuItem13");
            this.menuItem13.Name = "menuItem13";
            // 
            // timerStatusUpdate
            // 
            this.timerStatusUpdate.Interval = 1000;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // ribbonBar
            // 
            this.ribbonBar.ApplicationMenuStyle = Telerik.WinControls.UI.ApplicationMenuStyle.BackstageView;
            this.ribbonBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ribbonBar.BackstageControl = this.ribbonBarBackstageView;
            this.ribbonBar.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1,
            this.ribbonTab2});
            this.ribbonBar.ExitButton.Text = resources.GetString("ribbonBar.ExitButton.Text");
            this.ribbonBar.LocalizationSettings.LayoutModeText = resources.GetString("ribbonBar.LocalizationSettings.LayoutModeText");
            resources.ApplyResources(this.ribbonBar, "ribbonBar");
            this.ribbonBar.Name = "ribbonBar";
            this.ribbonBar.OptionsButton.Text = resources.GetString("ribbonBar.OptionsButton.Text");
            this.ribbonBar.QuickAccessToolBarItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElementQuickAccessToolbarNew,
            this.buttonElementQuickAccessToolbarOpen,
            this.buttonElementQuickAccessToolbarSave,
            this.buttonElementQuickAccessToolbarSaveAs});
            this.helpProvider.SetShowHelp(this.ribbonBar, ((bool)(resources.GetObject("ribbonBar.ShowHelp"))));
            this.ribbonBar.ShowHelpButton = true;
            this.ribbonBar.StartButtonImage = global::Userinterface.IconsFormMain.Driver_40x21;
            this.ribbonBar.StartMenuRightColumnItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuItem1});
            this.ribbonBar.ThemeName = "IxvaLia";
            ((Telerik.WinControls.UI.RadRibbonBarElement)(this.ribbonBar.GetChildAt(0))).Text = resources.GetString("resource.Text4");
            ((Telerik.WinControls.UI.RadImageButtonElement)(this.ribbonBar.GetChildAt(0).GetChildAt(6).GetChildAt(3))).DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            ((Telerik.WinControls.UI.RadImageButtonElement)(this.ribbonBar.GetChildAt(0).GetChildAt(6).GetChildAt(3))).Image = global::Userinterface.IconsFormMain.Help;
            ((Telerik.WinControls.UI.RadImageButtonElement)(this.ribbonBar.GetChildAt(0).GetChildAt(6).GetChildAt(3))).Text = resources.GetString("resource.Text5");
            ((Telerik.WinControls.UI.RadImageButtonElement)(this.ribbonBar.GetChildAt(0).GetChildAt(6).GetChildAt(3))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // ribbonBarBackstageView
            // 
            this.ribbonBarBackstageView.Controls.Add(this.backstageViewPage2);
            this.ribbonBarBackstageView.Controls.Add(this.backstageViewPage1);
            this.ribbonBarBackstageView.EnableKeyMap = true;
            this.ribbonBarBackstageView.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ribbonBarBackstageView.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.backstageButtonItemNewOnline,
            this.backstageButtonItemOpenOnline,
            this.backstageButtonItemSaveOnline,
            this.backstageButtonItemSaveAsOnline,
            this.backstageButtonItemCloseOnline,
            this.backstageTabItemOptions,
            this.backstageTabItemHelp,
            this.backstageButtonItemExit});
            resources.ApplyResources(this.ribbonBarBackstageView, "ribbonBarBackstageView");
            this.ribbonBarBackstageView.Name = "ribbonBarBackstageView";
            this.ribbonBarBackstageView.SelectedItem = this.backstageTabItemOptions;
            this.helpProvider.SetShowHelp(this.ribbonBarBackstageView, ((bool)(resources.GetObject("ribbonBarBackstageView.ShowHelp"))));
            this.ribbonBarBackstageView.ThemeName = "IxvaLia";
            // 
            // backstageViewPage2
            // 
            this.backstageViewPage2.BackColor = System.Drawing.Color.Transparent;
            this.backstageViewPage2.Controls.Add(this.splitContainer3);
            resources.ApplyResources(this.backstageViewPage2, "backstageViewPage2");
            this.backstageViewPage2.Name = "backstageViewPage2";
            this.helpProvider.SetShowHelp(this.backstageViewPage2, ((bool)(resources.GetObject("backstageViewPage2.ShowHelp"))));
            // 
            // splitContainer3
            // 
            this.splitContainer3.Controls.Add(this.splitPanelHelpLeft);
            this.splitContainer3.Controls.Add(this.splitPanelHelpRight);
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitContainer3, ((bool)(resources.GetObject("splitContainer3.ShowHelp"))));
            this.splitContainer3.TabStop = false;
            // 
            // splitPanelHelpLeft
            // 
            this.splitPanelHelpLeft.Controls.Add(this.separator);
            this.splitPanelHelpLeft.Controls.Add(this.btnHelpAbout);
            this.splitPanelHelpLeft.Controls.Add(this.lblAbout);
            this.splitPanelHelpLeft.Controls.Add(this.btnHelpSupport);
            this.splitPanelHelpLeft.Controls.Add(this.lblSupport);
            resources.ApplyResources(this.splitPanelHelpLeft, "splitPanelHelpLeft");
            this.splitPanelHelpLeft.Name = "splitPanelHelpLeft";
            this.splitPanelHelpLeft.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanelHelpLeft, ((bool)(resources.GetObject("splitPanelHelpLeft.ShowHelp"))));
            this.splitPanelHelpLeft.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.3253138F, 0F);
            this.splitPanelHelpLeft.SizeInfo.SplitterCorrection = new System.Drawing.Size(-311, 0);
            this.splitPanelHelpLeft.TabStop = false;
            // 
            // separator
            // 
            resources.ApplyResources(this.separator, "separator");
            this.separator.Name = "separator";
            this.helpProvider.SetShowHelp(this.separator, ((bool)(resources.GetObject("separator.ShowHelp"))));
            // 
            // btnHelpAbout
            // 
            resources.ApplyResources(this.btnHelpAbout, "btnHelpAbout");
            this.btnHelpAbout.Name = "btnHelpAbout";
            this.helpProvider.SetShowHelp(this.btnHelpAbout, ((bool)(resources.GetObject("btnHelpAbout.ShowHelp"))));
            this.btnHelpAbout.Click += new System.EventHandler(this.btnHelpAbout_Click);
            // 
            // lblAbout
            // 
            resources.ApplyResources(this.lblAbout, "lblAbout");
            this.lblAbout.Name = "lblAbout";
            this.helpProvider.SetShowHelp(this.lblAbout, ((bool)(resources.GetObject("lblAbout.ShowHelp"))));
            // 
            // btnHelpSupport
            // 
            resources.ApplyResources(this.btnHelpSupport, "btnHelpSupport");
            this.btnHelpSupport.Name = "btnHelpSupport";
            this.helpProvider.SetShowHelp(this.btnHelpSupport, ((bool)(resources.GetObject("btnHelpSupport.ShowHelp"))));
            // 
            // lblSupport
            // 
            resources.ApplyResources(this.lblSupport, "lblSupport");
            this.lblSupport.Name = "lblSupport";
            this.helpProvider.SetShowHelp(this.lblSupport, ((bool)(resources.GetObject("lblSupport.ShowHelp"))));
            // 
            // splitPanelHelpRight
            // 
            resources.ApplyResources(this.splitPanelHelpRight, "splitPanelHelpRight");
            this.splitPanelHelpRight.Name = "splitPanelHelpRight";
            this.splitPanelHelpRight.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanelHelpRight, ((bool)(resources.GetObject("splitPanelHelpRight.ShowHelp"))));
            this.splitPanelHelpRight.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.3253138F, 0F);
            this.splitPanelHelpRight.SizeInfo.SplitterCorrection = new System.Drawing.Size(311, 0);
            this.splitPanelHelpRight.TabStop = false;
            // 
            // backstageViewPage1
            // 
            this.backstageViewPage1.BackColor = System.Drawing.Color.Transparent;
            this.backstageViewPage1.Controls.Add(this.splitContainer2);
            resources.ApplyResources(this.backstageViewPage1, "backstageViewPage1");
            this.backstageViewPage1.Name = "backstageViewPage1";
            this.helpProvider.SetShowHelp(this.backstageViewPage1, ((bool)(resources.GetObject("backstageViewPage1.ShowHelp"))));
            // 
            // splitContainer2
            // 
            this.splitContainer2.Controls.Add(this.splitPanelOptionsLeft);
            this.splitContainer2.Controls.Add(this.splitPanelOptionsRight);
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitContainer2, ((bool)(resources.GetObject("splitContainer2.ShowHelp"))));
            this.splitContainer2.TabStop = false;
            // 
            // splitPanelOptionsLeft
            // 
            this.splitPanelOptionsLeft.Controls.Add(this.splitContainer4);
            resources.ApplyResources(this.splitPanelOptionsLeft, "splitPanelOptionsLeft");
            this.splitPanelOptionsLeft.Name = "splitPanelOptionsLeft";
            this.splitPanelOptionsLeft.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanelOptionsLeft, ((bool)(resources.GetObject("splitPanelOptionsLeft.ShowHelp"))));
            this.splitPanelOptionsLeft.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.3254122F, 0F);
            this.splitPanelOptionsLeft.SizeInfo.SplitterCorrection = new System.Drawing.Size(-336, 0);
            this.splitPanelOptionsLeft.TabStop = false;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Controls.Add(this.splitPanel1);
            this.splitContainer4.Controls.Add(this.splitPanel2);
            this.splitContainer4.Controls.Add(this.splitPanel3);
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.helpProvider.SetShowHelp(this.splitContainer4, ((bool)(resources.GetObject("splitContainer4.ShowHelp"))));
            this.splitContainer4.TabStop = false;
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.toggleButtonOptionsGeneral);
            this.splitPanel1.Controls.Add(this.lblPowerTool);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 85);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2026343F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -318);
            this.splitPanel1.TabStop = false;
            // 
            // toggleButtonOptionsGeneral
            // 
            resources.ApplyResources(this.toggleButtonOptionsGeneral, "toggleButtonOptionsGeneral");
            this.toggleButtonOptionsGeneral.Name = "toggleButtonOptionsGeneral";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsGeneral, ((bool)(resources.GetObject("toggleButtonOptionsGeneral.ShowHelp"))));
            this.toggleButtonOptionsGeneral.Click += new System.EventHandler(this.toggleButtonGeneral_Click);
            // 
            // lblPowerTool
            // 
            resources.ApplyResources(this.lblPowerTool, "lblPowerTool");
            this.lblPowerTool.Name = "lblPowerTool";
            this.helpProvider.SetShowHelp(this.lblPowerTool, ((bool)(resources.GetObject("lblPowerTool.ShowHelp"))));
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.toggleButtonOptionsSetupRunMode);
            this.splitPanel2.Controls.Add(this.lblS7ADrvSetup);
            this.splitPanel2.Controls.Add(this.toggleButtonOptionsSetupPaths);
            this.splitPanel2.Controls.Add(this.toggleButtonOptionsSetupAdvanced);
            this.splitPanel2.Controls.Add(this.toggleButtonOptionsSetupLogging);
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 201);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.06810244F);
            this.splitPanel2.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -82);
            this.splitPanel2.TabStop = false;
            // 
            // toggleButtonOptionsSetupRunMode
            // 
            resources.ApplyResources(this.toggleButtonOptionsSetupRunMode, "toggleButtonOptionsSetupRunMode");
            this.toggleButtonOptionsSetupRunMode.Name = "toggleButtonOptionsSetupRunMode";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsSetupRunMode, ((bool)(resources.GetObject("toggleButtonOptionsSetupRunMode.ShowHelp"))));
            this.toggleButtonOptionsSetupRunMode.Click += new System.EventHandler(this.toggleButtonOptionsSetupRunMode_Click);
            // 
            // lblS7ADrvSetup
            // 
            resources.ApplyResources(this.lblS7ADrvSetup, "lblS7ADrvSetup");
            this.lblS7ADrvSetup.Name = "lblS7ADrvSetup";
            this.helpProvider.SetShowHelp(this.lblS7ADrvSetup, ((bool)(resources.GetObject("lblS7ADrvSetup.ShowHelp"))));
            // 
            // toggleButtonOptionsSetupPaths
            // 
            resources.ApplyResources(this.toggleButtonOptionsSetupPaths, "toggleButtonOptionsSetupPaths");
            this.toggleButtonOptionsSetupPaths.Name = "toggleButtonOptionsSetupPaths";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsSetupPaths, ((bool)(resources.GetObject("toggleButtonOptionsSetupPaths.ShowHelp"))));
            this.toggleButtonOptionsSetupPaths.Click += new System.EventHandler(this.toggleButtonOptionsSetupPaths_Click);
            // 
            // toggleButtonOptionsSetupAdvanced
            // 
            resources.ApplyResources(this.toggleButtonOptionsSetupAdvanced, "toggleButtonOptionsSetupAdvanced");
            this.toggleButtonOptionsSetupAdvanced.Name = "toggleButtonOptionsSetupAdvanced";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsSetupAdvanced, ((bool)(resources.GetObject("toggleButtonOptionsSetupAdvanced.ShowHelp"))));
            this.toggleButtonOptionsSetupAdvanced.Click += new System.EventHandler(this.toggleButtonOptionsSetupAdvanced_Click);
            // 
            // toggleButtonOptionsSetupLogging
            // 
            resources.ApplyResources(this.toggleButtonOptionsSetupLogging, "toggleButtonOptionsSetupLogging");
            this.toggleButtonOptionsSetupLogging.Name = "toggleButtonOptionsSetupLogging";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsSetupLogging, ((bool)(resources.GetObject("toggleButtonOptionsSetupLogging.ShowHelp"))));
            this.toggleButtonOptionsSetupLogging.Click += new System.EventHandler(this.toggleButtonOptionsSetupLogging_Click);
            // 
            // splitPanel3
            // 
            this.splitPanel3.Controls.Add(this.lblOPCUASrvSetup);
            this.splitPanel3.Controls.Add(this.toggleButtonOptionsDriver);
            this.splitPanel3.Controls.Add(this.toggleButtonOptionsCertificate);
            this.splitPanel3.Controls.Add(this.toggleButtonOptionsTrustList);
            resources.ApplyResources(this.splitPanel3, "splitPanel3");
            this.splitPanel3.Name = "splitPanel3";
            this.splitPanel3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.helpProvider.SetShowHelp(this.splitPanel3, ((bool)(resources.GetObject("splitPanel3.ShowHelp"))));
            this.splitPanel3.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 701);
            this.splitPanel3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.07857975F);
            this.splitPanel3.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 400);
            this.splitPanel3.TabStop = false;
            // 
            // lblOPCUASrvSetup
            // 
            resources.ApplyResources(this.lblOPCUASrvSetup, "lblOPCUASrvSetup");
            this.lblOPCUASrvSetup.Name = "lblOPCUASrvSetup";
            this.helpProvider.SetShowHelp(this.lblOPCUASrvSetup, ((bool)(resources.GetObject("lblOPCUASrvSetup.ShowHelp"))));
            // 
            // toggleButtonOptionsDriver
            // 
            resources.ApplyResources(this.toggleButtonOptionsDriver, "toggleButtonOptionsDriver");
            this.toggleButtonOptionsDriver.Name = "toggleButtonOptionsDriver";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsDriver, ((bool)(resources.GetObject("toggleButtonOptionsDriver.ShowHelp"))));
            this.toggleButtonOptionsDriver.Click += new System.EventHandler(this.toggleButtonOptionsDriver_Click);
            // 
            // toggleButtonOptionsCertificate
            // 
            resources.ApplyResources(this.toggleButtonOptionsCertificate, "toggleButtonOptionsCertificate");
            this.toggleButtonOptionsCertificate.Name = "toggleButtonOptionsCertificate";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsCertificate, ((bool)(resources.GetObject("toggleButtonOptionsCertificate.ShowHelp"))));
            this.toggleButtonOptionsCertificate.Click += new System.EventHandler(this.toggleButtonOptionsCertificate_Click);
            // 
            // toggleButtonOptionsTrustList
            // 
            resources.ApplyResources(this.toggleButtonOptionsTrustList, "toggleButtonOptionsTrustList");
            this.toggleButtonOptionsTrustList.Name = "toggleButtonOptionsTrustList";
            this.helpProvider.SetShowHelp(this.toggleButtonOptionsTrustList, ((bool)(resources.GetObject("toggleButtonOptionsTrustList.ShowHelp"))));
            this.toggleButtonOptionsTrustList.Click += new System.EventHandler(this.toggleButtonOptionsTrustList_Click);
            // 
            // splitPanelOptionsRight
            // 
            resources.ApplyResources(this.splitPanelOptionsRight, "splitPanelOptionsRight");
            this.splitPanelOptionsRight.Name = "splitPanelOptionsRight";
            this.splitPanelOptionsRight.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanelOptionsRight, ((bool)(resources.GetObject("splitPanelOptionsRight.ShowHelp"))));
            this.splitPanelOptionsRight.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.3254122F, 0F);
            this.splitPanelOptionsRight.SizeInfo.SplitterCorrection = new System.Drawing.Size(336, 0);
            this.splitPanelOptionsRight.TabStop = false;
            // 
            // backstageButtonItemNewOnline
            // 
            resources.ApplyResources(this.backstageButtonItemNewOnline, "backstageButtonItemNewOnline");
            this.backstageButtonItemNewOnline.Image = global::Userinterface.IconsFormMain.Add_File;
            this.backstageButtonItemNewOnline.Name = "backstageButtonItemNewOnline";
            this.backstageButtonItemNewOnline.Click += new System.EventHandler(this.backstageButtonItemNewOnline_Click);
            // 
            // backstageButtonItemOpenOnline
            // 
            resources.ApplyResources(this.backstageButtonItemOpenOnline, "backstageButtonItemOpenOnline");
            this.backstageButtonItemOpenOnline.Image = global::Userinterface.IconsFormMain.Folder_Open;
            this.backstageButtonItemOpenOnline.Name = "backstageButtonItemOpenOnline";
            this.backstageButtonItemOpenOnline.Click += new System.EventHandler(this.backstageButtonItemOpeOnline_Click);
            // 
            // backstageButtonItemSaveOnline
            // 
            resources.ApplyResources(this.backstageButtonItemSaveOnline, "backstageButtonItemSaveOnline");
            this.backstageButtonItemSaveOnline.Image = global::Userinterface.IconsFormMain.Save;
            this.backstageButtonItemSaveOnline.Name = "backstageButtonItemSaveOnline";
            this.backstageButtonItemSaveOnline.Click += new System.EventHandler(this.backstageButtonItemSaveOnline_Click);
            // 
            // backstageButtonItemSaveAsOnline
            // 
            resources.ApplyResources(this.backstageButtonItemSaveAsOnline, "backstageButtonItemSaveAsOnline");
            this.backstageButtonItemSaveAsOnline.Image = global::Userinterface.IconsFormMain.Save_As;
            this.backstageButtonItemSaveAsOnline.Name = "backstageButtonItemSaveAsOnline";
            this.backstageButtonItemSaveAsOnline.Click += new System.EventHandler(this.backstageButtonItemSaveAsOnline_Click);
            // 
            // backstageButtonItemCloseOnline
            // 
            resources.ApplyResources(this.backstageButtonItemCloseOnline, "backstageButtonItemCloseOnline");
            this.backstageButtonItemCloseOnline.Name = "backstageButtonItemCloseOnline";
            this.backstageButtonItemCloseOnline.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.backstageButtonItemCloseOnline.Click += new System.EventHandler(this.backstageButtonItemCloseOnline_Click);
            // 
            // backstageTabItemOptions
            // 
            resources.ApplyResources(this.backstageTabItemOptions, "backstageTabItemOptions");
            this.backstageTabItemOptions.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.backstageTabItemOptions.Image = global::Userinterface.IconsFormMain.Settings;
            this.backstageTabItemOptions.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.backstageTabItemOptions.Name = "backstageTabItemOptions";
            this.backstageTabItemOptions.Page = this.backstageViewPage1;
            this.backstageTabItemOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.backstageTabItemOptions.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // backstageTabItemHelp
            // 
            resources.ApplyResources(this.backstageTabItemHelp, "backstageTabItemHelp");
            this.backstageTabItemHelp.Image = global::Userinterface.IconsFormMain.Help;
            this.backstageTabItemHelp.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.backstageTabItemHelp.Name = "backstageTabItemHelp";
            this.backstageTabItemHelp.Page = this.backstageViewPage2;
            this.backstageTabItemHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // backstageButtonItemExit
            // 
            resources.ApplyResources(this.backstageButtonItemExit, "backstageButtonItemExit");
            this.backstageButtonItemExit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.backstageButtonItemExit.Image = global::Userinterface.IconsFormMain.exit;
            this.backstageButtonItemExit.ImageIndex = -1;
            this.backstageButtonItemExit.Name = "backstageButtonItemExit";
            this.backstageButtonItemExit.Click += new System.EventHandler(this.backstageButtonItemExit_Click);
            // 
            // ribbonTab1
            // 
            resources.ApplyResources(this.ribbonTab1, "ribbonTab1");
            this.ribbonTab1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonTab1.IsSelected = true;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonBarGroupClipboard,
            this.ribbonBarGroupAction,
            this.ribbonBarGroup1,
            this.ribbonBarGroup2,
            this.ribbonBarGroupOPCUA,
            this.ribbonBarGroupFIX});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.UseMnemonic = false;
            // 
            // ribbonBarGroupClipboard
            // 
            resources.ApplyResources(this.ribbonBarGroupClipboard, "ribbonBarGroupClipboard");
            this.ribbonBarGroupClipboard.Enabled = false;
            this.ribbonBarGroupClipboard.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElementClipboardCut,
            this.buttonElementClipboardCopy,
            this.buttonElementClipboardPaste});
            this.ribbonBarGroupClipboard.Name = "ribbonBarGroupClipboard";
            this.ribbonBarGroupClipboard.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ribbonBarGroupClipboard.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // buttonElementClipboardCut
            // 
            resources.ApplyResources(this.buttonElementClipboardCut, "buttonElementClipboardCut");
            this.buttonElementClipboardCut.BorderHighlightThickness = 0;
            this.buttonElementClipboardCut.Image = global::Userinterface.IconsFormMain.Cut;
            this.buttonElementClipboardCut.Name = "buttonElementClipboardCut";
            this.buttonElementClipboardCut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // buttonElementClipboardCopy
            // 
            resources.ApplyResources(this.buttonElementClipboardCopy, "buttonElementClipboardCopy");
            this.buttonElementClipboardCopy.BorderHighlightThickness = 0;
            this.buttonElementClipboardCopy.Image = global::Userinterface.IconsFormMain.Copy;
            this.buttonElementClipboardCopy.Name = "buttonElementClipboardCopy";
            this.buttonElementClipboardCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // buttonElementClipboardPaste
            // 
            resources.ApplyResources(this.buttonElementClipboardPaste, "buttonElementClipboardPaste");
            this.buttonElementClipboardPaste.BorderHighlightThickness = 0;
            this.buttonElementClipboardPaste.Image = global::Userinterface.IconsFormMain.Paste;
            this.buttonElementClipboardPaste.Name = "buttonElementClipboardPaste";
            this.buttonElementClipboardPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // ribbonBarGroupAction
            // 
            resources.ApplyResources(this.ribbonBarGroupAction, "ribbonBarGroupAction");
            this.ribbonBarGroupAction.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElementRibbonActionEdit,
            this.buttonElementRibbonActionDuplicate,
            this.buttonElementRibbonActionAppend,
            this.buttonElementRibbonActionInsertAbove,
            this.buttonElementRibbonActionInsertBelow,
            this.buttonElementRibbonActionDelete,
            this.buttonElementRibbonActionChannelAdd,
            this.buttonElementRibbonActionDeviceAdd,
            this.buttonElementRibbonActionDataBlockAdd});
            this.ribbonBarGroupAction.Name = "ribbonBarGroupAction";
            // 
            // buttonElementRibbonActionEdit
            // 
            resources.ApplyResources(this.buttonElementRibbonActionEdit, "buttonElementRibbonActionEdit");
            this.buttonElementRibbonActionEdit.Image = global::Userinterface.IconsFormMain.Edit_32x32;
            this.buttonElementRibbonActionEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionEdit.Name = "buttonElementRibbonActionEdit";
            this.buttonElementRibbonActionEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionEdit.Click += new System.EventHandler(this.buttonElementRibbonActionEdit_Click);
            // 
            // buttonElementRibbonActionDuplicate
            // 
            resources.ApplyResources(this.buttonElementRibbonActionDuplicate, "buttonElementRibbonActionDuplicate");
            this.buttonElementRibbonActionDuplicate.Image = global::Userinterface.IconsFormMain.Duplicate_32x32;
            this.buttonElementRibbonActionDuplicate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionDuplicate.Name = "buttonElementRibbonActionDuplicate";
            this.buttonElementRibbonActionDuplicate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionDuplicate.Click += new System.EventHandler(this.buttonElementRibbonActionDuplicate_Click);
            // 
            // buttonElementRibbonActionAppend
            // 
            resources.ApplyResources(this.buttonElementRibbonActionAppend, "buttonElementRibbonActionAppend");
            this.buttonElementRibbonActionAppend.Image = global::Userinterface.IconsFormMain.Append_32x32;
            this.buttonElementRibbonActionAppend.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionAppend.Name = "buttonElementRibbonActionAppend";
            this.buttonElementRibbonActionAppend.Shape = null;
            this.buttonElementRibbonActionAppend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionAppend.Click += new System.EventHandler(this.buttonElementRibbonActionAppend_Click);
            // 
            // buttonElementRibbonActionInsertAbove
            // 
            resources.ApplyResources(this.buttonElementRibbonActionInsertAbove, "buttonElementRibbonActionInsertAbove");
            this.buttonElementRibbonActionInsertAbove.AutoSize = false;
            this.buttonElementRibbonActionInsertAbove.Bounds = new System.Drawing.Rectangle(0, 0, 54, 68);
            this.buttonElementRibbonActionInsertAbove.Image = global::Userinterface.IconsFormMain.Insert_above_32x32;
            this.buttonElementRibbonActionInsertAbove.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionInsertAbove.Name = "buttonElementRibbonActionInsertAbove";
            this.buttonElementRibbonActionInsertAbove.ShouldPaint = true;
            this.buttonElementRibbonActionInsertAbove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionInsertAbove.TextWrap = true;
            this.buttonElementRibbonActionInsertAbove.Click += new System.EventHandler(this.buttonElementRibbonActionInsertAbove_Click);
            // 
            // buttonElementRibbonActionInsertBelow
            // 
            resources.ApplyResources(this.buttonElementRibbonActionInsertBelow, "buttonElementRibbonActionInsertBelow");
            this.buttonElementRibbonActionInsertBelow.AutoSize = false;
            this.buttonElementRibbonActionInsertBelow.Bounds = new System.Drawing.Rectangle(0, 0, 54, 68);
            this.buttonElementRibbonActionInsertBelow.Image = global::Userinterface.IconsFormMain.Insert_below_32x32;
            this.buttonElementRibbonActionInsertBelow.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionInsertBelow.Name = "buttonElementRibbonActionInsertBelow";
            this.buttonElementRibbonActionInsertBelow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionInsertBelow.TextWrap = true;
            this.buttonElementRibbonActionInsertBelow.Click += new System.EventHandler(this.buttonElementRibbonActionInsertBelow_Click);
            // 
            // buttonElementRibbonActionDelete
            // 
            resources.ApplyResources(this.buttonElementRibbonActionDelete, "buttonElementRibbonActionDelete");
            this.buttonElementRibbonActionDelete.Image = global::Userinterface.IconsFormMain.Delete_32x32;
            this.buttonElementRibbonActionDelete.Name = "buttonElementRibbonActionDelete";
            this.buttonElementRibbonActionDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionDelete.Click += new System.EventHandler(this.buttonElementRibbonActionDelete_Click);
            // 
            // buttonElementRibbonActionChannelAdd
            // 
            resources.ApplyResources(this.buttonElementRibbonActionChannelAdd, "buttonElementRibbonActionChannelAdd");
            this.buttonElementRibbonActionChannelAdd.AutoSize = false;
            this.buttonElementRibbonActionChannelAdd.Bounds = new System.Drawing.Rectangle(0, 0, 62, 68);
            this.buttonElementRibbonActionChannelAdd.Image = global::Userinterface.IconsFormMain.Channel_Add_24x24;
            this.buttonElementRibbonActionChannelAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionChannelAdd.Name = "buttonElementRibbonActionChannelAdd";
            this.buttonElementRibbonActionChannelAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionChannelAdd.TextWrap = true;
            this.buttonElementRibbonActionChannelAdd.Click += new System.EventHandler(this.buttonElementRibbonActionChannelAdd_Click);
            // 
            // buttonElementRibbonActionDeviceAdd
            // 
            resources.ApplyResources(this.buttonElementRibbonActionDeviceAdd, "buttonElementRibbonActionDeviceAdd");
            this.buttonElementRibbonActionDeviceAdd.AutoSize = false;
            this.buttonElementRibbonActionDeviceAdd.Bounds = new System.Drawing.Rectangle(0, 0, 62, 68);
            this.buttonElementRibbonActionDeviceAdd.Image = global::Userinterface.IconsFormMain.Device_add_24x24;
            this.buttonElementRibbonActionDeviceAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionDeviceAdd.Name = "buttonElementRibbonActionDeviceAdd";
            this.buttonElementRibbonActionDeviceAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionDeviceAdd.TextWrap = true;
            this.buttonElementRibbonActionDeviceAdd.Click += new System.EventHandler(this.buttonElementRibbonActionDeviceAdd_Click);
            // 
            // buttonElementRibbonActionDataBlockAdd
            // 
            resources.ApplyResources(this.buttonElementRibbonActionDataBlockAdd, "buttonElementRibbonActionDataBlockAdd");
            this.buttonElementRibbonActionDataBlockAdd.AutoSize = false;
            this.buttonElementRibbonActionDataBlockAdd.Bounds = new System.Drawing.Rectangle(0, 0, 62, 68);
            this.buttonElementRibbonActionDataBlockAdd.Image = global::Userinterface.IconsFormMain.DataBlock_add_24x24;
            this.buttonElementRibbonActionDataBlockAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionDataBlockAdd.Name = "buttonElementRibbonActionDataBlockAdd";
            this.buttonElementRibbonActionDataBlockAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionDataBlockAdd.TextWrap = true;
            this.buttonElementRibbonActionDataBlockAdd.Click += new System.EventHandler(this.buttonElementRibbonActionDataBlockAdd_Click);
            // 
            // ribbonBarGroup1
            // 
            resources.ApplyResources(this.ribbonBarGroup1, "ribbonBarGroup1");
            this.ribbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElementRibbonActionCounterReset});
            this.ribbonBarGroup1.Name = "ribbonBarGroup1";
            // 
            // buttonElementRibbonActionCounterReset
            // 
            resources.ApplyResources(this.buttonElementRibbonActionCounterReset, "buttonElementRibbonActionCounterReset");
            this.buttonElementRibbonActionCounterReset.AutoSize = false;
            this.buttonElementRibbonActionCounterReset.Bounds = new System.Drawing.Rectangle(0, 0, 70, 68);
            this.buttonElementRibbonActionCounterReset.Enabled = false;
            this.buttonElementRibbonActionCounterReset.Image = global::Userinterface.IconsFormMain.Zero;
            this.buttonElementRibbonActionCounterReset.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonElementRibbonActionCounterReset.Name = "buttonElementRibbonActionCounterReset";
            this.buttonElementRibbonActionCounterReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonElementRibbonActionCounterReset.TextWrap = true;
            this.buttonElementRibbonActionCounterReset.Click += new System.EventHandler(this.buttonElementRibbonActionCounterReset_Click);
            // 
            // ribbonBarGroup2
            // 
            resources.ApplyResources(this.ribbonBarGroup2, "ribbonBarGroup2");
            this.ribbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.toggleButtonElementRibbonActionDriverStart,
            this.buttonElementRibbonActionDriverLogo,
            this.toggleButtonElementRibbonActionDriverStop});
            this.ribbonBarGroup2.Name = "ribbonBarGroup2";
            // 
            // toggleButtonElementRibbonActionDriverStart
            // 
            resources.ApplyResources(this.toggleButtonElementRibbonActionDriverStart, "toggleButtonElementRibbonActionDriverStart");
            this.toggleButtonElementRibbonActionDriverStart.Image = global::Userinterface.IconsFormMain.Start;
            this.toggleButtonElementRibbonActionDriverStart.Name = "toggleButtonElementRibbonActionDriverStart";
            this.toggleButtonElementRibbonActionDriverStart.ReadOnly = false;
            this.toggleButtonElementRibbonActionDriverStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toggleButtonElementRibbonActionDriverStart.Click += new System.EventHandler(this.toggleButtonElementRibbonActionDriverStart_Click);
            // 
            // buttonElementRibbonActionDriverLogo
            // 
            resources.ApplyResources(this.buttonElementRibbonActionDriverLogo, "buttonElementRibbonActionDriverLogo");
            this.buttonElementRibbonActionDriverLogo.AutoSize = true;
            this.buttonElementRibbonActionDriverLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.buttonElementRibbonActionDriverLogo.ClickMode = Telerik.WinControls.ClickMode.Release;
            this.buttonElementRibbonActionDriverLogo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonElementRibbonActionDriverLogo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonElementRibbonActionDriverLogo.Image = global::Userinterface.IconsFormMain.Driver_40x40;
            this.buttonElementRibbonActionDriverLogo.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.buttonElementRibbonActionDriverLogo.Name = "buttonElementRibbonActionDriverLogo";
            this.buttonElementRibbonActionDriverLogo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toggleButtonElementRibbonActionDriverStop
            // 
            resources.ApplyResources(this.toggleButtonElementRibbonActionDriverStop, "toggleButtonElementRibbonActionDriverStop");
            this.toggleButtonElementRibbonActionDriverStop.Image = global::Userinterface.IconsFormMain.Stop;
            this.toggleButtonElementRibbonActionDriverStop.Name = "toggleButtonElementRibbonActionDriverStop";
            this.toggleButtonElementRibbonActionDriverStop.ReadOnly = false;
            this.toggleButtonElementRibbonActionDriverStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toggleButtonElementRibbonActionDriverStop.Click += new System.EventHandler(this.toggleButtonElementRibbonActionDriverStop_Click);
            // 
            // ribbonBarGroupOPCUA
            // 
            resources.ApplyResources(this.ribbonBarGroupOPCUA, "ribbonBarGroupOPCUA");
            this.ribbonBarGroupOPCUA.AutoSize = true;
            this.ribbonBarGroupOPCUA.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElementOPCUAConnected,
            this.buttonElementRibbonActionOPCUARestart});
            this.ribbonBarGroupOPCUA.Name = "ribbonBarGroupOPCUA";
            this.ribbonBarGroupOPCUA.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // buttonElementOPCUAConnected
            // 
            resources.ApplyResources(this.buttonElementOPCUAConnected, "buttonElementOPCUAConnected");
            this.buttonElementOPCUAConnected.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonElementOPCUAConnected.Image = global::Userinterface.IconsFormMain.OPC_UA_Logo100x18;
            this.buttonElementOPCUAConnected.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.buttonElementOPCUAConnected.Name = "buttonElementOPCUAConnected";
            this.buttonElementOPCUAConnected.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // buttonElementRibbonActionOPCUARestart
            // 
            resources.ApplyResources(this.buttonElementRibbonActionOPCUARestart, "buttonElementRibbonActionOPCUARestart");
            this.buttonElementRibbonActionOPCUARestart.Image = global::Userinterface.IconsFormMain.Refresh_Fill;
            this.buttonElementRibbonActionOPCUARestart.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonElementRibbonActionOPCUARestart.Name = "buttonElementRibbonActionOPCUARestart";
            this.buttonElementRibbonActionOPCUARestart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonElementRibbonActionOPCUARestart.Click += new System.EventHandler(this.buttonElementRibbonActionOPCUARestart_Click_1);
            // 
            // ribbonBarGroupFIX
            // 
            resources.ApplyResources(this.ribbonBarGroupFIX, "ribbonBarGroupFIX");
            this.ribbonBarGroupFIX.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.buttonElementIFixConn});
            this.ribbonBarGroupFIX.Name = "ribbonBarGroupFIX";
            this.ribbonBarGroupFIX.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // buttonElementIFixConn
            // 
            resources.ApplyResources(this.buttonElementIFixConn, "buttonElementIFixConn");
            this.buttonElementIFixConn.BorderHighlightThickness = 1;
            this.buttonElementIFixConn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonElementIFixConn.Image = global::Userinterface.IconsFormMain.iFIX_Logo;
            this.buttonElementIFixConn.Name = "buttonElementIFixConn";
            this.buttonElementIFixConn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // ribbonTab2
            // 
            resources.ApplyResources(this.ribbonTab2, "ribbonTab2");
            this.ribbonTab2.IsSelected = false;
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonBarGroup3,
            this.ribbonBarGroup4});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.UseMnemonic = false;
            // 
            // ribbonBarGroup3
            // 
            resources.ApplyResources(this.ribbonBarGroup3, "ribbonBarGroup3");
            this.ribbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonHelpBtnICSHomepage,
            this.ribbonHelpBtnCustomerSupport});
            this.ribbonBarGroup3.Name = "ribbonBarGroup3";
            // 
            // ribbonHelpBtnICSHomepage
            // 
            resources.ApplyResources(this.ribbonHelpBtnICSHomepage, "ribbonHelpBtnICSHomepage");
            this.ribbonHelpBtnICSHomepage.Image = global::Userinterface.IconsFormMain.Web;
            this.ribbonHelpBtnICSHomepage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonHelpBtnICSHomepage.MaxSize = new System.Drawing.Size(80, 0);
            this.ribbonHelpBtnICSHomepage.Name = "ribbonHelpBtnICSHomepage";
            this.ribbonHelpBtnICSHomepage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonHelpBtnICSHomepage.TextWrap = true;
            this.ribbonHelpBtnICSHomepage.Click += new System.EventHandler(this.ribbonHelpBtnICSHomepage_Click);
            // 
            // ribbonHelpBtnCustomerSupport
            // 
            resources.ApplyResources(this.ribbonHelpBtnCustomerSupport, "ribbonHelpBtnCustomerSupport");
            this.ribbonHelpBtnCustomerSupport.Image = global::Userinterface.IconsFormMain.Mailer;
            this.ribbonHelpBtnCustomerSupport.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonHelpBtnCustomerSupport.MaxSize = new System.Drawing.Size(80, 0);
            this.ribbonHelpBtnCustomerSupport.Name = "ribbonHelpBtnCustomerSupport";
            this.ribbonHelpBtnCustomerSupport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonHelpBtnCustomerSupport.TextWrap = true;
            this.ribbonHelpBtnCustomerSupport.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // ribbonBarGroup4
            // 
            resources.ApplyResources(this.ribbonBarGroup4, "ribbonBarGroup4");
            this.ribbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonBtnOnlineHelp,
            this.ribbonBtnHelpAbout});
            this.ribbonBarGroup4.Name = "ribbonBarGroup4";
            // 
            // ribbonBtnOnlineHelp
            // 
            resources.ApplyResources(this.ribbonBtnOnlineHelp, "ribbonBtnOnlineHelp");
            this.ribbonBtnOnlineHelp.Image = global::Userinterface.IconsFormMain.Help1;
            this.ribbonBtnOnlineHelp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonBtnOnlineHelp.MaxSize = new System.Drawing.Size(80, 0);
            this.ribbonBtnOnlineHelp.Name = "ribbonBtnOnlineHelp";
            this.ribbonBtnOnlineHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonBtnOnlineHelp.TextWrap = true;
            this.ribbonBtnOnlineHelp.Click += new System.EventHandler(this.ribbonBtnOnlineHelp_Click);
            // 
            // ribbonBtnHelpAbout
            // 
            resources.ApplyResources(this.ribbonBtnHelpAbout, "ribbonBtnHelpAbout");
            this.ribbonBtnHelpAbout.Image = global::Userinterface.IconsFormMain.HelpAbout;
            this.ribbonBtnHelpAbout.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonBtnHelpAbout.MaxSize = new System.Drawing.Size(90, 0);
            this.ribbonBtnHelpAbout.Name = "ribbonBtnHelpAbout";
            this.ribbonBtnHelpAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonBtnHelpAbout.TextWrap = true;
            this.ribbonBtnHelpAbout.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.ribbonBtnHelpAbout.Click += new System.EventHandler(this.ribbonBtnHelpAbout_Click);
            // 
            // buttonElementQuickAccessToolbarNew
            // 
            resources.ApplyResources(this.buttonElementQuickAccessToolbarNew, "buttonElementQuickAccessToolbarNew");
            this.buttonElementQuickAccessToolbarNew.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.buttonElementQuickAccessToolbarNew.Image = global::Userinterface.IconsFormMain.Add_File;
            this.buttonElementQuickAccessToolbarNew.Name = "buttonElementQuickAccessToolbarNew";
            this.buttonElementQuickAccessToolbarNew.StretchHorizontally = false;
            this.buttonElementQuickAccessToolbarNew.StretchVertically = false;
            this.buttonElementQuickAccessToolbarNew.Click += new System.EventHandler(this.buttonElementQuickAccessToolbarNew_Click);
            // 
            // buttonElementQuickAccessToolbarOpen
            // 
            resources.ApplyResources(this.buttonElementQuickAccessToolbarOpen, "buttonElementQuickAccessToolbarOpen");
            this.buttonElementQuickAccessToolbarOpen.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.buttonElementQuickAccessToolbarOpen.Image = global::Userinterface.IconsFormMain.Folder_Open;
            this.buttonElementQuickAccessToolbarOpen.Name = "buttonElementQuickAccessToolbarOpen";
            this.buttonElementQuickAccessToolbarOpen.StretchHorizontally = false;
            this.buttonElementQuickAccessToolbarOpen.StretchVertically = false;
            this.buttonElementQuickAccessToolbarOpen.Click += new System.EventHandler(this.buttonElementQuickAccessToolbarOpen_Click);
            // 
            // buttonElementQuickAccessToolbarSave
            // 
            resources.ApplyResources(this.buttonElementQuickAccessToolbarSave, "buttonElementQuickAccessToolbarSave");
            this.buttonElementQuickAccessToolbarSave.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.buttonElementQuickAccessToolbarSave.Image = global::Userinterface.IconsFormMain.Save;
            this.buttonElementQuickAccessToolbarSave.Name = "buttonElementQuickAccessToolbarSave";
            this.buttonElementQuickAccessToolbarSave.StretchHorizontally = false;
            this.buttonElementQuickAccessToolbarSave.StretchVertically = false;
            this.buttonElementQuickAccessToolbarSave.Click += new System.EventHandler(this.buttonElementQuickAccessToolbarSave_Click);
            // 
            // buttonElementQuickAccessToolbarSaveAs
            // 
            resources.ApplyResources(this.buttonElementQuickAccessToolbarSaveAs, "buttonElementQuickAccessToolbarSaveAs");
            this.buttonElementQuickAccessToolbarSaveAs.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.buttonElementQuickAccessToolbarSaveAs.Image = global::Userinterface.IconsFormMain.Save_As;
            this.buttonElementQuickAccessToolbarSaveAs.Name = "buttonElementQuickAccessToolbarSaveAs";
            this.buttonElementQuickAccessToolbarSaveAs.StretchHorizontally = false;
            this.buttonElementQuickAccessToolbarSaveAs.StretchVertically = false;
            this.buttonElementQuickAccessToolbarSaveAs.Click += new System.EventHandler(this.buttonElementQuickAccessToolbarSaveAs_Click);
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Name = "menuItem1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.helpProvider.SetShowHelp(this.pictureBox1, ((bool)(resources.GetObject("pictureBox1.ShowHelp"))));
            this.pictureBox1.TabStop = false;
            // 
            // dropDownButtonElementPaste
            // 
            resources.ApplyResources(this.dropDownButtonElementPaste, "dropDownButtonElementPaste");
            this.dropDownButtonElementPaste.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.dropDownButtonElementPaste.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.dropDownButtonElementPaste.ExpandArrowButton = false;
            this.dropDownButtonElementPaste.Image = ((global::System.Drawing.Image)(resources.GetObject("dropDownButtonElementPaste.Image")));
            this.dropDownButtonElementPaste.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dropDownButtonElementPaste.Name = "dropDownButtonElementPaste";
            this.dropDownButtonElementPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.dropDownButtonElementPaste.UseCompatibleTextRendering = false;
            // 
            // ribbonFormBehavior
            // 
            this.ribbonFormBehavior.Form = this;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.dock);
            this.Controls.Add(this.ribbonBar);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.ribbonBarBackstageView);
            this.FormBehavior = this.ribbonFormBehavior;
            this.IconScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            this.Name = "CFormMain";
            this.RootElement.ApplyShapeToControl = true;
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadFormMain_FormClosed);
            this.Load += new System.EventHandler(this.RadFormMain_Load);
            this.Shown += new System.EventHandler(this.RadFormMain_Shown);
            this.Resize += new System.EventHandler(this.CFormMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dock)).EndInit();
            this.dock.ResumeLayout(false);
            this.toolWindowMessageList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMessageList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMessageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLogFilter)).EndInit();
            this.pnlLogFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerDebug1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLogViewerClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonPausePlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripObjectTree)).EndInit();
            this.toolTabStripObjectTree.ResumeLayout(false);
            this.toolWindowTreeView.ResumeLayout(false);
            this.toolWindowTreeView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarObjectTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripLists)).EndInit();
            this.toolTabStripLists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarBackstageView)).EndInit();
            this.ribbonBarBackstageView.ResumeLayout(false);
            this.backstageViewPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpLeft)).EndInit();
            this.splitPanelHelpLeft.ResumeLayout(false);
            this.splitPanelHelpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelpAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelpSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpRight)).EndInit();
            this.backstageViewPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsLeft)).EndInit();
            this.splitPanelOptionsLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPowerTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            this.splitPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupRunMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblS7ADrvSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupPaths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsSetupLogging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel3)).EndInit();
            this.splitPanel3.ResumeLayout(false);
            this.splitPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblOPCUASrvSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleButtonOptionsTrustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
