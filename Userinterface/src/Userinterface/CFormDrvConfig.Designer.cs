using System.Windows.Forms;
using System.Drawing;
using System;

namespace Userinterface
{
    partial class CFormDrvConfig
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDrvConfig));
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new Userinterface.CUserControlDrvSymbols();
            this.collapsiblePanelChannels = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.gridViewChannels = new Telerik.WinControls.UI.RadGridView();
            this.collapsiblePanelStatistics = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.pageViewStat = new Telerik.WinControls.UI.RadPageView();
            this.pageViewPageStat1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.lblStatNoOfChannels = new Telerik.WinControls.UI.RadLabel();
            this.seperatorStat5 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatNoOfBytes = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatLicense = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatRequests = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatLicense = new Telerik.WinControls.UI.RadLabel();
            this.lblStatRequests = new Telerik.WinControls.UI.RadLabel();
            this.txtStatResponses = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatNoOfChannels = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatResponses = new Telerik.WinControls.UI.RadLabel();
            this.lblStatNoOfDevices = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTimeouts = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatNoOfDevices = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatTimeouts = new Telerik.WinControls.UI.RadLabel();
            this.lblStatTotals = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRetries = new Telerik.WinControls.UI.RadTextBox();
            this.seperatorStat1 = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblStatTelesPerSec = new Telerik.WinControls.UI.RadLabel();
            this.txtStatErrors = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatBytesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatErrors = new Telerik.WinControls.UI.RadLabel();
            this.lblStatPerformance = new Telerik.WinControls.UI.RadLabel();
            this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatConfiguration = new Telerik.WinControls.UI.RadLabel();
            this.lblStatUnsolicited = new Telerik.WinControls.UI.RadLabel();
            this.seperatorStat2 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatOverruns = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatLicenseLabel = new Telerik.WinControls.UI.RadLabel();
            this.lblStatOverruns = new Telerik.WinControls.UI.RadLabel();
            this.seperatorStat4 = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatPendWriteReqMax = new Telerik.WinControls.UI.RadLabel();
            this.txtStatNoOfBlocks = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatPendWriteReqMax = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatNoOfBlocks = new Telerik.WinControls.UI.RadLabel();
            this.lblStatPendWriteReqCur = new Telerik.WinControls.UI.RadLabel();
            this.lblStatNoOfBytes = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPendWriteReqCur = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatSerialNo = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatBytesPerSec = new Telerik.WinControls.UI.RadLabel();
            this.lblStatSerialNo = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTelesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatDemandedBytes = new Telerik.WinControls.UI.RadTextBox();
            this.seperatorStat3 = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatDemandedBytes = new Telerik.WinControls.UI.RadLabel();
            this.lblStatDemandedFragments = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedFragments = new Telerik.WinControls.UI.RadTextBox();
            this.seperatorStat6 = new Telerik.WinControls.UI.RadSeparator();
            this.pageViewPageStat2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.lblStatDrvRuntime = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDrvRuntime = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatDriverBackgroundProc = new Telerik.WinControls.UI.RadLabel();
            this.seperatorStat11 = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatRefCimplicity = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefCimplicity = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatRefWsactask = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefWsactask = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatRefPollStub = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefPollStub = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatRefOPC = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefOPC = new Telerik.WinControls.UI.RadTextBox();
            this.seperatorStat10 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatWriteReqTotal = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatWriteReqQueue = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatWriteReqTotal = new Telerik.WinControls.UI.RadLabel();
            this.lblStatWriteReqQueue = new Telerik.WinControls.UI.RadLabel();
            this.txtStatWriteReqPool = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatWriteReqPool = new Telerik.WinControls.UI.RadLabel();
            this.lblStatRefNIO = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefNIO = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatWriteQueueLoad = new Telerik.WinControls.UI.RadLabel();
            this.seperatorStat9 = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatClientReferences = new Telerik.WinControls.UI.RadLabel();
            this.seperatorStat8 = new Telerik.WinControls.UI.RadSeparator();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.gbChannelList = new Telerik.WinControls.UI.RadGroupBox();
            this.gbGlobalInfo = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtIntegrityLevel = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtLicenseOptions = new Telerik.WinControls.UI.RadTextBox();
            this.lblLicenseOptions = new Telerik.WinControls.UI.RadLabel();
            this.txtRuntimeInfo = new Telerik.WinControls.UI.RadTextBox();
            this.txtLicenseInfo = new Telerik.WinControls.UI.RadTextBox();
            this.txtIsRunningAs = new Telerik.WinControls.UI.RadTextBox();
            this.txtProgramPathAndName = new Telerik.WinControls.UI.RadTextBox();
            this.txtApplicationName = new Telerik.WinControls.UI.RadTextBox();
            this.lblLicense = new Telerik.WinControls.UI.RadLabel();
            this.lblIsRunningAs = new Telerik.WinControls.UI.RadLabel();
            this.lblProgramPathAndName = new Telerik.WinControls.UI.RadLabel();
            this.lblApplicationName = new Telerik.WinControls.UI.RadLabel();
            this.lblIsConnected = new Telerik.WinControls.UI.RadLabel();
            this.txtConfigName = new Telerik.WinControls.UI.RadTextBox();
            this.lblConfigName = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.gbStatistics = new Telerik.WinControls.UI.RadGroupBox();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelChannels)).BeginInit();
            this.collapsiblePanelChannels.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChannels.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewStat)).BeginInit();
            this.pageViewStat.SuspendLayout();
            this.pageViewPageStat1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLicenseLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat6)).BeginInit();
            this.pageViewPageStat2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDrvRuntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDrvRuntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDriverBackgroundProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefCimplicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefCimplicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefWsactask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefWsactask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefPollStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefPollStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteReqTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteReqQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteReqPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefNIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefNIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteQueueLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatClientReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannelList)).BeginInit();
            this.gbChannelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbGlobalInfo)).BeginInit();
            this.gbGlobalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegrityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuntimeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsRunningAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramPathAndName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsRunningAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProgramPathAndName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsConnected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainer);
            this.helpProvider.SetShowHelp(this.pnlBase, ((bool)(resources.GetObject("pnlBase.ShowHelp"))));
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.SetChildIndex(this.splitContainer, 0);
            // 
            // collapsiblePanelSymbols
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
            this.collapsiblePanelSymbols.AnimationFrames = 0;
            this.collapsiblePanelSymbols.AnimationInterval = 0;
            this.collapsiblePanelSymbols.IsExpanded = false;
            this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
            this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            this.collapsiblePanelSymbols.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            this.helpProvider.SetShowHelp(this.collapsiblePanelSymbols.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelSymbols.PanelContainer.ShowHelp"))));
            this.collapsiblePanelSymbols.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelSymbols, ((bool)(resources.GetObject("collapsiblePanelSymbols.ShowHelp"))));
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = 0;
            // 
            // userControlDrvSymbols
            // 
            this.userControlDrvSymbols.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            this.helpProvider.SetShowHelp(this.userControlDrvSymbols, ((bool)(resources.GetObject("userControlDrvSymbols.ShowHelp"))));
            this.userControlDrvSymbols.SymbolTable = null;
            // 
            // collapsiblePanelChannels
            // 
            resources.ApplyResources(this.collapsiblePanelChannels, "collapsiblePanelChannels");
            this.collapsiblePanelChannels.AnimationFrames = 0;
            this.collapsiblePanelChannels.AnimationInterval = 0;
            this.collapsiblePanelChannels.IsExpanded = false;
            this.collapsiblePanelChannels.Name = "collapsiblePanelChannels";
            this.collapsiblePanelChannels.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            // 
            // collapsiblePanelChannels.PanelContainer
            // 
            this.collapsiblePanelChannels.PanelContainer.Controls.Add(this.gridViewChannels);
            resources.ApplyResources(this.collapsiblePanelChannels.PanelContainer, "collapsiblePanelChannels.PanelContainer");
            this.helpProvider.SetShowHelp(this.collapsiblePanelChannels.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelChannels.PanelContainer.ShowHelp"))));
            this.collapsiblePanelChannels.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelChannels, ((bool)(resources.GetObject("collapsiblePanelChannels.ShowHelp"))));
            // 
            // gridViewChannels
            // 
            resources.ApplyResources(this.gridViewChannels, "gridViewChannels");
            // 
            // gridViewChannels.MasterTemplate
            // 
            this.gridViewChannels.MasterTemplate.AllowAddNewRow = false;
            this.gridViewChannels.MasterTemplate.EnableGrouping = false;
            this.gridViewChannels.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridViewChannels.Name = "gridViewChannels";
            // 
            // 
            // 
            this.gridViewChannels.RootElement.MaxSize = new System.Drawing.Size(0, 400);
            this.gridViewChannels.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.gridViewChannels.ShowGroupPanel = false;
            this.helpProvider.SetShowHelp(this.gridViewChannels, ((bool)(resources.GetObject("gridViewChannels.ShowHelp"))));
            this.gridViewChannels.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewChannels_CellFormatting);
            this.gridViewChannels.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewChannels_ViewCellFormatting);
            this.gridViewChannels.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.gridViewChannels_CellBeginEdit);
            this.gridViewChannels.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewChannels_CellEditorInitialized);
            this.gridViewChannels.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewChannels_CellEndEdit);
            this.gridViewChannels.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridViewChannels_ValueChanging);
            this.gridViewChannels.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridViewChannels_ContextMenuOpening);
            this.gridViewChannels.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.gridViewChannels_SortChanged);
            this.gridViewChannels.Enter += new System.EventHandler(this.gridViewChannels_Enter);
            // 
            // collapsiblePanelStatistics
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.collapsiblePanelStatistics.AnimationFrames = 0;
            this.collapsiblePanelStatistics.AnimationInterval = 0;
            this.collapsiblePanelStatistics.IsExpanded = false;
            this.collapsiblePanelStatistics.Name = "collapsiblePanelStatistics";
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 782, 324);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.pageViewStat);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"))));
            this.collapsiblePanelStatistics.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, ((bool)(resources.GetObject("collapsiblePanelStatistics.ShowHelp"))));
            // 
            // pageViewStat
            // 
            this.pageViewStat.Controls.Add(this.pageViewPageStat1);
            this.pageViewStat.Controls.Add(this.pageViewPageStat2);
            resources.ApplyResources(this.pageViewStat, "pageViewStat");
            this.pageViewStat.Name = "pageViewStat";
            this.pageViewStat.SelectedPage = this.pageViewPageStat1;
            this.helpProvider.SetShowHelp(this.pageViewStat, ((bool)(resources.GetObject("pageViewStat.ShowHelp"))));
            // 
            // pageViewPageStat1
            // 
            this.pageViewPageStat1.Controls.Add(this.lblStatNoOfChannels);
            this.pageViewPageStat1.Controls.Add(this.seperatorStat5);
            this.pageViewPageStat1.Controls.Add(this.txtStatNoOfBytes);
            this.pageViewPageStat1.Controls.Add(this.txtStatLicense);
            this.pageViewPageStat1.Controls.Add(this.txtStatRequests);
            this.pageViewPageStat1.Controls.Add(this.lblStatLicense);
            this.pageViewPageStat1.Controls.Add(this.lblStatRequests);
            this.pageViewPageStat1.Controls.Add(this.txtStatResponses);
            this.pageViewPageStat1.Controls.Add(this.txtStatNoOfChannels);
            this.pageViewPageStat1.Controls.Add(this.lblStatResponses);
            this.pageViewPageStat1.Controls.Add(this.lblStatNoOfDevices);
            this.pageViewPageStat1.Controls.Add(this.txtStatTimeouts);
            this.pageViewPageStat1.Controls.Add(this.txtStatNoOfDevices);
            this.pageViewPageStat1.Controls.Add(this.lblStatTimeouts);
            this.pageViewPageStat1.Controls.Add(this.lblStatTotals);
            this.pageViewPageStat1.Controls.Add(this.txtStatRetries);
            this.pageViewPageStat1.Controls.Add(this.seperatorStat1);
            this.pageViewPageStat1.Controls.Add(this.lblStatRetries);
            this.pageViewPageStat1.Controls.Add(this.lblStatTelesPerSec);
            this.pageViewPageStat1.Controls.Add(this.txtStatErrors);
            this.pageViewPageStat1.Controls.Add(this.txtStatBytesPerSec);
            this.pageViewPageStat1.Controls.Add(this.lblStatErrors);
            this.pageViewPageStat1.Controls.Add(this.lblStatPerformance);
            this.pageViewPageStat1.Controls.Add(this.txtStatUnsolicited);
            this.pageViewPageStat1.Controls.Add(this.lblStatConfiguration);
            this.pageViewPageStat1.Controls.Add(this.lblStatUnsolicited);
            this.pageViewPageStat1.Controls.Add(this.seperatorStat2);
            this.pageViewPageStat1.Controls.Add(this.txtStatOverruns);
            this.pageViewPageStat1.Controls.Add(this.lblStatLicenseLabel);
            this.pageViewPageStat1.Controls.Add(this.lblStatOverruns);
            this.pageViewPageStat1.Controls.Add(this.seperatorStat4);
            this.pageViewPageStat1.Controls.Add(this.lblStatPendWriteReqMax);
            this.pageViewPageStat1.Controls.Add(this.txtStatNoOfBlocks);
            this.pageViewPageStat1.Controls.Add(this.txtStatPendWriteReqMax);
            this.pageViewPageStat1.Controls.Add(this.lblStatNoOfBlocks);
            this.pageViewPageStat1.Controls.Add(this.lblStatPendWriteReqCur);
            this.pageViewPageStat1.Controls.Add(this.lblStatNoOfBytes);
            this.pageViewPageStat1.Controls.Add(this.txtStatPendWriteReqCur);
            this.pageViewPageStat1.Controls.Add(this.txtStatSerialNo);
            this.pageViewPageStat1.Controls.Add(this.lblStatBytesPerSec);
            this.pageViewPageStat1.Controls.Add(this.lblStatSerialNo);
            this.pageViewPageStat1.Controls.Add(this.txtStatTelesPerSec);
            this.pageViewPageStat1.Controls.Add(this.txtStatDemandedBytes);
            this.pageViewPageStat1.Controls.Add(this.seperatorStat3);
            this.pageViewPageStat1.Controls.Add(this.lblStatDemandedBytes);
            this.pageViewPageStat1.Controls.Add(this.lblStatDemandedFragments);
            this.pageViewPageStat1.Controls.Add(this.txtStatDemandedFragments);
            this.pageViewPageStat1.Controls.Add(this.seperatorStat6);
            resources.ApplyResources(this.pageViewPageStat1, "pageViewPageStat1");
            this.pageViewPageStat1.Name = "pageViewPageStat1";
            this.helpProvider.SetShowHelp(this.pageViewPageStat1, ((bool)(resources.GetObject("pageViewPageStat1.ShowHelp"))));
            // 
            // lblStatNoOfChannels
            // 
            resources.ApplyResources(this.lblStatNoOfChannels, "lblStatNoOfChannels");
            this.helpProvider.SetHelpKeyword(this.lblStatNoOfChannels, resources.GetString("lblStatNoOfChannels.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatNoOfChannels, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatNoOfChannels.HelpNavigator"))));
            this.lblStatNoOfChannels.Name = "lblStatNoOfChannels";
            this.helpProvider.SetShowHelp(this.lblStatNoOfChannels, ((bool)(resources.GetObject("lblStatNoOfChannels.ShowHelp"))));
            // 
            // seperatorStat5
            // 
            resources.ApplyResources(this.seperatorStat5, "seperatorStat5");
            this.seperatorStat5.Name = "seperatorStat5";
            this.seperatorStat5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.helpProvider.SetShowHelp(this.seperatorStat5, ((bool)(resources.GetObject("seperatorStat5.ShowHelp"))));
            // 
            // txtStatNoOfBytes
            // 
            resources.ApplyResources(this.txtStatNoOfBytes, "txtStatNoOfBytes");
            this.helpProvider.SetHelpKeyword(this.txtStatNoOfBytes, resources.GetString("txtStatNoOfBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatNoOfBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatNoOfBytes.HelpNavigator"))));
            this.txtStatNoOfBytes.Name = "txtStatNoOfBytes";
            this.txtStatNoOfBytes.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatNoOfBytes, ((bool)(resources.GetObject("txtStatNoOfBytes.ShowHelp"))));
            // 
            // txtStatLicense
            // 
            resources.ApplyResources(this.txtStatLicense, "txtStatLicense");
            this.helpProvider.SetHelpKeyword(this.txtStatLicense, resources.GetString("txtStatLicense.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatLicense, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatLicense.HelpNavigator"))));
            this.txtStatLicense.Name = "txtStatLicense";
            this.txtStatLicense.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatLicense, ((bool)(resources.GetObject("txtStatLicense.ShowHelp"))));
            // 
            // txtStatRequests
            // 
            resources.ApplyResources(this.txtStatRequests, "txtStatRequests");
            this.helpProvider.SetHelpKeyword(this.txtStatRequests, resources.GetString("txtStatRequests.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRequests, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRequests.HelpNavigator"))));
            this.txtStatRequests.Name = "txtStatRequests";
            this.txtStatRequests.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatRequests, ((bool)(resources.GetObject("txtStatRequests.ShowHelp"))));
            // 
            // lblStatLicense
            // 
            resources.ApplyResources(this.lblStatLicense, "lblStatLicense");
            this.helpProvider.SetHelpKeyword(this.lblStatLicense, resources.GetString("lblStatLicense.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatLicense, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatLicense.HelpNavigator"))));
            this.lblStatLicense.Name = "lblStatLicense";
            this.helpProvider.SetShowHelp(this.lblStatLicense, ((bool)(resources.GetObject("lblStatLicense.ShowHelp"))));
            // 
            // lblStatRequests
            // 
            resources.ApplyResources(this.lblStatRequests, "lblStatRequests");
            this.helpProvider.SetHelpKeyword(this.lblStatRequests, resources.GetString("lblStatRequests.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRequests, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRequests.HelpNavigator"))));
            this.lblStatRequests.Name = "lblStatRequests";
            this.helpProvider.SetShowHelp(this.lblStatRequests, ((bool)(resources.GetObject("lblStatRequests.ShowHelp"))));
            // 
            // txtStatResponses
            // 
            resources.ApplyResources(this.txtStatResponses, "txtStatResponses");
            this.helpProvider.SetHelpKeyword(this.txtStatResponses, resources.GetString("txtStatResponses.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatResponses, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatResponses.HelpNavigator"))));
            this.txtStatResponses.Name = "txtStatResponses";
            this.txtStatResponses.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatResponses, ((bool)(resources.GetObject("txtStatResponses.ShowHelp"))));
            // 
            // txtStatNoOfChannels
            // 
            resources.ApplyResources(this.txtStatNoOfChannels, "txtStatNoOfChannels");
            this.helpProvider.SetHelpKeyword(this.txtStatNoOfChannels, resources.GetString("txtStatNoOfChannels.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatNoOfChannels, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatNoOfChannels.HelpNavigator"))));
            this.txtStatNoOfChannels.Name = "txtStatNoOfChannels";
            this.txtStatNoOfChannels.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatNoOfChannels, ((bool)(resources.GetObject("txtStatNoOfChannels.ShowHelp"))));
            // 
            // lblStatResponses
            // 
            resources.ApplyResources(this.lblStatResponses, "lblStatResponses");
            this.helpProvider.SetHelpKeyword(this.lblStatResponses, resources.GetString("lblStatResponses.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatResponses, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatResponses.HelpNavigator"))));
            this.lblStatResponses.Name = "lblStatResponses";
            this.helpProvider.SetShowHelp(this.lblStatResponses, ((bool)(resources.GetObject("lblStatResponses.ShowHelp"))));
            // 
            // lblStatNoOfDevices
            // 
            resources.ApplyResources(this.lblStatNoOfDevices, "lblStatNoOfDevices");
            this.helpProvider.SetHelpKeyword(this.lblStatNoOfDevices, resources.GetString("lblStatNoOfDevices.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatNoOfDevices, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatNoOfDevices.HelpNavigator"))));
            this.lblStatNoOfDevices.Name = "lblStatNoOfDevices";
            this.helpProvider.SetShowHelp(this.lblStatNoOfDevices, ((bool)(resources.GetObject("lblStatNoOfDevices.ShowHelp"))));
            // 
            // txtStatTimeouts
            // 
            resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
            this.helpProvider.SetHelpKeyword(this.txtStatTimeouts, resources.GetString("txtStatTimeouts.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatTimeouts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatTimeouts.HelpNavigator"))));
            this.txtStatTimeouts.Name = "txtStatTimeouts";
            this.txtStatTimeouts.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatTimeouts, ((bool)(resources.GetObject("txtStatTimeouts.ShowHelp"))));
            // 
            // txtStatNoOfDevices
            // 
            resources.ApplyResources(this.txtStatNoOfDevices, "txtStatNoOfDevices");
            this.helpProvider.SetHelpKeyword(this.txtStatNoOfDevices, resources.GetString("txtStatNoOfDevices.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatNoOfDevices, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatNoOfDevices.HelpNavigator"))));
            this.txtStatNoOfDevices.Name = "txtStatNoOfDevices";
            this.txtStatNoOfDevices.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatNoOfDevices, ((bool)(resources.GetObject("txtStatNoOfDevices.ShowHelp"))));
            // 
            // lblStatTimeouts
            // 
            resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
            this.helpProvider.SetHelpKeyword(this.lblStatTimeouts, resources.GetString("lblStatTimeouts.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatTimeouts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatTimeouts.HelpNavigator"))));
            this.lblStatTimeouts.Name = "lblStatTimeouts";
            this.helpProvider.SetShowHelp(this.lblStatTimeouts, ((bool)(resources.GetObject("lblStatTimeouts.ShowHelp"))));
            // 
            // lblStatTotals
            // 
            resources.ApplyResources(this.lblStatTotals, "lblStatTotals");
            this.lblStatTotals.Name = "lblStatTotals";
            this.helpProvider.SetShowHelp(this.lblStatTotals, ((bool)(resources.GetObject("lblStatTotals.ShowHelp"))));
            // 
            // txtStatRetries
            // 
            resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
            this.helpProvider.SetHelpKeyword(this.txtStatRetries, resources.GetString("txtStatRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRetries.HelpNavigator"))));
            this.txtStatRetries.Name = "txtStatRetries";
            this.txtStatRetries.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatRetries, ((bool)(resources.GetObject("txtStatRetries.ShowHelp"))));
            // 
            // seperatorStat1
            // 
            resources.ApplyResources(this.seperatorStat1, "seperatorStat1");
            this.seperatorStat1.Name = "seperatorStat1";
            this.helpProvider.SetShowHelp(this.seperatorStat1, ((bool)(resources.GetObject("seperatorStat1.ShowHelp"))));
            // 
            // lblStatRetries
            // 
            resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
            this.helpProvider.SetHelpKeyword(this.lblStatRetries, resources.GetString("lblStatRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRetries.HelpNavigator"))));
            this.lblStatRetries.Name = "lblStatRetries";
            this.helpProvider.SetShowHelp(this.lblStatRetries, ((bool)(resources.GetObject("lblStatRetries.ShowHelp"))));
            // 
            // lblStatTelesPerSec
            // 
            resources.ApplyResources(this.lblStatTelesPerSec, "lblStatTelesPerSec");
            this.helpProvider.SetHelpKeyword(this.lblStatTelesPerSec, resources.GetString("lblStatTelesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatTelesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatTelesPerSec.HelpNavigator"))));
            this.lblStatTelesPerSec.Name = "lblStatTelesPerSec";
            this.helpProvider.SetShowHelp(this.lblStatTelesPerSec, ((bool)(resources.GetObject("lblStatTelesPerSec.ShowHelp"))));
            // 
            // txtStatErrors
            // 
            resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
            this.helpProvider.SetHelpKeyword(this.txtStatErrors, resources.GetString("txtStatErrors.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatErrors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatErrors.HelpNavigator"))));
            this.txtStatErrors.Name = "txtStatErrors";
            this.txtStatErrors.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatErrors, ((bool)(resources.GetObject("txtStatErrors.ShowHelp"))));
            // 
            // txtStatBytesPerSec
            // 
            resources.ApplyResources(this.txtStatBytesPerSec, "txtStatBytesPerSec");
            this.helpProvider.SetHelpKeyword(this.txtStatBytesPerSec, resources.GetString("txtStatBytesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatBytesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatBytesPerSec.HelpNavigator"))));
            this.txtStatBytesPerSec.Name = "txtStatBytesPerSec";
            this.txtStatBytesPerSec.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatBytesPerSec, ((bool)(resources.GetObject("txtStatBytesPerSec.ShowHelp"))));
            // 
            // lblStatErrors
            // 
            resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
            this.helpProvider.SetHelpKeyword(this.lblStatErrors, resources.GetString("lblStatErrors.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatErrors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatErrors.HelpNavigator"))));
            this.lblStatErrors.Name = "lblStatErrors";
            this.helpProvider.SetShowHelp(this.lblStatErrors, ((bool)(resources.GetObject("lblStatErrors.ShowHelp"))));
            // 
            // lblStatPerformance
            // 
            resources.ApplyResources(this.lblStatPerformance, "lblStatPerformance");
            this.lblStatPerformance.Name = "lblStatPerformance";
            this.helpProvider.SetShowHelp(this.lblStatPerformance, ((bool)(resources.GetObject("lblStatPerformance.ShowHelp"))));
            // 
            // txtStatUnsolicited
            // 
            resources.ApplyResources(this.txtStatUnsolicited, "txtStatUnsolicited");
            this.helpProvider.SetHelpKeyword(this.txtStatUnsolicited, resources.GetString("txtStatUnsolicited.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatUnsolicited, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatUnsolicited.HelpNavigator"))));
            this.txtStatUnsolicited.Name = "txtStatUnsolicited";
            this.txtStatUnsolicited.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatUnsolicited, ((bool)(resources.GetObject("txtStatUnsolicited.ShowHelp"))));
            // 
            // lblStatConfiguration
            // 
            resources.ApplyResources(this.lblStatConfiguration, "lblStatConfiguration");
            this.lblStatConfiguration.Name = "lblStatConfiguration";
            this.helpProvider.SetShowHelp(this.lblStatConfiguration, ((bool)(resources.GetObject("lblStatConfiguration.ShowHelp"))));
            // 
            // lblStatUnsolicited
            // 
            resources.ApplyResources(this.lblStatUnsolicited, "lblStatUnsolicited");
            this.helpProvider.SetHelpKeyword(this.lblStatUnsolicited, resources.GetString("lblStatUnsolicited.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatUnsolicited, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatUnsolicited.HelpNavigator"))));
            this.lblStatUnsolicited.Name = "lblStatUnsolicited";
            this.helpProvider.SetShowHelp(this.lblStatUnsolicited, ((bool)(resources.GetObject("lblStatUnsolicited.ShowHelp"))));
            // 
            // seperatorStat2
            // 
            resources.ApplyResources(this.seperatorStat2, "seperatorStat2");
            this.seperatorStat2.Name = "seperatorStat2";
            this.helpProvider.SetShowHelp(this.seperatorStat2, ((bool)(resources.GetObject("seperatorStat2.ShowHelp"))));
            // 
            // txtStatOverruns
            // 
            resources.ApplyResources(this.txtStatOverruns, "txtStatOverruns");
            this.helpProvider.SetHelpKeyword(this.txtStatOverruns, resources.GetString("txtStatOverruns.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatOverruns, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatOverruns.HelpNavigator"))));
            this.txtStatOverruns.Name = "txtStatOverruns";
            this.txtStatOverruns.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatOverruns, ((bool)(resources.GetObject("txtStatOverruns.ShowHelp"))));
            // 
            // lblStatLicenseLabel
            // 
            resources.ApplyResources(this.lblStatLicenseLabel, "lblStatLicenseLabel");
            this.lblStatLicenseLabel.Name = "lblStatLicenseLabel";
            this.helpProvider.SetShowHelp(this.lblStatLicenseLabel, ((bool)(resources.GetObject("lblStatLicenseLabel.ShowHelp"))));
            // 
            // lblStatOverruns
            // 
            resources.ApplyResources(this.lblStatOverruns, "lblStatOverruns");
            this.helpProvider.SetHelpKeyword(this.lblStatOverruns, resources.GetString("lblStatOverruns.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatOverruns, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatOverruns.HelpNavigator"))));
            this.lblStatOverruns.Name = "lblStatOverruns";
            this.helpProvider.SetShowHelp(this.lblStatOverruns, ((bool)(resources.GetObject("lblStatOverruns.ShowHelp"))));
            // 
            // seperatorStat4
            // 
            resources.ApplyResources(this.seperatorStat4, "seperatorStat4");
            this.seperatorStat4.Name = "seperatorStat4";
            this.seperatorStat4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.helpProvider.SetShowHelp(this.seperatorStat4, ((bool)(resources.GetObject("seperatorStat4.ShowHelp"))));
            // 
            // lblStatPendWriteReqMax
            // 
            resources.ApplyResources(this.lblStatPendWriteReqMax, "lblStatPendWriteReqMax");
            this.helpProvider.SetHelpKeyword(this.lblStatPendWriteReqMax, resources.GetString("lblStatPendWriteReqMax.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatPendWriteReqMax, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatPendWriteReqMax.HelpNavigator"))));
            this.lblStatPendWriteReqMax.Name = "lblStatPendWriteReqMax";
            this.helpProvider.SetShowHelp(this.lblStatPendWriteReqMax, ((bool)(resources.GetObject("lblStatPendWriteReqMax.ShowHelp"))));
            // 
            // txtStatNoOfBlocks
            // 
            resources.ApplyResources(this.txtStatNoOfBlocks, "txtStatNoOfBlocks");
            this.helpProvider.SetHelpKeyword(this.txtStatNoOfBlocks, resources.GetString("txtStatNoOfBlocks.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatNoOfBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatNoOfBlocks.HelpNavigator"))));
            this.txtStatNoOfBlocks.Name = "txtStatNoOfBlocks";
            this.txtStatNoOfBlocks.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatNoOfBlocks, ((bool)(resources.GetObject("txtStatNoOfBlocks.ShowHelp"))));
            // 
            // txtStatPendWriteReqMax
            // 
            resources.ApplyResources(this.txtStatPendWriteReqMax, "txtStatPendWriteReqMax");
            this.helpProvider.SetHelpKeyword(this.txtStatPendWriteReqMax, resources.GetString("txtStatPendWriteReqMax.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatPendWriteReqMax, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatPendWriteReqMax.HelpNavigator"))));
            this.txtStatPendWriteReqMax.Name = "txtStatPendWriteReqMax";
            this.txtStatPendWriteReqMax.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatPendWriteReqMax, ((bool)(resources.GetObject("txtStatPendWriteReqMax.ShowHelp"))));
            // 
            // lblStatNoOfBlocks
            // 
            resources.ApplyResources(this.lblStatNoOfBlocks, "lblStatNoOfBlocks");
            this.helpProvider.SetHelpKeyword(this.lblStatNoOfBlocks, resources.GetString("lblStatNoOfBlocks.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatNoOfBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatNoOfBlocks.HelpNavigator"))));
            this.lblStatNoOfBlocks.Name = "lblStatNoOfBlocks";
            this.helpProvider.SetShowHelp(this.lblStatNoOfBlocks, ((bool)(resources.GetObject("lblStatNoOfBlocks.ShowHelp"))));
            // 
            // lblStatPendWriteReqCur
            // 
            resources.ApplyResources(this.lblStatPendWriteReqCur, "lblStatPendWriteReqCur");
            this.helpProvider.SetHelpKeyword(this.lblStatPendWriteReqCur, resources.GetString("lblStatPendWriteReqCur.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatPendWriteReqCur, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatPendWriteReqCur.HelpNavigator"))));
            this.lblStatPendWriteReqCur.Name = "lblStatPendWriteReqCur";
            this.helpProvider.SetShowHelp(this.lblStatPendWriteReqCur, ((bool)(resources.GetObject("lblStatPendWriteReqCur.ShowHelp"))));
            // 
            // lblStatNoOfBytes
            // 
            resources.ApplyResources(this.lblStatNoOfBytes, "lblStatNoOfBytes");
            this.helpProvider.SetHelpKeyword(this.lblStatNoOfBytes, resources.GetString("lblStatNoOfBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatNoOfBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatNoOfBytes.HelpNavigator"))));
            this.lblStatNoOfBytes.Name = "lblStatNoOfBytes";
            this.helpProvider.SetShowHelp(this.lblStatNoOfBytes, ((bool)(resources.GetObject("lblStatNoOfBytes.ShowHelp"))));
            // 
            // txtStatPendWriteReqCur
            // 
            resources.ApplyResources(this.txtStatPendWriteReqCur, "txtStatPendWriteReqCur");
            this.helpProvider.SetHelpKeyword(this.txtStatPendWriteReqCur, resources.GetString("txtStatPendWriteReqCur.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatPendWriteReqCur, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatPendWriteReqCur.HelpNavigator"))));
            this.txtStatPendWriteReqCur.Name = "txtStatPendWriteReqCur";
            this.txtStatPendWriteReqCur.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatPendWriteReqCur, ((bool)(resources.GetObject("txtStatPendWriteReqCur.ShowHelp"))));
            // 
            // txtStatSerialNo
            // 
            resources.ApplyResources(this.txtStatSerialNo, "txtStatSerialNo");
            this.helpProvider.SetHelpKeyword(this.txtStatSerialNo, resources.GetString("txtStatSerialNo.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatSerialNo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatSerialNo.HelpNavigator"))));
            this.txtStatSerialNo.Name = "txtStatSerialNo";
            this.txtStatSerialNo.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatSerialNo, ((bool)(resources.GetObject("txtStatSerialNo.ShowHelp"))));
            // 
            // lblStatBytesPerSec
            // 
            resources.ApplyResources(this.lblStatBytesPerSec, "lblStatBytesPerSec");
            this.helpProvider.SetHelpKeyword(this.lblStatBytesPerSec, resources.GetString("lblStatBytesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatBytesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatBytesPerSec.HelpNavigator"))));
            this.lblStatBytesPerSec.Name = "lblStatBytesPerSec";
            this.helpProvider.SetShowHelp(this.lblStatBytesPerSec, ((bool)(resources.GetObject("lblStatBytesPerSec.ShowHelp"))));
            // 
            // lblStatSerialNo
            // 
            resources.ApplyResources(this.lblStatSerialNo, "lblStatSerialNo");
            this.helpProvider.SetHelpKeyword(this.lblStatSerialNo, resources.GetString("lblStatSerialNo.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatSerialNo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatSerialNo.HelpNavigator"))));
            this.lblStatSerialNo.Name = "lblStatSerialNo";
            this.helpProvider.SetShowHelp(this.lblStatSerialNo, ((bool)(resources.GetObject("lblStatSerialNo.ShowHelp"))));
            // 
            // txtStatTelesPerSec
            // 
            resources.ApplyResources(this.txtStatTelesPerSec, "txtStatTelesPerSec");
            this.helpProvider.SetHelpKeyword(this.txtStatTelesPerSec, resources.GetString("txtStatTelesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatTelesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatTelesPerSec.HelpNavigator"))));
            this.txtStatTelesPerSec.Name = "txtStatTelesPerSec";
            this.txtStatTelesPerSec.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatTelesPerSec, ((bool)(resources.GetObject("txtStatTelesPerSec.ShowHelp"))));
            // 
            // txtStatDemandedBytes
            // 
            resources.ApplyResources(this.txtStatDemandedBytes, "txtStatDemandedBytes");
            this.helpProvider.SetHelpKeyword(this.txtStatDemandedBytes, resources.GetString("txtStatDemandedBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDemandedBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDemandedBytes.HelpNavigator"))));
            this.txtStatDemandedBytes.Name = "txtStatDemandedBytes";
            this.txtStatDemandedBytes.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatDemandedBytes, ((bool)(resources.GetObject("txtStatDemandedBytes.ShowHelp"))));
            // 
            // seperatorStat3
            // 
            resources.ApplyResources(this.seperatorStat3, "seperatorStat3");
            this.seperatorStat3.Name = "seperatorStat3";
            this.helpProvider.SetShowHelp(this.seperatorStat3, ((bool)(resources.GetObject("seperatorStat3.ShowHelp"))));
            // 
            // lblStatDemandedBytes
            // 
            resources.ApplyResources(this.lblStatDemandedBytes, "lblStatDemandedBytes");
            this.helpProvider.SetHelpKeyword(this.lblStatDemandedBytes, resources.GetString("lblStatDemandedBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDemandedBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDemandedBytes.HelpNavigator"))));
            this.lblStatDemandedBytes.Name = "lblStatDemandedBytes";
            this.helpProvider.SetShowHelp(this.lblStatDemandedBytes, ((bool)(resources.GetObject("lblStatDemandedBytes.ShowHelp"))));
            // 
            // lblStatDemandedFragments
            // 
            resources.ApplyResources(this.lblStatDemandedFragments, "lblStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDemandedFragments.HelpNavigator"))));
            this.lblStatDemandedFragments.Name = "lblStatDemandedFragments";
            this.helpProvider.SetShowHelp(this.lblStatDemandedFragments, ((bool)(resources.GetObject("lblStatDemandedFragments.ShowHelp"))));
            // 
            // txtStatDemandedFragments
            // 
            resources.ApplyResources(this.txtStatDemandedFragments, "txtStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDemandedFragments.HelpNavigator"))));
            this.txtStatDemandedFragments.Name = "txtStatDemandedFragments";
            this.txtStatDemandedFragments.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatDemandedFragments, ((bool)(resources.GetObject("txtStatDemandedFragments.ShowHelp"))));
            // 
            // seperatorStat6
            // 
            resources.ApplyResources(this.seperatorStat6, "seperatorStat6");
            this.seperatorStat6.Name = "seperatorStat6";
            this.helpProvider.SetShowHelp(this.seperatorStat6, ((bool)(resources.GetObject("seperatorStat6.ShowHelp"))));
            // 
            // pageViewPageStat2
            // 
            this.pageViewPageStat2.Controls.Add(this.lblStatDrvRuntime);
            this.pageViewPageStat2.Controls.Add(this.txtStatDrvRuntime);
            this.pageViewPageStat2.Controls.Add(this.lblStatDriverBackgroundProc);
            this.pageViewPageStat2.Controls.Add(this.seperatorStat11);
            this.pageViewPageStat2.Controls.Add(this.lblStatRefCimplicity);
            this.pageViewPageStat2.Controls.Add(this.txtStatRefCimplicity);
            this.pageViewPageStat2.Controls.Add(this.lblStatRefWsactask);
            this.pageViewPageStat2.Controls.Add(this.txtStatRefWsactask);
            this.pageViewPageStat2.Controls.Add(this.lblStatRefPollStub);
            this.pageViewPageStat2.Controls.Add(this.txtStatRefPollStub);
            this.pageViewPageStat2.Controls.Add(this.lblStatRefOPC);
            this.pageViewPageStat2.Controls.Add(this.txtStatRefOPC);
            this.pageViewPageStat2.Controls.Add(this.seperatorStat10);
            this.pageViewPageStat2.Controls.Add(this.txtStatWriteReqTotal);
            this.pageViewPageStat2.Controls.Add(this.txtStatWriteReqQueue);
            this.pageViewPageStat2.Controls.Add(this.lblStatWriteReqTotal);
            this.pageViewPageStat2.Controls.Add(this.lblStatWriteReqQueue);
            this.pageViewPageStat2.Controls.Add(this.txtStatWriteReqPool);
            this.pageViewPageStat2.Controls.Add(this.lblStatWriteReqPool);
            this.pageViewPageStat2.Controls.Add(this.lblStatRefNIO);
            this.pageViewPageStat2.Controls.Add(this.txtStatRefNIO);
            this.pageViewPageStat2.Controls.Add(this.lblStatWriteQueueLoad);
            this.pageViewPageStat2.Controls.Add(this.seperatorStat9);
            this.pageViewPageStat2.Controls.Add(this.lblStatClientReferences);
            this.pageViewPageStat2.Controls.Add(this.seperatorStat8);
            resources.ApplyResources(this.pageViewPageStat2, "pageViewPageStat2");
            this.pageViewPageStat2.Name = "pageViewPageStat2";
            this.helpProvider.SetShowHelp(this.pageViewPageStat2, ((bool)(resources.GetObject("pageViewPageStat2.ShowHelp"))));
            // 
            // lblStatDrvRuntime
            // 
            resources.ApplyResources(this.lblStatDrvRuntime, "lblStatDrvRuntime");
            this.helpProvider.SetHelpKeyword(this.lblStatDrvRuntime, resources.GetString("lblStatDrvRuntime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDrvRuntime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDrvRuntime.HelpNavigator"))));
            this.lblStatDrvRuntime.Name = "lblStatDrvRuntime";
            this.helpProvider.SetShowHelp(this.lblStatDrvRuntime, ((bool)(resources.GetObject("lblStatDrvRuntime.ShowHelp"))));
            // 
            // txtStatDrvRuntime
            // 
            resources.ApplyResources(this.txtStatDrvRuntime, "txtStatDrvRuntime");
            this.helpProvider.SetHelpKeyword(this.txtStatDrvRuntime, resources.GetString("txtStatDrvRuntime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDrvRuntime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDrvRuntime.HelpNavigator"))));
            this.txtStatDrvRuntime.Name = "txtStatDrvRuntime";
            this.txtStatDrvRuntime.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatDrvRuntime, ((bool)(resources.GetObject("txtStatDrvRuntime.ShowHelp"))));
            // 
            // lblStatDriverBackgroundProc
            // 
            resources.ApplyResources(this.lblStatDriverBackgroundProc, "lblStatDriverBackgroundProc");
            this.lblStatDriverBackgroundProc.Name = "lblStatDriverBackgroundProc";
            this.helpProvider.SetShowHelp(this.lblStatDriverBackgroundProc, ((bool)(resources.GetObject("lblStatDriverBackgroundProc.ShowHelp"))));
            // 
            // seperatorStat11
            // 
            resources.ApplyResources(this.seperatorStat11, "seperatorStat11");
            this.seperatorStat11.Name = "seperatorStat11";
            this.helpProvider.SetShowHelp(this.seperatorStat11, ((bool)(resources.GetObject("seperatorStat11.ShowHelp"))));
            // 
            // lblStatRefCimplicity
            // 
            resources.ApplyResources(this.lblStatRefCimplicity, "lblStatRefCimplicity");
            this.helpProvider.SetHelpKeyword(this.lblStatRefCimplicity, resources.GetString("lblStatRefCimplicity.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRefCimplicity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRefCimplicity.HelpNavigator"))));
            this.lblStatRefCimplicity.Name = "lblStatRefCimplicity";
            this.helpProvider.SetShowHelp(this.lblStatRefCimplicity, ((bool)(resources.GetObject("lblStatRefCimplicity.ShowHelp"))));
            // 
            // txtStatRefCimplicity
            // 
            resources.ApplyResources(this.txtStatRefCimplicity, "txtStatRefCimplicity");
            this.helpProvider.SetHelpKeyword(this.txtStatRefCimplicity, resources.GetString("txtStatRefCimplicity.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRefCimplicity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRefCimplicity.HelpNavigator"))));
            this.txtStatRefCimplicity.Name = "txtStatRefCimplicity";
            this.txtStatRefCimplicity.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatRefCimplicity, ((bool)(resources.GetObject("txtStatRefCimplicity.ShowHelp"))));
            // 
            // lblStatRefWsactask
            // 
            resources.ApplyResources(this.lblStatRefWsactask, "lblStatRefWsactask");
            this.helpProvider.SetHelpKeyword(this.lblStatRefWsactask, resources.GetString("lblStatRefWsactask.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRefWsactask, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRefWsactask.HelpNavigator"))));
            this.lblStatRefWsactask.Name = "lblStatRefWsactask";
            this.helpProvider.SetShowHelp(this.lblStatRefWsactask, ((bool)(resources.GetObject("lblStatRefWsactask.ShowHelp"))));
            // 
            // txtStatRefWsactask
            // 
            resources.ApplyResources(this.txtStatRefWsactask, "txtStatRefWsactask");
            this.helpProvider.SetHelpKeyword(this.txtStatRefWsactask, resources.GetString("txtStatRefWsactask.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRefWsactask, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRefWsactask.HelpNavigator"))));
            this.txtStatRefWsactask.Name = "txtStatRefWsactask";
            this.txtStatRefWsactask.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatRefWsactask, ((bool)(resources.GetObject("txtStatRefWsactask.ShowHelp"))));
            // 
            // lblStatRefPollStub
            // 
            resources.ApplyResources(this.lblStatRefPollStub, "lblStatRefPollStub");
            this.helpProvider.SetHelpKeyword(this.lblStatRefPollStub, resources.GetString("lblStatRefPollStub.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRefPollStub, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRefPollStub.HelpNavigator"))));
            this.lblStatRefPollStub.Name = "lblStatRefPollStub";
            this.helpProvider.SetShowHelp(this.lblStatRefPollStub, ((bool)(resources.GetObject("lblStatRefPollStub.ShowHelp"))));
            // 
            // txtStatRefPollStub
            // 
            resources.ApplyResources(this.txtStatRefPollStub, "txtStatRefPollStub");
            this.helpProvider.SetHelpKeyword(this.txtStatRefPollStub, resources.GetString("txtStatRefPollStub.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRefPollStub, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRefPollStub.HelpNavigator"))));
            this.txtStatRefPollStub.Name = "txtStatRefPollStub";
            this.txtStatRefPollStub.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatRefPollStub, ((bool)(resources.GetObject("txtStatRefPollStub.ShowHelp"))));
            // 
            // lblStatRefOPC
            // 
            resources.ApplyResources(this.lblStatRefOPC, "lblStatRefOPC");
            this.helpProvider.SetHelpKeyword(this.lblStatRefOPC, resources.GetString("lblStatRefOPC.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRefOPC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRefOPC.HelpNavigator"))));
            this.lblStatRefOPC.Name = "lblStatRefOPC";
            this.helpProvider.SetShowHelp(this.lblStatRefOPC, ((bool)(resources.GetObject("lblStatRefOPC.ShowHelp"))));
            // 
            // txtStatRefOPC
            // 
            resources.ApplyResources(this.txtStatRefOPC, "txtStatRefOPC");
            this.helpProvider.SetHelpKeyword(this.txtStatRefOPC, resources.GetString("txtStatRefOPC.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRefOPC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRefOPC.HelpNavigator"))));
            this.txtStatRefOPC.Name = "txtStatRefOPC";
            this.txtStatRefOPC.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatRefOPC, ((bool)(resources.GetObject("txtStatRefOPC.ShowHelp"))));
            // 
            // seperatorStat10
            // 
            resources.ApplyResources(this.seperatorStat10, "seperatorStat10");
            this.seperatorStat10.Name = "seperatorStat10";
            this.seperatorStat10.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.helpProvider.SetShowHelp(this.seperatorStat10, ((bool)(resources.GetObject("seperatorStat10.ShowHelp"))));
            // 
            // txtStatWriteReqTotal
            // 
            resources.ApplyResources(this.txtStatWriteReqTotal, "txtStatWriteReqTotal");
            this.helpProvider.SetHelpKeyword(this.txtStatWriteReqTotal, resources.GetString("txtStatWriteReqTotal.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatWriteReqTotal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatWriteReqTotal.HelpNavigator"))));
            this.txtStatWriteReqTotal.Name = "txtStatWriteReqTotal";
            this.txtStatWriteReqTotal.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatWriteReqTotal, ((bool)(resources.GetObject("txtStatWriteReqTotal.ShowHelp"))));
            // 
            // txtStatWriteReqQueue
            // 
            resources.ApplyResources(this.txtStatWriteReqQueue, "txtStatWriteReqQueue");
            this.helpProvider.SetHelpKeyword(this.txtStatWriteReqQueue, resources.GetString("txtStatWriteReqQueue.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatWriteReqQueue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatWriteReqQueue.HelpNavigator"))));
            this.txtStatWriteReqQueue.Name = "txtStatWriteReqQueue";
            this.txtStatWriteReqQueue.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatWriteReqQueue, ((bool)(resources.GetObject("txtStatWriteReqQueue.ShowHelp"))));
            // 
            // lblStatWriteReqTotal
            // 
            resources.ApplyResources(this.lblStatWriteReqTotal, "lblStatWriteReqTotal");
            this.helpProvider.SetHelpKeyword(this.lblStatWriteReqTotal, resources.GetString("lblStatWriteReqTotal.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatWriteReqTotal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatWriteReqTotal.HelpNavigator"))));
            this.lblStatWriteReqTotal.Name = "lblStatWriteReqTotal";
            this.helpProvider.SetShowHelp(this.lblStatWriteReqTotal, ((bool)(resources.GetObject("lblStatWriteReqTotal.ShowHelp"))));
            // 
            // lblStatWriteReqQueue
            // 
            resources.ApplyResources(this.lblStatWriteReqQueue, "lblStatWriteReqQueue");
            this.helpProvider.SetHelpKeyword(this.lblStatWriteReqQueue, resources.GetString("lblStatWriteReqQueue.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatWriteReqQueue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatWriteReqQueue.HelpNavigator"))));
            this.lblStatWriteReqQueue.Name = "lblStatWriteReqQueue";
            this.helpProvider.SetShowHelp(this.lblStatWriteReqQueue, ((bool)(resources.GetObject("lblStatWriteReqQueue.ShowHelp"))));
            // 
            // txtStatWriteReqPool
            // 
            resources.ApplyResources(this.txtStatWriteReqPool, "txtStatWriteReqPool");
            this.helpProvider.SetHelpKeyword(this.txtStatWriteReqPool, resources.GetString("txtStatWriteReqPool.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatWriteReqPool, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatWriteReqPool.HelpNavigator"))));
            this.txtStatWriteReqPool.Name = "txtStatWriteReqPool";
            this.txtStatWriteReqPool.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatWriteReqPool, ((bool)(resources.GetObject("txtStatWriteReqPool.ShowHelp"))));
            // 
            // lblStatWriteReqPool
            // 
            resources.ApplyResources(this.lblStatWriteReqPool, "lblStatWriteReqPool");
            this.helpProvider.SetHelpKeyword(this.lblStatWriteReqPool, resources.GetString("lblStatWriteReqPool.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatWriteReqPool, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatWriteReqPool.HelpNavigator"))));
            this.lblStatWriteReqPool.Name = "lblStatWriteReqPool";
            this.helpProvider.SetShowHelp(this.lblStatWriteReqPool, ((bool)(resources.GetObject("lblStatWriteReqPool.ShowHelp"))));
            // 
            // lblStatRefNIO
            // 
            resources.ApplyResources(this.lblStatRefNIO, "lblStatRefNIO");
            this.helpProvider.SetHelpKeyword(this.lblStatRefNIO, resources.GetString("lblStatRefNIO.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRefNIO, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRefNIO.HelpNavigator"))));
            this.lblStatRefNIO.Name = "lblStatRefNIO";
            this.helpProvider.SetShowHelp(this.lblStatRefNIO, ((bool)(resources.GetObject("lblStatRefNIO.ShowHelp"))));
            // 
            // txtStatRefNIO
            // 
            resources.ApplyResources(this.txtStatRefNIO, "txtStatRefNIO");
            this.helpProvider.SetHelpKeyword(this.txtStatRefNIO, resources.GetString("txtStatRefNIO.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRefNIO, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRefNIO.HelpNavigator"))));
            this.txtStatRefNIO.Name = "txtStatRefNIO";
            this.txtStatRefNIO.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStatRefNIO, ((bool)(resources.GetObject("txtStatRefNIO.ShowHelp"))));
            // 
            // lblStatWriteQueueLoad
            // 
            resources.ApplyResources(this.lblStatWriteQueueLoad, "lblStatWriteQueueLoad");
            this.lblStatWriteQueueLoad.Name = "lblStatWriteQueueLoad";
            this.helpProvider.SetShowHelp(this.lblStatWriteQueueLoad, ((bool)(resources.GetObject("lblStatWriteQueueLoad.ShowHelp"))));
            // 
            // seperatorStat9
            // 
            resources.ApplyResources(this.seperatorStat9, "seperatorStat9");
            this.seperatorStat9.Name = "seperatorStat9";
            this.helpProvider.SetShowHelp(this.seperatorStat9, ((bool)(resources.GetObject("seperatorStat9.ShowHelp"))));
            // 
            // lblStatClientReferences
            // 
            resources.ApplyResources(this.lblStatClientReferences, "lblStatClientReferences");
            this.lblStatClientReferences.Name = "lblStatClientReferences";
            this.helpProvider.SetShowHelp(this.lblStatClientReferences, ((bool)(resources.GetObject("lblStatClientReferences.ShowHelp"))));
            // 
            // seperatorStat8
            // 
            resources.ApplyResources(this.seperatorStat8, "seperatorStat8");
            this.seperatorStat8.Name = "seperatorStat8";
            this.helpProvider.SetShowHelp(this.seperatorStat8, ((bool)(resources.GetObject("seperatorStat8.ShowHelp"))));
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            // 
            // splitContainer
            // 
            this.splitContainer.Controls.Add(this.splitPanel1);
            this.splitContainer.Controls.Add(this.splitPanel2);
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.RootElement
            // 
            this.splitContainer.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitContainer, ((bool)(resources.GetObject("splitContainer.ShowHelp"))));
            this.splitContainer.TabStop = false;
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbols);
            this.splitPanel1.Controls.Add(this.gbChannelList);
            this.splitPanel1.Controls.Add(this.gbGlobalInfo);
            this.splitPanel1.Controls.Add(this.txtConfigName);
            this.splitPanel1.Controls.Add(this.lblConfigName);
            this.helpProvider.SetHelpKeyword(this.splitPanel1, resources.GetString("splitPanel1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitPanel1.HelpNavigator"))));
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(1026, 421);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1297709F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 21);
            this.splitPanel1.TabStop = false;
            this.splitPanel1.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // gbSymbols
            // 
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.Name = "gbSymbols";
            this.helpProvider.SetShowHelp(this.gbSymbols, ((bool)(resources.GetObject("gbSymbols.ShowHelp"))));
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            this.helpProvider.SetShowHelp(this.btnSymbolDocWindow, ((bool)(resources.GetObject("btnSymbolDocWindow.ShowHelp"))));
            this.btnSymbolDocWindow.Click += btnSymbolDocWindow_Click;
            // 
            // gbChannelList
            // 
            this.gbChannelList.Controls.Add(this.collapsiblePanelChannels);
            this.gbChannelList.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.gbChannelList, "gbChannelList");
            this.gbChannelList.Name = "gbChannelList";
            this.helpProvider.SetShowHelp(this.gbChannelList, ((bool)(resources.GetObject("gbChannelList.ShowHelp"))));
            // 
            // gbGlobalInfo
            // 
            this.gbGlobalInfo.Controls.Add(this.radLabel2);
            this.gbGlobalInfo.Controls.Add(this.txtIntegrityLevel);
            this.gbGlobalInfo.Controls.Add(this.radLabel1);
            this.gbGlobalInfo.Controls.Add(this.txtLicenseOptions);
            this.gbGlobalInfo.Controls.Add(this.lblLicenseOptions);
            this.gbGlobalInfo.Controls.Add(this.txtRuntimeInfo);
            this.gbGlobalInfo.Controls.Add(this.txtLicenseInfo);
            this.gbGlobalInfo.Controls.Add(this.txtIsRunningAs);
            this.gbGlobalInfo.Controls.Add(this.txtProgramPathAndName);
            this.gbGlobalInfo.Controls.Add(this.txtApplicationName);
            this.gbGlobalInfo.Controls.Add(this.lblLicense);
            this.gbGlobalInfo.Controls.Add(this.lblIsRunningAs);
            this.gbGlobalInfo.Controls.Add(this.lblProgramPathAndName);
            this.gbGlobalInfo.Controls.Add(this.lblApplicationName);
            this.gbGlobalInfo.Controls.Add(this.lblIsConnected);
            this.gbGlobalInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.gbGlobalInfo, "gbGlobalInfo");
            this.gbGlobalInfo.Name = "gbGlobalInfo";
            this.helpProvider.SetShowHelp(this.gbGlobalInfo, ((bool)(resources.GetObject("gbGlobalInfo.ShowHelp"))));
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.helpProvider.SetHelpKeyword(this.radLabel2, resources.GetString("radLabel2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel2.HelpNavigator"))));
            this.radLabel2.Name = "radLabel2";
            this.helpProvider.SetShowHelp(this.radLabel2, ((bool)(resources.GetObject("radLabel2.ShowHelp"))));
            // 
            // txtIntegrityLevel
            // 
            this.helpProvider.SetHelpKeyword(this.txtIntegrityLevel, resources.GetString("txtIntegrityLevel.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtIntegrityLevel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIntegrityLevel.HelpNavigator"))));
            resources.ApplyResources(this.txtIntegrityLevel, "txtIntegrityLevel");
            this.txtIntegrityLevel.Name = "txtIntegrityLevel";
            this.txtIntegrityLevel.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtIntegrityLevel, ((bool)(resources.GetObject("txtIntegrityLevel.ShowHelp"))));
            // 
            // radLabel1
            // 
            this.helpProvider.SetHelpKeyword(this.radLabel1, resources.GetString("radLabel1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel1.HelpNavigator"))));
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.helpProvider.SetShowHelp(this.radLabel1, ((bool)(resources.GetObject("radLabel1.ShowHelp"))));
            // 
            // txtLicenseOptions
            // 
            resources.ApplyResources(this.txtLicenseOptions, "txtLicenseOptions");
            this.helpProvider.SetHelpKeyword(this.txtLicenseOptions, resources.GetString("txtLicenseOptions.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtLicenseOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtLicenseOptions.HelpNavigator"))));
            this.txtLicenseOptions.Name = "txtLicenseOptions";
            this.txtLicenseOptions.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtLicenseOptions, ((bool)(resources.GetObject("txtLicenseOptions.ShowHelp"))));
            this.txtLicenseOptions.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // lblLicenseOptions
            // 
            resources.ApplyResources(this.lblLicenseOptions, "lblLicenseOptions");
            this.helpProvider.SetHelpKeyword(this.lblLicenseOptions, resources.GetString("lblLicenseOptions.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblLicenseOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblLicenseOptions.HelpNavigator"))));
            this.lblLicenseOptions.Name = "lblLicenseOptions";
            this.helpProvider.SetShowHelp(this.lblLicenseOptions, ((bool)(resources.GetObject("lblLicenseOptions.ShowHelp"))));
            this.lblLicenseOptions.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // txtRuntimeInfo
            // 
            resources.ApplyResources(this.txtRuntimeInfo, "txtRuntimeInfo");
            this.helpProvider.SetHelpKeyword(this.txtRuntimeInfo, resources.GetString("txtRuntimeInfo.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtRuntimeInfo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtRuntimeInfo.HelpNavigator"))));
            this.txtRuntimeInfo.Name = "txtRuntimeInfo";
            this.txtRuntimeInfo.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtRuntimeInfo, ((bool)(resources.GetObject("txtRuntimeInfo.ShowHelp"))));
            this.txtRuntimeInfo.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // txtLicenseInfo
            // 
            resources.ApplyResources(this.txtLicenseInfo, "txtLicenseInfo");
            this.helpProvider.SetHelpKeyword(this.txtLicenseInfo, resources.GetString("txtLicenseInfo.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtLicenseInfo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtLicenseInfo.HelpNavigator"))));
            this.txtLicenseInfo.Name = "txtLicenseInfo";
            this.txtLicenseInfo.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtLicenseInfo, ((bool)(resources.GetObject("txtLicenseInfo.ShowHelp"))));
            this.txtLicenseInfo.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // txtIsRunningAs
            // 
            resources.ApplyResources(this.txtIsRunningAs, "txtIsRunningAs");
            this.helpProvider.SetHelpKeyword(this.txtIsRunningAs, resources.GetString("txtIsRunningAs.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtIsRunningAs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtIsRunningAs.HelpNavigator"))));
            this.txtIsRunningAs.Name = "txtIsRunningAs";
            this.txtIsRunningAs.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtIsRunningAs, ((bool)(resources.GetObject("txtIsRunningAs.ShowHelp"))));
            this.txtIsRunningAs.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // txtProgramPathAndName
            // 
            resources.ApplyResources(this.txtProgramPathAndName, "txtProgramPathAndName");
            this.helpProvider.SetHelpKeyword(this.txtProgramPathAndName, resources.GetString("txtProgramPathAndName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtProgramPathAndName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtProgramPathAndName.HelpNavigator"))));
            this.txtProgramPathAndName.Name = "txtProgramPathAndName";
            this.txtProgramPathAndName.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtProgramPathAndName, ((bool)(resources.GetObject("txtProgramPathAndName.ShowHelp"))));
            this.txtProgramPathAndName.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // txtApplicationName
            // 
            resources.ApplyResources(this.txtApplicationName, "txtApplicationName");
            this.helpProvider.SetHelpKeyword(this.txtApplicationName, resources.GetString("txtApplicationName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtApplicationName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtApplicationName.HelpNavigator"))));
            this.txtApplicationName.Name = "txtApplicationName";
            this.txtApplicationName.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtApplicationName, ((bool)(resources.GetObject("txtApplicationName.ShowHelp"))));
            this.txtApplicationName.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // lblLicense
            // 
            resources.ApplyResources(this.lblLicense, "lblLicense");
            this.helpProvider.SetHelpKeyword(this.lblLicense, resources.GetString("lblLicense.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblLicense, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblLicense.HelpNavigator"))));
            this.lblLicense.Name = "lblLicense";
            this.helpProvider.SetShowHelp(this.lblLicense, ((bool)(resources.GetObject("lblLicense.ShowHelp"))));
            this.lblLicense.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // lblIsRunningAs
            // 
            resources.ApplyResources(this.lblIsRunningAs, "lblIsRunningAs");
            this.helpProvider.SetHelpKeyword(this.lblIsRunningAs, resources.GetString("lblIsRunningAs.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblIsRunningAs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblIsRunningAs.HelpNavigator"))));
            this.lblIsRunningAs.Name = "lblIsRunningAs";
            this.helpProvider.SetShowHelp(this.lblIsRunningAs, ((bool)(resources.GetObject("lblIsRunningAs.ShowHelp"))));
            this.lblIsRunningAs.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // lblProgramPathAndName
            // 
            resources.ApplyResources(this.lblProgramPathAndName, "lblProgramPathAndName");
            this.helpProvider.SetHelpKeyword(this.lblProgramPathAndName, resources.GetString("lblProgramPathAndName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblProgramPathAndName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblProgramPathAndName.HelpNavigator"))));
            this.lblProgramPathAndName.Name = "lblProgramPathAndName";
            this.helpProvider.SetShowHelp(this.lblProgramPathAndName, ((bool)(resources.GetObject("lblProgramPathAndName.ShowHelp"))));
            this.lblProgramPathAndName.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // lblApplicationName
            // 
            resources.ApplyResources(this.lblApplicationName, "lblApplicationName");
            this.helpProvider.SetHelpKeyword(this.lblApplicationName, resources.GetString("lblApplicationName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblApplicationName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblApplicationName.HelpNavigator"))));
            this.lblApplicationName.Name = "lblApplicationName";
            this.helpProvider.SetShowHelp(this.lblApplicationName, ((bool)(resources.GetObject("lblApplicationName.ShowHelp"))));
            this.lblApplicationName.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // lblIsConnected
            // 
            resources.ApplyResources(this.lblIsConnected, "lblIsConnected");
            this.helpProvider.SetHelpKeyword(this.lblIsConnected, resources.GetString("lblIsConnected.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblIsConnected, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblIsConnected.HelpNavigator"))));
            this.lblIsConnected.Name = "lblIsConnected";
            this.helpProvider.SetShowHelp(this.lblIsConnected, ((bool)(resources.GetObject("lblIsConnected.ShowHelp"))));
            this.lblIsConnected.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // txtConfigName
            // 
            resources.ApplyResources(this.txtConfigName, "txtConfigName");
            this.helpProvider.SetHelpKeyword(this.txtConfigName, resources.GetString("txtConfigName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtConfigName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtConfigName.HelpNavigator"))));
            this.txtConfigName.MaxLength = 30;
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtConfigName, ((bool)(resources.GetObject("txtConfigName.ShowHelp"))));
            this.txtConfigName.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // lblConfigName
            // 
            resources.ApplyResources(this.lblConfigName, "lblConfigName");
            this.helpProvider.SetHelpKeyword(this.lblConfigName, resources.GetString("lblConfigName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblConfigName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblConfigName.HelpNavigator"))));
            this.lblConfigName.Name = "lblConfigName";
            this.helpProvider.SetShowHelp(this.lblConfigName, ((bool)(resources.GetObject("lblConfigName.ShowHelp"))));
            this.lblConfigName.ThemeName = "IxvaLia";
            this.lblConfigName.HelpRequested += new HelpEventHandler(HelpRequested);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.gbStatistics);
            this.helpProvider.SetHelpKeyword(this.splitPanel2, resources.GetString("splitPanel2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitPanel2.HelpNavigator"))));
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.25F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 2);
            this.splitPanel2.TabStop = false;
            // 
            // gbStatistics
            // 
            this.gbStatistics.Controls.Add(this.collapsiblePanelStatistics);
            this.gbStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            this.gbStatistics.Name = "gbStatistics";
            this.helpProvider.SetShowHelp(this.gbStatistics, ((bool)(resources.GetObject("gbStatistics.ShowHelp"))));
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // CFormDrvConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Name = "CFormDrvConfig";
            this.RootElement.ApplyShapeToControl = true;
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ThemeName = "IxvaLia";
            this.Load += new System.EventHandler(this.FormDrvConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            this.collapsiblePanelChannels.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelChannels.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChannels.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChannels)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewStat)).EndInit();
            this.pageViewStat.ResumeLayout(false);
            this.pageViewPageStat1.ResumeLayout(false);
            this.pageViewPageStat1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPerformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLicenseLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat6)).EndInit();
            this.pageViewPageStat2.ResumeLayout(false);
            this.pageViewPageStat2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDrvRuntime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDrvRuntime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDriverBackgroundProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefCimplicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefCimplicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefWsactask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefWsactask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefPollStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefPollStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteReqTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteReqQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteReqPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRefNIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefNIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatWriteQueueLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatClientReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbChannelList)).EndInit();
            this.gbChannelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbGlobalInfo)).EndInit();
            this.gbGlobalInfo.ResumeLayout(false);
            this.gbGlobalInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegrityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuntimeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsRunningAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramPathAndName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsRunningAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProgramPathAndName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsConnected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
