namespace Userinterface
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public partial class RadFormMain : RadForm, IFormUpdate
    {
        #region Designer generated code - InitializeComponent()

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadFormMain));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.imageListLogViewer = new System.Windows.Forms.ImageList(this.components);
            this.imageListRibbon_32_64 = new System.Windows.Forms.ImageList(this.components);
            this.radDock1 = new Telerik.WinControls.UI.Docking.RadDock();
            this.toolWindowMessageList = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.radGridViewMessageList = new Telerik.WinControls.UI.RadGridView();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.logViewerButtonInformation = new Telerik.WinControls.UI.RadToggleButton();
            this.logViewerButtonWarning = new Telerik.WinControls.UI.RadToggleButton();
            this.logViewerButtonError = new Telerik.WinControls.UI.RadToggleButton();
            this.logViewerButtonDebug1 = new Telerik.WinControls.UI.RadToggleButton();
            this.logViewerButtonClear = new Telerik.WinControls.UI.RadButton();
            this.logViewerButtonPausePlay = new Telerik.WinControls.UI.RadToggleButton();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip2 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindowTreeView = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.treeViewObjects = new Telerik.WinControls.UI.RadTreeView();
            this.imageListTreeView_16_16 = new System.Windows.Forms.ImageList(this.components);
            this.radCommandBar1 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.treeViewCommandBarDropDownListObjects = new Telerik.WinControls.UI.CommandBarDropDownList();
            this.treeViewCommandBarDropDownListView = new Telerik.WinControls.UI.CommandBarDropDownList();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.toolTabStripLists = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip3 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.imageListRibbon_16_16 = new System.Windows.Forms.ImageList(this.components);
            this.radProgressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            this.imageListTreeViewContextMenu = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.radRibbonBarBackstageView1 = new Telerik.WinControls.UI.RadRibbonBarBackstageView();
            this.backstageViewPage2 = new Telerik.WinControls.UI.BackstageViewPage();
            this.radSplitContainer3 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelHelpLeft = new Telerik.WinControls.UI.SplitPanel();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.buttonHelpAbout = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.buttonHelpSupport = new Telerik.WinControls.UI.RadButton();
            this.radLabelSupport = new Telerik.WinControls.UI.RadLabel();
            this.splitPanelHelpRight = new Telerik.WinControls.UI.SplitPanel();
            this.backstageViewPage1 = new Telerik.WinControls.UI.BackstageViewPage();
            this.radSplitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelOptionsLeft = new Telerik.WinControls.UI.SplitPanel();
            this.BtnOptionsSetupAdvanced = new Telerik.WinControls.UI.RadButton();
            this.BtnOptionsSetupLogging = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.BtnOptionsSetupPaths = new Telerik.WinControls.UI.RadButton();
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
            this.radDropDownButtonElement1 = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.radRibbonBarButtonGroupClipboard = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.radButtonElementClipboardCut = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementClipboardCopy = new Telerik.WinControls.UI.RadButtonElement();
            this.radButtonElementClipboardPaste = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBarGroupAction = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribbonActionButtonEdit = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonDuplicate = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonAppend = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonInsertAbove = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonInsertBelow = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonDelete = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonChannelAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonDeviceAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonActionButtonDataBlockAdd = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribbonActionButtonCounterReset = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribbonActionToggleButtonDriverStart = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.ribbonActionToggleButtonDriverStop = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribbonHelpBtnICSHomepage = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonHelpBtnCustomerSupport = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.ribbonBtnOnlineHelp = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonBtnHelpAbout = new Telerik.WinControls.UI.RadButtonElement();
            this.quickAccessToolbarButtonNew = new Telerik.WinControls.UI.RadButtonElement();
            this.quickAccessToolbarButtonOpen = new Telerik.WinControls.UI.RadButtonElement();
            this.quickAccessToolbarButtonSave = new Telerik.WinControls.UI.RadButtonElement();
            this.quickAccessToolbarButtonSaveAs = new Telerik.WinControls.UI.RadButtonElement();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radRibbonBarGroupInsert = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radDropDownButtonElement2 = new Telerik.WinControls.UI.RadDropDownButtonElement();
            this.radMenuHeaderItem3 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuHeaderItem4 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.radMenuItem8 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem9 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuHeaderItem5 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.radMenuItem11 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem12 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuHeaderItem6 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.radMenuItem13 = new Telerik.WinControls.UI.RadMenuItem();
            this.radRibbonFormBehavior1 = new Telerik.WinControls.UI.RadRibbonFormBehavior();
            this.radSpellChecker1 = new Telerik.WinControls.UI.RadSpellChecker();
            this.timerStatusUpdate = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.radSpellChecker2 = new Telerik.WinControls.UI.RadSpellChecker();
            this.radSpellChecker3 = new Telerik.WinControls.UI.RadSpellChecker();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.radDock1)).BeginInit();
            this.radDock1.SuspendLayout();
            this.toolWindowMessageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewMessageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewMessageList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonDebug1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonPausePlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip2)).BeginInit();
            this.toolTabStrip2.SuspendLayout();
            this.toolWindowTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripLists)).BeginInit();
            this.toolTabStripLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarBackstageView1)).BeginInit();
            this.radRibbonBarBackstageView1.SuspendLayout();
            this.backstageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).BeginInit();
            this.radSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpLeft)).BeginInit();
            this.splitPanelHelpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelpAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelpSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpRight)).BeginInit();
            this.backstageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).BeginInit();
            this.radSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsLeft)).BeginInit();
            this.splitPanelOptionsLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOptionsSetupAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOptionsSetupLogging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOptionsSetupPaths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 1369);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1092, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // imageListLogViewer
            // 
            this.imageListLogViewer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLogViewer.ImageStream")));
            this.imageListLogViewer.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListLogViewer.Images.SetKeyName(0, "Error.gif");
            this.imageListLogViewer.Images.SetKeyName(1, "Info.gif");
            this.imageListLogViewer.Images.SetKeyName(2, "Warning.gif");
            this.imageListLogViewer.Images.SetKeyName(3, "SrvDebug1.gif");
            this.imageListLogViewer.Images.SetKeyName(4, "Actions-edit-clear-list-icon.png");
            this.imageListLogViewer.Images.SetKeyName(5, "Pause-icon.png");
            this.imageListLogViewer.Images.SetKeyName(6, "Play-icon.png");
            // 
            // imageListRibbon_32_64
            // 
            this.imageListRibbon_32_64.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListRibbon_32_64.ImageStream")));
            this.imageListRibbon_32_64.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListRibbon_32_64.Images.SetKeyName(0, "Icslogo.png");
            // 
            // radDock1
            // 
            this.radDock1.ActiveWindow = this.toolWindowMessageList;
            this.radDock1.CausesValidation = false;
            this.radDock1.Controls.Add(this.radSplitContainer1);
            this.radDock1.Controls.Add(this.toolTabStripLists);
            this.radDock1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radDock1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radDock1.IsCleanUpTarget = true;
            this.radDock1.Location = new System.Drawing.Point(0, 167);
            this.radDock1.MainDocumentContainer = this.documentContainer1;
            this.radDock1.Name = "radDock1";
            this.radDock1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radDock1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radDock1.Size = new System.Drawing.Size(1092, 1202);
            this.radDock1.SplitterWidth = 2;
            this.radDock1.TabIndex = 5;
            this.radDock1.TabStop = false;
            this.radDock1.DockWindowClosing += new Telerik.WinControls.UI.Docking.DockWindowCancelEventHandler(this.radDock1_DockWindowClosing);
            this.radDock1.ActiveWindowChanged += new Telerik.WinControls.UI.Docking.DockWindowEventHandler(this.radDock1_ActiveWindowChanged);
            // 
            // toolWindowMessageList
            // 
            this.toolWindowMessageList.Caption = "Log Viewer";
            this.toolWindowMessageList.Controls.Add(this.radGridViewMessageList);
            this.toolWindowMessageList.Controls.Add(this.radPanel1);
            this.toolWindowMessageList.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.toolWindowMessageList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolWindowMessageList.Location = new System.Drawing.Point(1, 21);
            this.toolWindowMessageList.Name = "toolWindowMessageList";
            this.toolWindowMessageList.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindowMessageList.Size = new System.Drawing.Size(1080, 177);
            this.toolWindowMessageList.Text = "Outputs";
            this.toolWindowMessageList.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.None;
            // 
            // radGridViewMessageList
            // 
            this.radGridViewMessageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewMessageList.Location = new System.Drawing.Point(0, 31);
            // 
            // radGridViewMessageList
            // 
            this.radGridViewMessageList.MasterTemplate.AllowAddNewRow = false;
            this.radGridViewMessageList.MasterTemplate.AllowCellContextMenu = false;
            this.radGridViewMessageList.MasterTemplate.AllowColumnChooser = false;
            this.radGridViewMessageList.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.radGridViewMessageList.MasterTemplate.AllowColumnReorder = false;
            this.radGridViewMessageList.MasterTemplate.AllowDeleteRow = false;
            this.radGridViewMessageList.MasterTemplate.AllowDragToGroup = false;
            this.radGridViewMessageList.MasterTemplate.AllowEditRow = false;
            gridViewTextBoxColumn1.HeaderText = "Type";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.MaxWidth = 10;
            gridViewTextBoxColumn1.MinWidth = 10;
            gridViewTextBoxColumn1.Name = "columnMsgType";
            gridViewTextBoxColumn1.Width = 10;
            gridViewImageColumn1.HeaderText = "";
            gridViewImageColumn1.MaxWidth = 30;
            gridViewImageColumn1.MinWidth = 30;
            gridViewImageColumn1.Name = "column5";
            gridViewImageColumn1.Width = 30;
            gridViewTextBoxColumn2.HeaderText = "#";
            gridViewTextBoxColumn2.MaxWidth = 50;
            gridViewTextBoxColumn2.MinWidth = 50;
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.AllowFiltering = false;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowReorder = false;
            gridViewTextBoxColumn3.AllowSearching = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.HeaderText = "Timestamp";
            gridViewTextBoxColumn3.MaxWidth = 150;
            gridViewTextBoxColumn3.MinWidth = 130;
            gridViewTextBoxColumn3.Name = "column3";
            gridViewTextBoxColumn3.Width = 130;
            gridViewTextBoxColumn4.AllowFiltering = false;
            gridViewTextBoxColumn4.AllowGroup = false;
            gridViewTextBoxColumn4.AllowReorder = false;
            gridViewTextBoxColumn4.AllowSearching = false;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.HeaderText = "Text";
            gridViewTextBoxColumn4.Name = "column4";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 400;
            this.radGridViewMessageList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewImageColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.radGridViewMessageList.MasterTemplate.EnableGrouping = false;
            this.radGridViewMessageList.MasterTemplate.EnableSorting = false;
            this.radGridViewMessageList.MasterTemplate.ShowFilteringRow = false;
            this.radGridViewMessageList.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewMessageList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridViewMessageList.Name = "radGridViewMessageList";
            this.radGridViewMessageList.ReadOnly = true;
            this.radGridViewMessageList.ShowGroupPanel = false;
            this.radGridViewMessageList.Size = new System.Drawing.Size(1080, 146);
            this.radGridViewMessageList.TabIndex = 0;
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.logViewerButtonInformation);
            this.radPanel1.Controls.Add(this.logViewerButtonWarning);
            this.radPanel1.Controls.Add(this.logViewerButtonError);
            this.radPanel1.Controls.Add(this.logViewerButtonDebug1);
            this.radPanel1.Controls.Add(this.logViewerButtonClear);
            this.radPanel1.Controls.Add(this.logViewerButtonPausePlay);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel1.Location = new System.Drawing.Point(0, 0);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(1080, 31);
            this.radPanel1.TabIndex = 1;
            this.radPanel1.Text = "radPanel1";
            // 
            // logViewerButtonInformation
            // 
            this.logViewerButtonInformation.ImageKey = "Info.gif";
            this.logViewerButtonInformation.ImageList = this.imageListLogViewer;
            this.logViewerButtonInformation.Location = new System.Drawing.Point(197, 4);
            this.logViewerButtonInformation.Name = "logViewerButtonInformation";
            this.logViewerButtonInformation.Size = new System.Drawing.Size(110, 22);
            this.logViewerButtonInformation.TabIndex = 6;
            this.logViewerButtonInformation.Text = "Information";
            this.logViewerButtonInformation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.logViewerButtonInformation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.logViewerButtonInformation.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.LogViewerFilterToggleButtons_ToggleStateChanging);
            // 
            // logViewerButtonWarning
            // 
            this.logViewerButtonWarning.ImageKey = "Warning.gif";
            this.logViewerButtonWarning.ImageList = this.imageListLogViewer;
            this.logViewerButtonWarning.Location = new System.Drawing.Point(97, 4);
            this.logViewerButtonWarning.Name = "logViewerButtonWarning";
            this.logViewerButtonWarning.Size = new System.Drawing.Size(96, 22);
            this.logViewerButtonWarning.TabIndex = 5;
            this.logViewerButtonWarning.Text = SC_WARNINGS_TEXT;
            this.logViewerButtonWarning.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.logViewerButtonWarning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.logViewerButtonWarning.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.LogViewerFilterToggleButtons_ToggleStateChanging);
            // 
            // logViewerButtonError
            // 
            this.logViewerButtonError.ImageKey = "Error.gif";
            this.logViewerButtonError.ImageList = this.imageListLogViewer;
            this.logViewerButtonError.Location = new System.Drawing.Point(3, 4);
            this.logViewerButtonError.Name = "logViewerButtonError";
            this.logViewerButtonError.Size = new System.Drawing.Size(90, 22);
            this.logViewerButtonError.TabIndex = 4;
            this.logViewerButtonError.Text = SC_ERRORS_TEXT;
            this.logViewerButtonError.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.logViewerButtonError.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.logViewerButtonError.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.LogViewerFilterToggleButtons_ToggleStateChanging);
            // 
            // logViewerButtonDebug1
            // 
            this.logViewerButtonDebug1.ImageIndex = 3;
            this.logViewerButtonDebug1.ImageKey = "SrvDebug1.gif";
            this.logViewerButtonDebug1.ImageList = this.imageListLogViewer;
            this.logViewerButtonDebug1.Location = new System.Drawing.Point(309, 4);
            this.logViewerButtonDebug1.Name = "logViewerButtonDebug1";
            this.logViewerButtonDebug1.Size = new System.Drawing.Size(83, 22);
            this.logViewerButtonDebug1.TabIndex = 8;
            this.logViewerButtonDebug1.Text = "Debug1";
            this.logViewerButtonDebug1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.logViewerButtonDebug1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.logViewerButtonDebug1.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.LogViewerFilterToggleButtons_ToggleStateChanging);
            // 
            // logViewerButtonClear
            // 
            this.logViewerButtonClear.ImageIndex = 4;
            this.logViewerButtonClear.ImageKey = "Actions-edit-clear-list-icon.png";
            this.logViewerButtonClear.ImageList = this.imageListLogViewer;
            this.logViewerButtonClear.Location = new System.Drawing.Point(398, 4);
            this.logViewerButtonClear.Name = "logViewerButtonClear";
            this.logViewerButtonClear.Size = new System.Drawing.Size(80, 22);
            this.logViewerButtonClear.TabIndex = 3;
            this.logViewerButtonClear.Text = "Clear List";
            this.logViewerButtonClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.logViewerButtonClear.Click += new System.EventHandler(this.logViewerButtonClear_Click);
            // 
            // logViewerButtonPausePlay
            // 
            this.logViewerButtonPausePlay.ImageIndex = 5;
            this.logViewerButtonPausePlay.ImageList = this.imageListLogViewer;
            this.logViewerButtonPausePlay.Location = new System.Drawing.Point(482, 4);
            this.logViewerButtonPausePlay.Name = "logViewerButtonPausePlay";
            this.logViewerButtonPausePlay.Size = new System.Drawing.Size(60, 22);
            this.logViewerButtonPausePlay.TabIndex = 7;
            this.logViewerButtonPausePlay.Text = "Pause";
            this.logViewerButtonPausePlay.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.logViewerButtonPausePlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.logViewerButtonPausePlay.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.logViewerButtonPausePlay_ToggleStateChanged);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.CausesValidation = false;
            this.radSplitContainer1.Controls.Add(this.toolTabStrip2);
            this.radSplitContainer1.Controls.Add(this.documentContainer1);
            this.radSplitContainer1.IsCleanUpTarget = true;
            this.radSplitContainer1.Location = new System.Drawing.Point(5, 5);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // 
            // 
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(1082, 990);
            this.radSplitContainer1.SplitterWidth = 2;
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            // 
            // toolTabStrip2
            // 
            this.toolTabStrip2.CanUpdateChildIndex = true;
            this.toolTabStrip2.CausesValidation = false;
            this.toolTabStrip2.Controls.Add(this.toolWindowTreeView);
            this.toolTabStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip2.Name = "toolTabStrip2";
            // 
            // 
            // 
            this.toolTabStrip2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip2.SelectedIndex = 0;
            this.toolTabStrip2.Size = new System.Drawing.Size(200, 990);
            this.toolTabStrip2.SizeInfo.SplitterCorrection = new System.Drawing.Size(84, 0);
            this.toolTabStrip2.TabIndex = 1;
            this.toolTabStrip2.TabStop = false;
            // 
            // toolWindowTreeView
            // 
            this.toolWindowTreeView.Caption = null;
            this.toolWindowTreeView.Controls.Add(this.treeViewObjects);
            this.toolWindowTreeView.Controls.Add(this.radCommandBar1);
            this.toolWindowTreeView.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.toolWindowTreeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolWindowTreeView.Location = new System.Drawing.Point(1, 24);
            this.toolWindowTreeView.Name = "toolWindowTreeView";
            this.toolWindowTreeView.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindowTreeView.Size = new System.Drawing.Size(198, 964);
            this.toolWindowTreeView.Text = "Object Tree";
            // 
            // treeViewObjects
            // 
            this.treeViewObjects.AllowDragDrop = true;
            this.treeViewObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewObjects.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewObjects.ImageList = this.imageListTreeView_16_16;
            this.treeViewObjects.Location = new System.Drawing.Point(0, 30);
            this.treeViewObjects.Name = "treeViewObjects";
            this.treeViewObjects.ShowNodeToolTips = true;
            this.treeViewObjects.Size = new System.Drawing.Size(198, 934);
            this.treeViewObjects.SpacingBetweenNodes = -1;
            this.treeViewObjects.TabIndex = 0;
            this.treeViewObjects.ToggleMode = Telerik.WinControls.UI.ToggleMode.None;
            this.treeViewObjects.ItemDrag += new Telerik.WinControls.UI.RadTreeView.ItemDragHandler(this.treeViewObjects_ItemDrag);
            this.treeViewObjects.DragEnded += new Telerik.WinControls.UI.RadTreeView.DragEndedHandler(this.treeViewObjects_DragEnded);
            this.treeViewObjects.SelectedNodeChanging += new Telerik.WinControls.UI.RadTreeView.RadTreeViewCancelEventHandler(this.treeViewObjects_SelectedNodeChanging);
            this.treeViewObjects.SelectedNodesChanged += new System.EventHandler<Telerik.WinControls.UI.RadTreeViewEventArgs>(this.treeViewObjects_SelectedNodesChanged);
            this.treeViewObjects.NodeMouseDoubleClick += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.treeViewObjects_NodeMouseDoubleClick);
            this.treeViewObjects.NodeExpandedChanging += new Telerik.WinControls.UI.RadTreeView.RadTreeViewCancelEventHandler(this.treeViewObjects_NodeExpandedChanging);
            this.treeViewObjects.NodeFormatting += new Telerik.WinControls.UI.TreeNodeFormattingEventHandler(this.treeViewObjects_NodeFormatting);
            this.treeViewObjects.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.treeViewObjects_ToolTipTextNeeded);
            this.treeViewObjects.Initialized += new System.EventHandler(this.treeViewObjects_Initialized);
            this.treeViewObjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewObjects_MouseDown);
            // 
            // imageListTreeView_16_16
            // 
            this.imageListTreeView_16_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView_16_16.ImageStream")));
            this.imageListTreeView_16_16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView_16_16.Images.SetKeyName(0, "DriverYellow_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(1, "Channel_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(2, "Device_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(3, "DataBlock_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(4, "DataBlock_OK_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(5, "DataBlock_Error_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(6, "DataBlock_Information_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(7, "Device_Error_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(8, "Device_Warning_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(9, "Channel_Error_16x16.png");
            this.imageListTreeView_16_16.Images.SetKeyName(10, "Channel_License_16x16.png");
            // 
            // radCommandBar1
            // 
            this.radCommandBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar1.Name = "radCommandBar1";
            this.radCommandBar1.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement1});
            this.radCommandBar1.Size = new System.Drawing.Size(198, 30);
            this.radCommandBar1.TabIndex = 1;
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Name = "commandBarRowElement1";
            this.commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement1});
            // 
            // commandBarStripElement1
            // 
            this.commandBarStripElement1.DisplayName = "commandBarStripElement1";
            this.commandBarStripElement1.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.treeViewCommandBarDropDownListObjects,
            this.treeViewCommandBarDropDownListView});
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            // 
            // treeViewCommandBarDropDownListObjects
            // 
            this.treeViewCommandBarDropDownListObjects.AutoSize = false;
            this.treeViewCommandBarDropDownListObjects.Bounds = new System.Drawing.Rectangle(0, 0, 20, 22);
            this.treeViewCommandBarDropDownListObjects.DisplayName = "commandBarDropDownList1";
            this.treeViewCommandBarDropDownListObjects.DropDownAnimationEnabled = true;
            this.treeViewCommandBarDropDownListObjects.MaxDropDownItems = 0;
            this.treeViewCommandBarDropDownListObjects.MinSize = new System.Drawing.Size(20, 20);
            this.treeViewCommandBarDropDownListObjects.Name = "treeViewCommandBarDropDownListObjects";
            this.treeViewCommandBarDropDownListObjects.Text = "Objects";
            this.treeViewCommandBarDropDownListObjects.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // treeViewCommandBarDropDownListView
            // 
            this.treeViewCommandBarDropDownListView.AutoSize = false;
            this.treeViewCommandBarDropDownListView.Bounds = new System.Drawing.Rectangle(0, 0, 120, 22);
            this.treeViewCommandBarDropDownListView.DisplayName = "commandBarDropDownList1";
            this.treeViewCommandBarDropDownListView.DropDownAnimationEnabled = true;
            this.treeViewCommandBarDropDownListView.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "Collaps Channels";
            radListDataItem2.Text = "Expand Channels";
            this.treeViewCommandBarDropDownListView.Items.Add(radListDataItem1);
            this.treeViewCommandBarDropDownListView.Items.Add(radListDataItem2);
            this.treeViewCommandBarDropDownListView.MaxDropDownItems = 0;
            this.treeViewCommandBarDropDownListView.MinSize = new System.Drawing.Size(120, 22);
            this.treeViewCommandBarDropDownListView.Name = "treeViewCommandBarDropDownListView";
            this.treeViewCommandBarDropDownListView.Text = "";
            this.treeViewCommandBarDropDownListView.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.treeViewCommandBarDropDownListView_SelectedIndexChanging);
            // 
            // documentContainer1
            // 
            this.documentContainer1.Name = "documentContainer1";
            // 
            // 
            // 
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentContainer1.SizeInfo.AbsoluteSize = new System.Drawing.Size(871, 200);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer1.SizeInfo.SplitterCorrection = new System.Drawing.Size(-84, 0);
            this.documentContainer1.SplitterWidth = 2;
            this.documentContainer1.TabIndex = 2;
            // 
            // toolTabStripLists
            // 
            this.toolTabStripLists.CanUpdateChildIndex = true;
            this.toolTabStripLists.CausesValidation = false;
            this.toolTabStripLists.Controls.Add(this.toolWindowMessageList);
            this.toolTabStripLists.Location = new System.Drawing.Point(5, 997);
            this.toolTabStripLists.Name = "toolTabStripLists";
            // 
            // 
            // 
            this.toolTabStripLists.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStripLists.SelectedIndex = 0;
            this.toolTabStripLists.Size = new System.Drawing.Size(1082, 200);
            this.toolTabStripLists.TabIndex = 1;
            this.toolTabStripLists.TabStop = false;
            // 
            // toolTabStrip3
            // 
            this.toolTabStrip3.CanUpdateChildIndex = true;
            this.toolTabStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip3.Name = "toolTabStrip3";
            // 
            // 
            // 
            this.toolTabStrip3.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.toolTabStrip3.SelectedIndex = 0;
            this.toolTabStrip3.Size = new System.Drawing.Size(200, 200);
            this.toolTabStrip3.TabIndex = 0;
            this.toolTabStrip3.TabStop = false;
            // 
            // imageListRibbon_16_16
            // 
            this.imageListRibbon_16_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListRibbon_16_16.ImageStream")));
            this.imageListRibbon_16_16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListRibbon_16_16.Images.SetKeyName(0, "exit.png");
            this.imageListRibbon_16_16.Images.SetKeyName(1, "info1.png");
            // 
            // radProgressBar1
            // 
            this.radProgressBar1.Location = new System.Drawing.Point(0, 0);
            this.radProgressBar1.Name = "radProgressBar1";
            this.radProgressBar1.Size = new System.Drawing.Size(130, 24);
            this.radProgressBar1.TabIndex = 7;
            this.radProgressBar1.Text = "Loading data...";
            this.radProgressBar1.Visible = false;
            // 
            // imageListTreeViewContextMenu
            // 
            this.imageListTreeViewContextMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeViewContextMenu.ImageStream")));
            this.imageListTreeViewContextMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeViewContextMenu.Images.SetKeyName(0, "Insert above_16x16.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(1, "Insert below_16x16.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(2, "Append_24x24.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(3, "Delete_24x24.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(4, "Edit_24x24.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(5, "Duplicate_24x24.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(6, "Channel_Add_24x24.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(7, "Device_add_24x24.png");
            this.imageListTreeViewContextMenu.Images.SetKeyName(8, "DataBlock_add_24x24.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.ApplicationMenuStyle = Telerik.WinControls.UI.ApplicationMenuStyle.BackstageView;
            this.radRibbonBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.radRibbonBar1.BackstageControl = this.radRibbonBarBackstageView1;
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1,
            this.ribbonTab2});
            this.radRibbonBar1.ExitButton.Text = "Exit";
            this.radRibbonBar1.ImageList = this.imageListRibbon_16_16;
            this.radRibbonBar1.LocalizationSettings.LayoutModeText = "Simplified Layout";
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.OptionsButton.Text = "Options";
            this.radRibbonBar1.QuickAccessToolBarItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.quickAccessToolbarButtonNew,
            this.quickAccessToolbarButtonOpen,
            this.quickAccessToolbarButtonSave,
            this.quickAccessToolbarButtonSaveAs});
            this.radRibbonBar1.ShowHelpButton = true;
            this.radRibbonBar1.Size = new System.Drawing.Size(1092, 167);
            this.radRibbonBar1.StartButtonImage = global::Userinterface.Properties.Resources.Driver_40x21;
            this.radRibbonBar1.StartMenuRightColumnItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem1});
            this.radRibbonBar1.TabIndex = 4;
            this.radRibbonBar1.ThemeName = "IxvaLia";
            ((Telerik.WinControls.UI.RadRibbonBarElement)(this.radRibbonBar1.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.LightVisualElement)(this.radRibbonBar1.GetChildAt(0).GetChildAt(6).GetChildAt(1))).Text = "Help";
            ((Telerik.WinControls.UI.LightVisualElement)(this.radRibbonBar1.GetChildAt(0).GetChildAt(6).GetChildAt(1))).Visibility = Telerik.WinControls.ElementVisibility.Visible;


            // 
            // radRibbonBarBackstageView1
            // 
            this.radRibbonBarBackstageView1.Controls.Add(this.backstageViewPage2);
            this.radRibbonBarBackstageView1.Controls.Add(this.backstageViewPage1);
            this.radRibbonBarBackstageView1.EnableKeyMap = true;
            this.radRibbonBarBackstageView1.ImageList = this.imageListRibbon_32_64;
            this.radRibbonBarBackstageView1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.radRibbonBarBackstageView1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.backstageButtonItemNewOnline,
            this.backstageButtonItemOpenOnline,
            this.backstageButtonItemSaveOnline,
            this.backstageButtonItemSaveAsOnline,
            this.backstageButtonItemCloseOnline,
            this.backstageTabItemOptions,
            this.backstageTabItemHelp,
            this.backstageButtonItemExit});
            this.radRibbonBarBackstageView1.Location = new System.Drawing.Point(0, 59);
            this.radRibbonBarBackstageView1.Name = "radRibbonBarBackstageView1";
            this.radRibbonBarBackstageView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radRibbonBarBackstageView1.SelectedItem = this.backstageTabItemHelp;
            this.radRibbonBarBackstageView1.Size = new System.Drawing.Size(1092, 1332);
            this.radRibbonBarBackstageView1.TabIndex = 6;
            this.radRibbonBarBackstageView1.ThemeName = "IxvaLia";
            this.radRibbonBarBackstageView1.Enter += new System.EventHandler(this.radRibbonBarBackstageView1_Enter);
            // 
            // backstageViewPage2
            // 
            this.backstageViewPage2.BackColor = System.Drawing.Color.Transparent;
            this.backstageViewPage2.Controls.Add(this.radSplitContainer3);
            this.backstageViewPage2.Location = new System.Drawing.Point(132, 1);
            this.backstageViewPage2.Name = "backstageViewPage2";
            this.backstageViewPage2.Size = new System.Drawing.Size(960, 1331);
            this.backstageViewPage2.TabIndex = 3;
            // 
            // radSplitContainer3
            // 
            this.radSplitContainer3.Controls.Add(this.splitPanelHelpLeft);
            this.radSplitContainer3.Controls.Add(this.splitPanelHelpRight);
            this.radSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer3.Name = "radSplitContainer3";
            // 
            // 
            // 
            this.radSplitContainer3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer3.Size = new System.Drawing.Size(960, 1331);
            this.radSplitContainer3.TabIndex = 0;
            this.radSplitContainer3.TabStop = false;
            // 
            // splitPanelHelpLeft
            // 
            this.splitPanelHelpLeft.Controls.Add(this.radSeparator1);
            this.splitPanelHelpLeft.Controls.Add(this.buttonHelpAbout);
            this.splitPanelHelpLeft.Controls.Add(this.radLabel2);
            this.splitPanelHelpLeft.Controls.Add(this.buttonHelpSupport);
            this.splitPanelHelpLeft.Controls.Add(this.radLabelSupport);
            this.splitPanelHelpLeft.Location = new System.Drawing.Point(0, 0);
            this.splitPanelHelpLeft.Name = "splitPanelHelpLeft";
            // 
            // 
            // 
            this.splitPanelHelpLeft.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelHelpLeft.Size = new System.Drawing.Size(167, 1331);
            this.splitPanelHelpLeft.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.3253138F, 0F);
            this.splitPanelHelpLeft.SizeInfo.SplitterCorrection = new System.Drawing.Size(-311, 0);
            this.splitPanelHelpLeft.TabIndex = 0;
            this.splitPanelHelpLeft.TabStop = false;
            this.splitPanelHelpLeft.Text = "splitPanelHelpLeft";
            // 
            // radSeparator1
            // 
            this.radSeparator1.Location = new System.Drawing.Point(14, 97);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Size = new System.Drawing.Size(141, 8);
            this.radSeparator1.TabIndex = 11;
            // 
            // buttonHelpAbout
            // 
            this.buttonHelpAbout.Location = new System.Drawing.Point(35, 55);
            this.buttonHelpAbout.Name = "buttonHelpAbout";
            this.buttonHelpAbout.Size = new System.Drawing.Size(111, 32);
            this.buttonHelpAbout.TabIndex = 10;
            this.buttonHelpAbout.Text = "Version Information";
            this.buttonHelpAbout.Click += new System.EventHandler(this.buttonHelpAbout_Click);
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel2.Location = new System.Drawing.Point(31, 20);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(55, 22);
            this.radLabel2.TabIndex = 9;
            this.radLabel2.Text = "About";
            // 
            // buttonHelpSupport
            // 
            this.buttonHelpSupport.Location = new System.Drawing.Point(35, 141);
            this.buttonHelpSupport.Name = "buttonHelpSupport";
            this.buttonHelpSupport.Size = new System.Drawing.Size(111, 32);
            this.buttonHelpSupport.TabIndex = 9;
            this.buttonHelpSupport.Text = "How you can reach us...";
            // 
            // radLabelSupport
            // 
            this.radLabelSupport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabelSupport.Location = new System.Drawing.Point(31, 111);
            this.radLabelSupport.Name = "radLabelSupport";
            this.radLabelSupport.Size = new System.Drawing.Size(71, 22);
            this.radLabelSupport.TabIndex = 8;
            this.radLabelSupport.Text = "Support";
            // 
            // splitPanelHelpRight
            // 
            this.splitPanelHelpRight.Location = new System.Drawing.Point(171, 0);
            this.splitPanelHelpRight.Name = "splitPanelHelpRight";
            // 
            // 
            // 
            this.splitPanelHelpRight.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelHelpRight.Size = new System.Drawing.Size(789, 1331);
            this.splitPanelHelpRight.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.3253138F, 0F);
            this.splitPanelHelpRight.SizeInfo.SplitterCorrection = new System.Drawing.Size(311, 0);
            this.splitPanelHelpRight.TabIndex = 1;
            this.splitPanelHelpRight.TabStop = false;
            this.splitPanelHelpRight.Text = "splitPanelHelpRight";
            // 
            // backstageViewPage1
            // 
            this.backstageViewPage1.BackColor = System.Drawing.Color.Transparent;
            this.backstageViewPage1.Controls.Add(this.radSplitContainer2);
            this.backstageViewPage1.Location = new System.Drawing.Point(132, 1);
            this.backstageViewPage1.Name = "backstageViewPage1";
            this.backstageViewPage1.Size = new System.Drawing.Size(960, 1310);
            this.backstageViewPage1.TabIndex = 1;
            // 
            // radSplitContainer2
            // 
            this.radSplitContainer2.Controls.Add(this.splitPanelOptionsLeft);
            this.radSplitContainer2.Controls.Add(this.splitPanelOptionsRight);
            this.radSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer2.Name = "radSplitContainer2";
            // 
            // 
            // 
            this.radSplitContainer2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer2.Size = new System.Drawing.Size(960, 1310);
            this.radSplitContainer2.TabIndex = 0;
            this.radSplitContainer2.TabStop = false;
            // 
            // splitPanelOptionsLeft
            // 
            this.splitPanelOptionsLeft.Controls.Add(this.BtnOptionsSetupAdvanced);
            this.splitPanelOptionsLeft.Controls.Add(this.BtnOptionsSetupLogging);
            this.splitPanelOptionsLeft.Controls.Add(this.radLabel1);
            this.splitPanelOptionsLeft.Controls.Add(this.BtnOptionsSetupPaths);
            this.splitPanelOptionsLeft.Location = new System.Drawing.Point(0, 0);
            this.splitPanelOptionsLeft.Name = "splitPanelOptionsLeft";
            // 
            // 
            // 
            this.splitPanelOptionsLeft.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelOptionsLeft.Size = new System.Drawing.Size(167, 1310);
            this.splitPanelOptionsLeft.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.3254122F, 0F);
            this.splitPanelOptionsLeft.SizeInfo.SplitterCorrection = new System.Drawing.Size(-336, 0);
            this.splitPanelOptionsLeft.TabIndex = 0;
            this.splitPanelOptionsLeft.TabStop = false;
            this.splitPanelOptionsLeft.Text = "splitPanel1";
            // 
            // BtnOptionsSetupAdvanced
            // 
            this.BtnOptionsSetupAdvanced.Location = new System.Drawing.Point(35, 100);
            this.BtnOptionsSetupAdvanced.Name = "BtnOptionsSetupAdvanced";
            this.BtnOptionsSetupAdvanced.Size = new System.Drawing.Size(111, 32);
            this.BtnOptionsSetupAdvanced.TabIndex = 3;
            this.BtnOptionsSetupAdvanced.Text = "Advanced";
            this.BtnOptionsSetupAdvanced.Click += new System.EventHandler(this.BtnOptionsSetupAdvanced_Click);
            // 
            // BtnOptionsSetupLogging
            // 
            this.BtnOptionsSetupLogging.Location = new System.Drawing.Point(35, 145);
            this.BtnOptionsSetupLogging.Name = "BtnOptionsSetupLogging";
            this.BtnOptionsSetupLogging.Size = new System.Drawing.Size(111, 32);
            this.BtnOptionsSetupLogging.TabIndex = 2;
            this.BtnOptionsSetupLogging.Text = "Logging && Debug";
            this.BtnOptionsSetupLogging.Click += new System.EventHandler(this.BtnOptionsSetupLogging_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(31, 20);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(54, 22);
            this.radLabel1.TabIndex = 1;
            this.radLabel1.Text = "Setup";
            // 
            // BtnOptionsSetupPaths
            // 
            this.BtnOptionsSetupPaths.Location = new System.Drawing.Point(35, 55);
            this.BtnOptionsSetupPaths.Name = "BtnOptionsSetupPaths";
            this.BtnOptionsSetupPaths.Size = new System.Drawing.Size(111, 32);
            this.BtnOptionsSetupPaths.TabIndex = 0;
            this.BtnOptionsSetupPaths.Text = "Default Paths";
            this.BtnOptionsSetupPaths.Click += new System.EventHandler(this.BtnOptionsSetupPaths_Click);
            // 
            // splitPanelOptionsRight
            // 
            this.splitPanelOptionsRight.Location = new System.Drawing.Point(171, 0);
            this.splitPanelOptionsRight.Name = "splitPanelOptionsRight";
            // 
            // 
            // 
            this.splitPanelOptionsRight.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelOptionsRight.Size = new System.Drawing.Size(789, 1310);
            this.splitPanelOptionsRight.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.3254122F, 0F);
            this.splitPanelOptionsRight.SizeInfo.SplitterCorrection = new System.Drawing.Size(336, 0);
            this.splitPanelOptionsRight.TabIndex = 1;
            this.splitPanelOptionsRight.TabStop = false;
            this.splitPanelOptionsRight.Text = "splitPanel2";
            // 
            // backstageButtonItemNewOnline
            // 
            this.backstageButtonItemNewOnline.Image = global::Userinterface.Properties.Resources.icons8_Neue_Datei_16;
            this.backstageButtonItemNewOnline.Name = "backstageButtonItemNewOnline";
            this.backstageButtonItemNewOnline.Text = "New";
            this.backstageButtonItemNewOnline.Click += new System.EventHandler(this.backstageButtonItemNewOnline_Click);
            // 
            // backstageButtonItemOpenOnline
            // 
            this.backstageButtonItemOpenOnline.Image = global::Userinterface.Properties.Resources.icons8_Ordner_öffnen_16;
            this.backstageButtonItemOpenOnline.Name = "backstageButtonItemOpenOnline";
            this.backstageButtonItemOpenOnline.Text = "Open...";
            this.backstageButtonItemOpenOnline.Click += new System.EventHandler(this.backstageButtonItemOpenFile_Click);
            // 
            // backstageButtonItemSaveOnline
            // 
            this.backstageButtonItemSaveOnline.Image = global::Userinterface.Properties.Resources.icons8_Speichern_16;
            this.backstageButtonItemSaveOnline.Name = "backstageButtonItemSaveOnline";
            this.backstageButtonItemSaveOnline.Text = "Save";
            this.backstageButtonItemSaveOnline.Click += new System.EventHandler(this.backstageButtonItemSaveOnline_Click);
            // 
            // backstageButtonItemSaveAsOnline
            // 
            this.backstageButtonItemSaveAsOnline.Image = global::Userinterface.Properties.Resources.icons8_Speichern_als_16;
            this.backstageButtonItemSaveAsOnline.Name = "backstageButtonItemSaveAsOnline";
            this.backstageButtonItemSaveAsOnline.Text = "Save As...";
            this.backstageButtonItemSaveAsOnline.Click += new System.EventHandler(this.backstageButtonItemSaveAsOnline_Click);
            // 
            // backstageButtonItemCloseOnline
            // 
            this.backstageButtonItemCloseOnline.Name = "backstageButtonItemCloseOnline";
            this.backstageButtonItemCloseOnline.Text = "Close";
            this.backstageButtonItemCloseOnline.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.backstageButtonItemCloseOnline.Click += new System.EventHandler(this.backstageButtonItemCloseOnline_Click);
            // 
            // backstageTabItemOptions
            // 
            this.backstageTabItemOptions.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.backstageTabItemOptions.Name = "backstageTabItemOptions";
            this.backstageTabItemOptions.Page = this.backstageViewPage1;
            this.backstageTabItemOptions.Text = "Options";
            this.backstageTabItemOptions.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // backstageTabItemHelp
            // 
            this.backstageTabItemHelp.Name = "backstageTabItemHelp";
            this.backstageTabItemHelp.Page = this.backstageViewPage2;
            this.backstageTabItemHelp.Text = "Help";
            // 
            // backstageButtonItemExit
            // 
            this.backstageButtonItemExit.Image = ((System.Drawing.Image)(resources.GetObject("backstageButtonItemExit.Image")));
            this.backstageButtonItemExit.ImageIndex = -1;
            this.backstageButtonItemExit.Name = "backstageButtonItemExit";
            this.backstageButtonItemExit.Text = "Exit";
            this.backstageButtonItemExit.Click += new System.EventHandler(this.backstageButtonItemExit_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonTab1.IsSelected = false;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonBarGroupClipboard,
            this.ribbonBarGroupAction,
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup2});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "Home";
            this.ribbonTab1.UseMnemonic = false;
            // 
            // ribbonBarGroupClipboard
            // 
            this.ribbonBarGroupClipboard.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownButtonElement1,
            this.radRibbonBarButtonGroupClipboard});
            this.ribbonBarGroupClipboard.Name = "ribbonBarGroupClipboard";
            this.ribbonBarGroupClipboard.Text = "Clipboard";
            // 
            // radDropDownButtonElement1
            // 
            this.radDropDownButtonElement1.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radDropDownButtonElement1.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radDropDownButtonElement1.ExpandArrowButton = false;
            this.radDropDownButtonElement1.Image = ((System.Drawing.Image)(resources.GetObject("radDropDownButtonElement1.Image")));
            this.radDropDownButtonElement1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radDropDownButtonElement1.Name = "radDropDownButtonElement1";
            this.radDropDownButtonElement1.Text = "Paste";
            this.radDropDownButtonElement1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radRibbonBarButtonGroupClipboard
            // 
            this.radRibbonBarButtonGroupClipboard.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElementClipboardCut,
            this.radButtonElementClipboardCopy,
            this.radButtonElementClipboardPaste});
            this.radRibbonBarButtonGroupClipboard.Name = "radRibbonBarButtonGroupClipboard";
            this.radRibbonBarButtonGroupClipboard.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroupClipboard.Text = "radRibbonBarButtonGroup1";
            // 
            // radButtonElementClipboardCut
            // 
            this.radButtonElementClipboardCut.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElementClipboardCut.Image")));
            this.radButtonElementClipboardCut.Name = "radButtonElementClipboardCut";
            this.radButtonElementClipboardCut.ShowBorder = false;
            this.radButtonElementClipboardCut.Text = "Cut";
            this.radButtonElementClipboardCut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radButtonElementClipboardCopy
            // 
            this.radButtonElementClipboardCopy.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElementClipboardCopy.Image")));
            this.radButtonElementClipboardCopy.Name = "radButtonElementClipboardCopy";
            this.radButtonElementClipboardCopy.ShowBorder = false;
            this.radButtonElementClipboardCopy.Text = "Copy";
            this.radButtonElementClipboardCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radButtonElementClipboardPaste
            // 
            this.radButtonElementClipboardPaste.Image = ((System.Drawing.Image)(resources.GetObject("radButtonElementClipboardPaste.Image")));
            this.radButtonElementClipboardPaste.Name = "radButtonElementClipboardPaste";
            this.radButtonElementClipboardPaste.ShowBorder = false;
            this.radButtonElementClipboardPaste.Text = "Paste";
            this.radButtonElementClipboardPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // ribbonBarGroupAction
            // 
            this.ribbonBarGroupAction.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonActionButtonEdit,
            this.ribbonActionButtonDuplicate,
            this.ribbonActionButtonAppend,
            this.ribbonActionButtonInsertAbove,
            this.ribbonActionButtonInsertBelow,
            this.ribbonActionButtonDelete,
            this.ribbonActionButtonChannelAdd,
            this.ribbonActionButtonDeviceAdd,
            this.ribbonActionButtonDataBlockAdd});
            this.ribbonBarGroupAction.Name = "ribbonBarGroupAction";
            this.ribbonBarGroupAction.Text = "Object Tree Actions";
            // 
            // ribbonActionButtonEdit
            // 
            this.ribbonActionButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionButtonEdit.Image")));
            this.ribbonActionButtonEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonEdit.Name = "ribbonActionButtonEdit";
            this.ribbonActionButtonEdit.Text = "Edit";
            this.ribbonActionButtonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonEdit.Click += new System.EventHandler(this.ribbonActionButtonEdit_Click);
            // 
            // ribbonActionButtonDuplicate
            // 
            this.ribbonActionButtonDuplicate.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionButtonDuplicate.Image")));
            this.ribbonActionButtonDuplicate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonDuplicate.Name = "ribbonActionButtonDuplicate";
            this.ribbonActionButtonDuplicate.Text = "Duplicate";
            this.ribbonActionButtonDuplicate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonDuplicate.Click += new System.EventHandler(this.ribbonActionButtonDuplicate_Click);
            // 
            // ribbonActionButtonAppend
            // 
            this.ribbonActionButtonAppend.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionButtonAppend.Image")));
            this.ribbonActionButtonAppend.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonAppend.Name = "ribbonActionButtonAppend";
            this.ribbonActionButtonAppend.Text = "Append";
            this.ribbonActionButtonAppend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonAppend.Click += new System.EventHandler(this.ribbonActionButtonAppend_Click);
            // 
            // ribbonActionButtonInsertAbove
            // 
            this.ribbonActionButtonInsertAbove.AutoSize = false;
            this.ribbonActionButtonInsertAbove.Bounds = new System.Drawing.Rectangle(0, 0, 50, 68);
            this.ribbonActionButtonInsertAbove.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionButtonInsertAbove.Image")));
            this.ribbonActionButtonInsertAbove.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonInsertAbove.Name = "ribbonActionButtonInsertAbove";
            this.ribbonActionButtonInsertAbove.ShouldPaint = true;
            this.ribbonActionButtonInsertAbove.Text = "Insert Above";
            this.ribbonActionButtonInsertAbove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonInsertAbove.TextWrap = true;
            this.ribbonActionButtonInsertAbove.Click += new System.EventHandler(this.ribbonActionButtonInsertAbove_Click);
            // 
            // ribbonActionButtonInsertBelow
            // 
            this.ribbonActionButtonInsertBelow.AutoSize = false;
            this.ribbonActionButtonInsertBelow.Bounds = new System.Drawing.Rectangle(0, 0, 50, 68);
            this.ribbonActionButtonInsertBelow.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionButtonInsertBelow.Image")));
            this.ribbonActionButtonInsertBelow.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonInsertBelow.Name = "ribbonActionButtonInsertBelow";
            this.ribbonActionButtonInsertBelow.Text = "Insert Below";
            this.ribbonActionButtonInsertBelow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonInsertBelow.TextWrap = true;
            this.ribbonActionButtonInsertBelow.Click += new System.EventHandler(this.ribbonActionButtonInsertBelow_Click);
            // 
            // ribbonActionButtonDelete
            // 
            this.ribbonActionButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionButtonDelete.Image")));
            this.ribbonActionButtonDelete.Name = "ribbonActionButtonDelete";
            this.ribbonActionButtonDelete.Text = "Delete";
            this.ribbonActionButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonDelete.Click += new System.EventHandler(this.ribbonActionButtonDelete_Click);
            // 
            // ribbonActionButtonChannelAdd
            // 
            this.ribbonActionButtonChannelAdd.AutoSize = false;
            this.ribbonActionButtonChannelAdd.Bounds = new System.Drawing.Rectangle(0, 0, 52, 68);
            this.ribbonActionButtonChannelAdd.Image = global::Userinterface.Properties.Resources.Channel_Add_24x24;
            this.ribbonActionButtonChannelAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonChannelAdd.Name = "ribbonActionButtonChannelAdd";
            this.ribbonActionButtonChannelAdd.Text = "Add Channel";
            this.ribbonActionButtonChannelAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonChannelAdd.TextWrap = true;
            this.ribbonActionButtonChannelAdd.Click += new System.EventHandler(this.ribbonActionButtonChannelAdd_Click);
            // 
            // ribbonActionButtonDeviceAdd
            // 
            this.ribbonActionButtonDeviceAdd.AutoSize = false;
            this.ribbonActionButtonDeviceAdd.Bounds = new System.Drawing.Rectangle(0, 0, 50, 68);
            this.ribbonActionButtonDeviceAdd.Image = global::Userinterface.Properties.Resources.Device_add_24x24;
            this.ribbonActionButtonDeviceAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonDeviceAdd.Name = "ribbonActionButtonDeviceAdd";
            this.ribbonActionButtonDeviceAdd.Text = "Add Device";
            this.ribbonActionButtonDeviceAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonDeviceAdd.TextWrap = true;
            this.ribbonActionButtonDeviceAdd.Click += new System.EventHandler(this.ribbonActionButtonDeviceAdd_Click);
            // 
            // ribbonActionButtonDataBlockAdd
            // 
            this.ribbonActionButtonDataBlockAdd.AutoSize = false;
            this.ribbonActionButtonDataBlockAdd.Bounds = new System.Drawing.Rectangle(0, 0, 50, 68);
            this.ribbonActionButtonDataBlockAdd.Image = global::Userinterface.Properties.Resources.DataBlock_add_24x24;
            this.ribbonActionButtonDataBlockAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonDataBlockAdd.Name = "ribbonActionButtonDataBlockAdd";
            this.ribbonActionButtonDataBlockAdd.Text = "Add Data Block";
            this.ribbonActionButtonDataBlockAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonDataBlockAdd.TextWrap = true;
            this.ribbonActionButtonDataBlockAdd.Click += new System.EventHandler(this.ribbonActionButtonDataBlockAdd_Click);
            // 
            // radRibbonBarGroup1
            // 
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonActionButtonCounterReset});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "Statistics";
            // 
            // ribbonActionButtonCounterReset
            // 
            this.ribbonActionButtonCounterReset.AutoSize = false;
            this.ribbonActionButtonCounterReset.Bounds = new System.Drawing.Rectangle(0, 0, 56, 68);
            this.ribbonActionButtonCounterReset.Enabled = false;
            this.ribbonActionButtonCounterReset.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionButtonCounterReset.Image")));
            this.ribbonActionButtonCounterReset.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonActionButtonCounterReset.Name = "ribbonActionButtonCounterReset";
            this.ribbonActionButtonCounterReset.Text = "Reset Counters";
            this.ribbonActionButtonCounterReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionButtonCounterReset.TextWrap = true;
            this.ribbonActionButtonCounterReset.Click += new System.EventHandler(this.ribbonActionButtonCounterReset_Click);
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonActionToggleButtonDriverStart,
            this.ribbonActionToggleButtonDriverStop});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "Driver Control";
            // 
            // ribbonActionToggleButtonDriverStart
            // 
            this.ribbonActionToggleButtonDriverStart.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionToggleButtonDriverStart.Image")));
            this.ribbonActionToggleButtonDriverStart.Name = "ribbonActionToggleButtonDriverStart";
            this.ribbonActionToggleButtonDriverStart.ReadOnly = false;
            this.ribbonActionToggleButtonDriverStart.Text = "Start";
            this.ribbonActionToggleButtonDriverStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionToggleButtonDriverStart.Click += new System.EventHandler(this.ribbonActionToggleButtonDriverStart_Click);
            // 
            // ribbonActionToggleButtonDriverStop
            // 
            this.ribbonActionToggleButtonDriverStop.Image = ((System.Drawing.Image)(resources.GetObject("ribbonActionToggleButtonDriverStop.Image")));
            this.ribbonActionToggleButtonDriverStop.Name = "ribbonActionToggleButtonDriverStop";
            this.ribbonActionToggleButtonDriverStop.ReadOnly = false;
            this.ribbonActionToggleButtonDriverStop.Text = "Stop";
            this.ribbonActionToggleButtonDriverStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonActionToggleButtonDriverStop.Click += new System.EventHandler(this.ribbonActionToggleButtonDriverStop_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.IsSelected = true;
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup3,
            this.radRibbonBarGroup4});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Text = "Help";
            this.ribbonTab2.UseMnemonic = false;
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonHelpBtnICSHomepage,
            this.ribbonHelpBtnCustomerSupport});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "Web Help";
            // 
            // ribbonHelpBtnICSHomepage
            // 
            this.ribbonHelpBtnICSHomepage.Image = global::Userinterface.Properties.Resources.WebHelp;
            this.ribbonHelpBtnICSHomepage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonHelpBtnICSHomepage.MaxSize = new System.Drawing.Size(80, 0);
            this.ribbonHelpBtnICSHomepage.Name = "ribbonHelpBtnICSHomepage";
            this.ribbonHelpBtnICSHomepage.Text = "GalvaVan Homepage";
            this.ribbonHelpBtnICSHomepage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonHelpBtnICSHomepage.TextWrap = true;
            this.ribbonHelpBtnICSHomepage.Click += new System.EventHandler(this.ribbonHelpBtnICSHomepage_Click);
            // 
            // ribbonHelpBtnCustomerSupport
            // 
            this.ribbonHelpBtnCustomerSupport.Image = global::Userinterface.Properties.Resources.Mailer;
            this.ribbonHelpBtnCustomerSupport.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonHelpBtnCustomerSupport.MaxSize = new System.Drawing.Size(80, 0);
            this.ribbonHelpBtnCustomerSupport.Name = "ribbonHelpBtnCustomerSupport";
            this.ribbonHelpBtnCustomerSupport.Text = "Customer Support";
            this.ribbonHelpBtnCustomerSupport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonHelpBtnCustomerSupport.TextWrap = true;
            this.ribbonHelpBtnCustomerSupport.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // radRibbonBarGroup4
            // 
            this.radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonBtnOnlineHelp,
            this.ribbonBtnHelpAbout});
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.Text = "Help";
            // 
            // ribbonBtnOnlineHelp
            // 
            this.ribbonBtnOnlineHelp.Image = global::Userinterface.Properties.Resources.OnlineHelp;
            this.ribbonBtnOnlineHelp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonBtnOnlineHelp.MaxSize = new System.Drawing.Size(80, 0);
            this.ribbonBtnOnlineHelp.Name = "ribbonBtnOnlineHelp";
            this.ribbonBtnOnlineHelp.Text = "Help File";
            this.ribbonBtnOnlineHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonBtnOnlineHelp.TextWrap = true;
            this.ribbonBtnOnlineHelp.Click += new System.EventHandler(this.ribbonBtnOnlineHelp_Click);
            // 
            // ribbonBtnHelpAbout
            // 
            this.ribbonBtnHelpAbout.Image = global::Userinterface.Properties.Resources.HelpAbout;
            this.ribbonBtnHelpAbout.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ribbonBtnHelpAbout.MaxSize = new System.Drawing.Size(90, 0);
            this.ribbonBtnHelpAbout.Name = "ribbonBtnHelpAbout";
            this.ribbonBtnHelpAbout.Text = "About S7A Power Tool";
            this.ribbonBtnHelpAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ribbonBtnHelpAbout.TextWrap = true;
            this.ribbonBtnHelpAbout.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.ribbonBtnHelpAbout.Click += new System.EventHandler(this.ribbonBtnHelpAbout_Click);
            // 
            // quickAccessToolbarButtonNew
            // 
            this.quickAccessToolbarButtonNew.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.quickAccessToolbarButtonNew.Image = global::Userinterface.Properties.Resources.icons8_Neue_Datei_16;
            this.quickAccessToolbarButtonNew.Name = "quickAccessToolbarButtonNew";
            this.quickAccessToolbarButtonNew.StretchHorizontally = false;
            this.quickAccessToolbarButtonNew.StretchVertically = false;
            this.quickAccessToolbarButtonNew.Text = "New";
            this.quickAccessToolbarButtonNew.ToolTipText = "Create a new configuration from scratch";
            this.quickAccessToolbarButtonNew.Click += new System.EventHandler(this.quickAccessToolbarButtonNew_Click);
            // 
            // quickAccessToolbarButtonOpen
            // 
            this.quickAccessToolbarButtonOpen.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.quickAccessToolbarButtonOpen.Image = global::Userinterface.Properties.Resources.icons8_Ordner_öffnen_16;
            this.quickAccessToolbarButtonOpen.Name = "quickAccessToolbarButtonOpen";
            this.quickAccessToolbarButtonOpen.StretchHorizontally = false;
            this.quickAccessToolbarButtonOpen.StretchVertically = false;
            this.quickAccessToolbarButtonOpen.Text = "Open";
            this.quickAccessToolbarButtonOpen.ToolTipText = "Open an existing configuration";
            this.quickAccessToolbarButtonOpen.Click += new System.EventHandler(this.quickAccessToolbarButtonOpen_Click);
            // 
            // quickAccessToolbarButtonSave
            // 
            this.quickAccessToolbarButtonSave.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.quickAccessToolbarButtonSave.Image = global::Userinterface.Properties.Resources.icons8_Speichern_16;
            this.quickAccessToolbarButtonSave.Name = "quickAccessToolbarButtonSave";
            this.quickAccessToolbarButtonSave.StretchHorizontally = false;
            this.quickAccessToolbarButtonSave.StretchVertically = false;
            this.quickAccessToolbarButtonSave.Text = "Save";
            this.quickAccessToolbarButtonSave.ToolTipText = "Save the current configuration under the current name.";
            this.quickAccessToolbarButtonSave.Click += new System.EventHandler(this.quickAccessToolbarButtonSave_Click);
            // 
            // quickAccessToolbarButtonSaveAs
            // 
            this.quickAccessToolbarButtonSaveAs.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.quickAccessToolbarButtonSaveAs.Image = global::Userinterface.Properties.Resources.icons8_Speichern_als_16;
            this.quickAccessToolbarButtonSaveAs.Name = "quickAccessToolbarButtonSaveAs";
            this.quickAccessToolbarButtonSaveAs.StretchHorizontally = false;
            this.quickAccessToolbarButtonSaveAs.StretchVertically = false;
            this.quickAccessToolbarButtonSaveAs.Text = "Save as...";
            this.quickAccessToolbarButtonSaveAs.ToolTipText = "Save the current configuration under a new name.";
            this.quickAccessToolbarButtonSaveAs.Click += new System.EventHandler(this.quickAccessToolbarButtonSaveAs_Click);
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("radMenuItem1.Image")));
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "radMenuItem1";
            // 
            // radRibbonBarGroupInsert
            // 
            this.radRibbonBarGroupInsert.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radDropDownButtonElement2});
            this.radRibbonBarGroupInsert.Name = "radRibbonBarGroupInsert";
            this.radRibbonBarGroupInsert.Text = "radRibbonBarGroup2";
            // 
            // radDropDownButtonElement2
            // 
            this.radDropDownButtonElement2.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radDropDownButtonElement2.ArrowPosition = Telerik.WinControls.UI.DropDownButtonArrowPosition.Right;
            this.radDropDownButtonElement2.DropDownDirection = Telerik.WinControls.UI.RadDirection.Right;
            this.radDropDownButtonElement2.ExpandArrowButton = false;
            this.radDropDownButtonElement2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuHeaderItem3,
            this.radMenuItem2,
            this.radMenuItem3,
            this.radMenuHeaderItem4,
            this.radMenuItem8,
            this.radMenuItem9,
            this.radMenuHeaderItem5,
            this.radMenuItem11,
            this.radMenuItem12,
            this.radMenuHeaderItem6,
            this.radMenuItem13});
            this.radDropDownButtonElement2.Name = "radDropDownButtonElement2";
            this.radDropDownButtonElement2.Text = "Channel";
            // 
            // radMenuHeaderItem3
            // 
            this.radMenuHeaderItem3.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radMenuHeaderItem3.Name = "radMenuHeaderItem3";
            this.radMenuHeaderItem3.Text = "S7 TCP";
            this.radMenuHeaderItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "Physical Addr. (200/300/400/1200/1500)";
            // 
            // radMenuItem3
            // 
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "Symbolic Addr (1200/1500)";
            // 
            // radMenuHeaderItem4
            // 
            this.radMenuHeaderItem4.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radMenuHeaderItem4.Name = "radMenuHeaderItem4";
            this.radMenuHeaderItem4.Text = "S7 MPI/Profibus";
            this.radMenuHeaderItem4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItem8
            // 
            this.radMenuItem8.Name = "radMenuItem8";
            this.radMenuItem8.Text = "Siemens CP56xx";
            // 
            // radMenuItem9
            // 
            this.radMenuItem9.Name = "radMenuItem9";
            this.radMenuItem9.Text = "Hilscher CIF/cifX";
            // 
            // radMenuHeaderItem5
            // 
            this.radMenuHeaderItem5.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radMenuHeaderItem5.Name = "radMenuHeaderItem5";
            this.radMenuHeaderItem5.Text = "Profibus generic";
            this.radMenuHeaderItem5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItem11
            // 
            this.radMenuItem11.Name = "radMenuItem11";
            this.radMenuItem11.Text = "FMS";
            // 
            // radMenuItem12
            // 
            this.radMenuItem12.Name = "radMenuItem12";
            this.radMenuItem12.Text = "DP";
            // 
            // radMenuHeaderItem6
            // 
            this.radMenuHeaderItem6.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radMenuHeaderItem6.Name = "radMenuHeaderItem6";
            this.radMenuHeaderItem6.Text = "Profinet generic";
            this.radMenuHeaderItem6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItem13
            // 
            this.radMenuItem13.Name = "radMenuItem13";
            this.radMenuItem13.Text = "IO Controller";
            // 
            // radRibbonFormBehavior1
            // 
            this.radRibbonFormBehavior1.Form = this;
            // 
            // timerStatusUpdate
            // 
            this.timerStatusUpdate.Interval = 1000;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = S7A_HELP_FILE_NAME;
            // 
            // RadFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 1391);
            this.Controls.Add(this.radRibbonBarBackstageView1);
            this.Controls.Add(this.radProgressBar1);
            this.Controls.Add(this.radDock1);
            this.Controls.Add(this.radRibbonBar1);
            this.Controls.Add(this.statusStrip1);
            this.FormBehavior = this.radRibbonFormBehavior1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            this.Name = "RadFormMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RadFormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadFormMain_FormClosed);
            this.Load += new System.EventHandler(this.RadFormMain_Load);
            this.Shown += new System.EventHandler(this.RadFormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radDock1)).EndInit();
            this.radDock1.ResumeLayout(false);
            this.toolWindowMessageList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewMessageList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewMessageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonDebug1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logViewerButtonPausePlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip2)).EndInit();
            this.toolTabStrip2.ResumeLayout(false);
            this.toolWindowTreeView.ResumeLayout(false);
            this.toolWindowTreeView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStripLists)).EndInit();
            this.toolTabStripLists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBarBackstageView1)).EndInit();
            this.radRibbonBarBackstageView1.ResumeLayout(false);
            this.backstageViewPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).EndInit();
            this.radSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpLeft)).EndInit();
            this.splitPanelHelpLeft.ResumeLayout(false);
            this.splitPanelHelpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelpAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonHelpSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelHelpRight)).EndInit();
            this.backstageViewPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).EndInit();
            this.radSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsLeft)).EndInit();
            this.splitPanelOptionsLeft.ResumeLayout(false);
            this.splitPanelOptionsLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOptionsSetupAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOptionsSetupLogging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOptionsSetupPaths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelOptionsRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
