namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_TIA : ICSUserinterface.CICSFormDataBlockCfg_Polled
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7AUserinterface.CS7AFormDataBlockCfg_TIA));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gbSymbolSelect = new Telerik.WinControls.UI.RadGroupBox();
            this.splitContainerIOAddress = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelIOAddressUpper = new Telerik.WinControls.UI.SplitPanel();
            this.progressBarFiltering = new Telerik.WinControls.UI.RadProgressBar();
            this.lblMemPoolStatistics = new Telerik.WinControls.UI.RadLabel();
            this.pnlToHostBtnGenerate = new Telerik.WinControls.UI.RadPanel();
            this.btnGenerate = new Telerik.WinControls.UI.RadButton();
            this.btnExpandGridView = new Telerik.WinControls.UI.RadButton();
            this.btnShowBlockErrors = new Telerik.WinControls.UI.RadButton();
            this.lblBracketClose = new Telerik.WinControls.UI.RadLabel();
            this.lblOr = new Telerik.WinControls.UI.RadLabel();
            this.lblAndBracketOpen = new Telerik.WinControls.UI.RadLabel();
            this.lblFilter = new Telerik.WinControls.UI.RadLabel();
            this.cbFilterHMIvisible = new Telerik.WinControls.UI.RadCheckBox();
            this.cbFilterTags = new Telerik.WinControls.UI.RadCheckBox();
            this.cbFilterBlocks = new Telerik.WinControls.UI.RadCheckBox();
            this.btnEnterFullScreen = new Telerik.WinControls.UI.RadButton();
            this.splitPanelIOAddressLower = new Telerik.WinControls.UI.SplitPanel();
            this.gridView = new Telerik.WinControls.UI.RadGridView();
            this.waitingBar = new Telerik.WinControls.UI.RadWaitingBar();
            this.lineRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.LineRingWaitingBarIndicatorElement();
            this.flowLayoutPanelColumns = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHiddenColumnGroups = new Telerik.WinControls.UI.RadLabel();
            this.btnAddColumnGroupTemplate = new Telerik.WinControls.UI.RadButton();
            this.lblHiddenColumns = new Telerik.WinControls.UI.RadLabel();
            this.btnAddColumnTemplate = new Telerik.WinControls.UI.RadButton();
            this.timerWatch = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.userControlDataBlockStat_TIA = new S7AUserinterface.DatablockForms.S7AUserControlDataBlockStat_TIA();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
            this.gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
            this.gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbolSelect)).BeginInit();
            this.gbSymbolSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).BeginInit();
            this.splitContainerIOAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).BeginInit();
            this.splitPanelIOAddressUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarFiltering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemPoolStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToHostBtnGenerate)).BeginInit();
            this.pnlToHostBtnGenerate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpandGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBlockErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBracketClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAndBracketOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterHMIvisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).BeginInit();
            this.splitPanelIOAddressLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            this.gridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitingBar)).BeginInit();
            this.flowLayoutPanelColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumnGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnGroupTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPolling
            // 
            resources.ApplyResources(this.gbPolling, "gbPolling");
            // 
            // spinEditorAccessTime
            // 
            resources.ApplyResources(this.spinEditorAccessTime, "spinEditorAccessTime");
            // 
            // cbAccessTimeEnabled
            // 
            resources.ApplyResources(this.cbAccessTimeEnabled, "cbAccessTimeEnabled");
            // 
            // spinEditorSecRate
            // 
            resources.ApplyResources(this.spinEditorSecRate, "spinEditorSecRate");
            // 
            // cbSecRateEnabled
            // 
            resources.ApplyResources(this.cbSecRateEnabled, "cbSecRateEnabled");
            // 
            // spinEditorPrimRate
            // 
            resources.ApplyResources(this.spinEditorPrimRate, "spinEditorPrimRate");
            // 
            // cbPrimRateEnabled
            // 
            resources.ApplyResources(this.cbPrimRateEnabled, "cbPrimRateEnabled");
            // 
            // gbOtherSettings
            // 
            resources.ApplyResources(this.gbOtherSettings, "gbOtherSettings");
            // 
            // gbLogging
            // 
            resources.ApplyResources(this.gbLogging, "gbLogging");
            // 
            // cbLogReads
            // 
            resources.ApplyResources(this.cbLogReads, "cbLogReads");
            // 
            // cbLogWrites
            // 
            resources.ApplyResources(this.cbLogWrites, "cbLogWrites");
            // 
            // gbAccess
            // 
            resources.ApplyResources(this.gbAccess, "gbAccess");
            // 
            // collapsiblePanelStatistics
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 314);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDataBlockStat_TIA);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbolSelect);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 539);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 199);
            this.splitPanel1.Controls.SetChildIndex(this.gbPolling, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbOtherSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbLogging, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbolSelect, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3969298F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -199);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // gbSymbolSelect
            // 
            this.gbSymbolSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbolSelect.Controls.Add(this.splitContainerIOAddress);
            resources.ApplyResources(this.gbSymbolSelect, "gbSymbolSelect");
            this.gbSymbolSelect.Name = "gbSymbolSelect";
            // 
            // splitContainerIOAddress
            // 
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressUpper);
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressLower);
            resources.ApplyResources(this.splitContainerIOAddress, "splitContainerIOAddress");
            this.splitContainerIOAddress.Name = "splitContainerIOAddress";
            // 
            // 
            // 
            this.splitContainerIOAddress.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitContainerIOAddress.TabStop = false;
            // 
            // splitPanelIOAddressUpper
            // 
            this.splitPanelIOAddressUpper.Controls.Add(this.progressBarFiltering);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblMemPoolStatistics);
            this.splitPanelIOAddressUpper.Controls.Add(this.pnlToHostBtnGenerate);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnExpandGridView);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnShowBlockErrors);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblBracketClose);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblOr);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblAndBracketOpen);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblFilter);
            this.splitPanelIOAddressUpper.Controls.Add(this.cbFilterHMIvisible);
            this.splitPanelIOAddressUpper.Controls.Add(this.cbFilterTags);
            this.splitPanelIOAddressUpper.Controls.Add(this.cbFilterBlocks);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnEnterFullScreen);
            resources.ApplyResources(this.splitPanelIOAddressUpper, "splitPanelIOAddressUpper");
            this.splitPanelIOAddressUpper.Name = "splitPanelIOAddressUpper";
            // 
            // 
            // 
            this.splitPanelIOAddressUpper.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressUpper.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 28);
            this.splitPanelIOAddressUpper.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3048781F);
            this.splitPanelIOAddressUpper.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanelIOAddressUpper.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -77);
            this.splitPanelIOAddressUpper.TabStop = false;
            this.splitPanelIOAddressUpper.SizeChanged += new System.EventHandler(this.splitPanelIOAddressUpper_SizeChanged);
            // 
            // progressBarFiltering
            // 
            resources.ApplyResources(this.progressBarFiltering, "progressBarFiltering");
            this.progressBarFiltering.Name = "progressBarFiltering";
            // 
            // lblMemPoolStatistics
            // 
            resources.ApplyResources(this.lblMemPoolStatistics, "lblMemPoolStatistics");
            this.lblMemPoolStatistics.Name = "lblMemPoolStatistics";
            // 
            // pnlToHostBtnGenerate
            // 
            this.pnlToHostBtnGenerate.Controls.Add(this.btnGenerate);
            resources.ApplyResources(this.pnlToHostBtnGenerate, "pnlToHostBtnGenerate");
            this.pnlToHostBtnGenerate.Name = "pnlToHostBtnGenerate";
            // 
            // btnGenerate
            // 
            resources.ApplyResources(this.btnGenerate, "btnGenerate");
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnExpandGridView
            // 
            resources.ApplyResources(this.btnExpandGridView, "btnExpandGridView");
            this.btnExpandGridView.Image = global::S7AUserinterface.IconsSymbolEditor.Expand;
            this.btnExpandGridView.Name = "btnExpandGridView";
            this.btnExpandGridView.Click += new System.EventHandler(this.btnExpandGridView_Click);
            // 
            // btnShowBlockErrors
            // 
            this.btnShowBlockErrors.Image = global::S7AUserinterface.IconsSymbolEditor.Error_List;
            resources.ApplyResources(this.btnShowBlockErrors, "btnShowBlockErrors");
            this.btnShowBlockErrors.Name = "btnShowBlockErrors";
            this.btnShowBlockErrors.Click += new System.EventHandler(this.btnShowBlockErrors_Click);
            // 
            // lblBracketClose
            // 
            resources.ApplyResources(this.lblBracketClose, "lblBracketClose");
            this.lblBracketClose.Name = "lblBracketClose";
            // 
            // lblOr
            // 
            resources.ApplyResources(this.lblOr, "lblOr");
            this.lblOr.Name = "lblOr";
            // 
            // lblAndBracketOpen
            // 
            resources.ApplyResources(this.lblAndBracketOpen, "lblAndBracketOpen");
            this.lblAndBracketOpen.Name = "lblAndBracketOpen";
            // 
            // lblFilter
            // 
            resources.ApplyResources(this.lblFilter, "lblFilter");
            this.lblFilter.Name = "lblFilter";
            // 
            // cbFilterHMIvisible
            // 
            resources.ApplyResources(this.cbFilterHMIvisible, "cbFilterHMIvisible");
            this.cbFilterHMIvisible.Name = "cbFilterHMIvisible";
            this.cbFilterHMIvisible.ReadOnly = true;
            this.cbFilterHMIvisible.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbFilter_ToggleStateChanged);
            // 
            // cbFilterTags
            // 
            resources.ApplyResources(this.cbFilterTags, "cbFilterTags");
            this.cbFilterTags.Name = "cbFilterTags";
            this.cbFilterTags.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbFilter_ToggleStateChanged);
            // 
            // cbFilterBlocks
            // 
            resources.ApplyResources(this.cbFilterBlocks, "cbFilterBlocks");
            this.cbFilterBlocks.Name = "cbFilterBlocks";
            this.cbFilterBlocks.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbFilter_ToggleStateChanged);
            // 
            // btnEnterFullScreen
            // 
            resources.ApplyResources(this.btnEnterFullScreen, "btnEnterFullScreen");
            this.btnEnterFullScreen.Image = global::S7AUserinterface.IconsSymbolEditor.Full_Screen;
            this.btnEnterFullScreen.Name = "btnEnterFullScreen";
            this.btnEnterFullScreen.Click += new System.EventHandler(this.btnEnterFullScreen_Click);
            // 
            // splitPanelIOAddressLower
            // 
            this.splitPanelIOAddressLower.Controls.Add(this.gridView);
            this.splitPanelIOAddressLower.Controls.Add(this.flowLayoutPanelColumns);
            resources.ApplyResources(this.splitPanelIOAddressLower, "splitPanelIOAddressLower");
            this.splitPanelIOAddressLower.Name = "splitPanelIOAddressLower";
            // 
            // 
            // 
            this.splitPanelIOAddressLower.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressLower.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.00456621F);
            this.splitPanelIOAddressLower.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 79);
            this.splitPanelIOAddressLower.TabStop = false;
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Controls.Add(this.waitingBar);
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.Caption = resources.GetString("gridView.MasterTemplate.Caption");
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ShowHeaderCellButtons = true;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            // 
            // 
            // 
            this.gridView.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.gridView.ShowHeaderCellButtons = true;
            this.gridView.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.gridView_CreateCell);
            this.gridView.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridView_ViewCellFormatting);
            this.gridView.EditorRequired += new Telerik.WinControls.UI.EditorRequiredEventHandler(this.gridView_EditorRequired);
            this.gridView.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.gridView_CellBeginEdit);
            this.gridView.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEditorInitialized);
            this.gridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEndEdit);
            this.gridView.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridView_ValueChanging);
            this.gridView.CellValidating += new Telerik.WinControls.UI.CellValidatingEventHandler(this.gridView_CellValidating);
            this.gridView.CellValidated += new Telerik.WinControls.UI.CellValidatedEventHandler(this.gridView_CellValidated);
            this.gridView.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridView_CurrentRowChanged);
            this.gridView.ChildViewExpanded += new Telerik.WinControls.UI.ChildViewExpandedEventHandler(this.gridView_ChildViewExpanded);
            this.gridView.ChildViewExpanding += new Telerik.WinControls.UI.ChildViewExpandingEventHandler(this.gridView_ChildViewExpanding);
            this.gridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridView_ContextMenuOpening);
            this.gridView.FilterChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.gridView_FilterChanged);
            this.gridView.SizeChanged += new System.EventHandler(this.gridView_SizeChanged);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // waitingBar
            // 
            resources.ApplyResources(this.waitingBar, "waitingBar");
            this.waitingBar.Name = "waitingBar";
            this.waitingBar.WaitingIndicators.Add(this.lineRingWaitingBarIndicatorElement1);
            this.waitingBar.WaitingSpeed = 50;
            this.waitingBar.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.LineRing;
            // 
            // radWaitingBarElement1
            // 
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).WaitingSpeed = 50;
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).TextWrap = ((bool)(resources.GetObject("waitingBar.WaitingBarElement.TextWrap")));
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("waitingBar.WaitingBarElement.TextOrientation")));
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).FlipText = ((bool)(resources.GetObject("waitingBar.WaitingBarElement.FlipText")));
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).Text = resources.GetString("waitingBar.WaitingBarElement.Text");
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).Padding = ((System.Windows.Forms.Padding)(resources.GetObject("waitingBar.WaitingBarElement.Padding")));
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("waitingBar.WaitingBarElement.Margin")));
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("waitingBar.WaitingBarElement.Alignment")));
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).RightToLeft = ((bool)(resources.GetObject("waitingBar.WaitingBarElement.RightToLeft")));
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.waitingBar.GetChildAt(0))).AngleTransform = ((float)(resources.GetObject("waitingBar.WaitingBarElement.AngleTransform")));
            // 
            // waitingBarContentElement1
            // 
            ((Telerik.WinControls.UI.WaitingBarContentElement)(this.waitingBar.GetChildAt(0).GetChildAt(0))).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.LineRing;
            // 
            // waitingBarSeparatorElement1
            // 
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Dash = false;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).TextWrap = ((bool)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.TextWrap")));
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.TextOrientation")));
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).FlipText = ((bool)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.FlipText")));
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Text = resources.GetString("waitingBar.WaitingBarElement.SeparatorElement.Text");
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Padding = ((System.Windows.Forms.Padding)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.Padding")));
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Margin = ((System.Windows.Forms.Padding)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.Margin")));
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.Alignment")));
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).RightToLeft = ((bool)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.RightToLeft")));
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.waitingBar.GetChildAt(0).GetChildAt(0).GetChildAt(0))).AngleTransform = ((float)(resources.GetObject("waitingBar.WaitingBarElement.SeparatorElement.AngleTransform")));
            // 
            // lineRingWaitingBarIndicatorElement1
            // 
            resources.ApplyResources(this.lineRingWaitingBarIndicatorElement1, "lineRingWaitingBarIndicatorElement1");
            this.lineRingWaitingBarIndicatorElement1.Name = "lineRingWaitingBarIndicatorElement1";
            this.lineRingWaitingBarIndicatorElement1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // flowLayoutPanelColumns
            // 
            resources.ApplyResources(this.flowLayoutPanelColumns, "flowLayoutPanelColumns");
            this.flowLayoutPanelColumns.Controls.Add(this.lblHiddenColumnGroups);
            this.flowLayoutPanelColumns.Controls.Add(this.btnAddColumnGroupTemplate);
            this.flowLayoutPanelColumns.Controls.Add(this.lblHiddenColumns);
            this.flowLayoutPanelColumns.Controls.Add(this.btnAddColumnTemplate);
            this.flowLayoutPanelColumns.Name = "flowLayoutPanelColumns";
            // 
            // lblHiddenColumnGroups
            // 
            resources.ApplyResources(this.lblHiddenColumnGroups, "lblHiddenColumnGroups");
            this.lblHiddenColumnGroups.Name = "lblHiddenColumnGroups";
            // 
            // btnAddColumnGroupTemplate
            // 
            resources.ApplyResources(this.btnAddColumnGroupTemplate, "btnAddColumnGroupTemplate");
            this.btnAddColumnGroupTemplate.Image = global::S7AUserinterface.IconsSymbolEditor.Add;
            this.btnAddColumnGroupTemplate.Name = "btnAddColumnGroupTemplate";
            // 
            // lblHiddenColumns
            // 
            resources.ApplyResources(this.lblHiddenColumns, "lblHiddenColumns");
            this.lblHiddenColumns.Name = "lblHiddenColumns";
            // 
            // btnAddColumnTemplate
            // 
            this.btnAddColumnTemplate.Image = global::S7AUserinterface.IconsSymbolEditor.Add;
            resources.ApplyResources(this.btnAddColumnTemplate, "btnAddColumnTemplate");
            this.btnAddColumnTemplate.Name = "btnAddColumnTemplate";
            // 
            // timerWatch
            // 
            this.timerWatch.Interval = 1000;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // userControlDataBlockStat_TIA
            // 
            resources.ApplyResources(this.userControlDataBlockStat_TIA, "userControlDataBlockStat_TIA");
            this.userControlDataBlockStat_TIA.Name = "userControlDataBlockStat_TIA";
            // 
            // CS7AFormDataBlockCfg_TIA
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormDataBlockCfg_TIA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CS7AFormDataBlockCfg_TIA_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_TIA_FormClosed);
            this.Load += new System.EventHandler(this.CS7AFormDataBlockCfg_TIA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
            this.gbPolling.ResumeLayout(false);
            this.gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
            this.gbLogging.ResumeLayout(false);
            this.gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbolSelect)).EndInit();
            this.gbSymbolSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).EndInit();
            this.splitContainerIOAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).EndInit();
            this.splitPanelIOAddressUpper.ResumeLayout(false);
            this.splitPanelIOAddressUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarFiltering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemPoolStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToHostBtnGenerate)).EndInit();
            this.pnlToHostBtnGenerate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpandGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBlockErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBracketClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAndBracketOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterHMIvisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).EndInit();
            this.splitPanelIOAddressLower.ResumeLayout(false);
            this.splitPanelIOAddressLower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.gridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitingBar)).EndInit();
            this.flowLayoutPanelColumns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumnGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnGroupTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
