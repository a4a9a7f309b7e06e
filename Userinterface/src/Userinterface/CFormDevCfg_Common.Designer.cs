namespace Userinterface
{
    partial class CFormDevCfg_Common
    {
        #region Telerik RadForm generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_Common));
            this.collapsiblePanelStatistics = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.txtStatNoOfBlocks = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatErrors = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatRetries = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatTimeouts = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatRequests = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatNoOfBytes = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatConnStateNum = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatConnStateText = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatPendWriteReqCur = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatDeviceInUse = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatResponses = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatSymbolLoadTime = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatSymbolLoadTime = new Telerik.WinControls.UI.RadLabel();
            this.txtStatSymbolsLoaded = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatSymbolsLoaded = new Telerik.WinControls.UI.RadLabel();
            this.txtStatConnStateClass = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatConnStateNum = new Telerik.WinControls.UI.RadLabel();
            this.lblStatConnStateClass = new Telerik.WinControls.UI.RadLabel();
            this.lblStatConnStateText = new Telerik.WinControls.UI.RadLabel();
            this.lblStatConnectionError = new Telerik.WinControls.UI.RadLabel();
            this.separatorConnectionError = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatTotals = new Telerik.WinControls.UI.RadLabel();
            this.separatorHdrStatTotals = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatTelesPerSec = new Telerik.WinControls.UI.RadLabel();
            this.txtStatBytesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatPerformance = new Telerik.WinControls.UI.RadLabel();
            this.lblStatConfiguration = new Telerik.WinControls.UI.RadLabel();
            this.separatorHdrStatConfiguration = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatRedundancy = new Telerik.WinControls.UI.RadLabel();
            this.cbStatSwitchedDueToCommError = new Telerik.WinControls.UI.RadCheckBox();
            this.separatorHdrStatRedundancy = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatPendWriteReqMax = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPendWriteReqMax = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatPendWriteReqCur = new Telerik.WinControls.UI.RadLabel();
            this.lblStatBytesPerSec = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTelesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.separatorHdrStatPerformance = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatDemandedFragments = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedFragments = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatDemandedBytes = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedBytes = new Telerik.WinControls.UI.RadTextBox();
            this.separatorStatVertRight = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatDeviceInUse = new Telerik.WinControls.UI.RadLabel();
            this.lblStatNoOfBytes = new Telerik.WinControls.UI.RadLabel();
            this.lblStatNoOfBlocks = new Telerik.WinControls.UI.RadLabel();
            this.separatorStatVertLeft = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatOverruns = new Telerik.WinControls.UI.RadLabel();
            this.txtStatOverruns = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatUnsolicited = new Telerik.WinControls.UI.RadLabel();
            this.lblStatErrors = new Telerik.WinControls.UI.RadLabel();
            this.lblStatRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblStatTimeouts = new Telerik.WinControls.UI.RadLabel();
            this.lblStatResponses = new Telerik.WinControls.UI.RadLabel();
            this.lblStatRequests = new Telerik.WinControls.UI.RadLabel();
            this.collapsiblePanelDataBlocks = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.gridViewDataBlocks = new Telerik.WinControls.UI.RadGridView();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.gbPrimDevSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.lblPrimRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTimeout = new Telerik.WinControls.UI.RadLabel();
            this.txtTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.txtDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimDelay = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.cbBackupEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.cbEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.lblDeviceDesc = new Telerik.WinControls.UI.RadLabel();
            this.txtDeviceDesc = new Telerik.WinControls.UI.RadTextBox();
            this.lblDeviceName = new Telerik.WinControls.UI.RadLabel();
            this.txtDeviceName = new Telerik.WinControls.UI.RadTextBox();
            this.gbBackDevSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.gbDataBlockList = new Telerik.WinControls.UI.RadGroupBox();
            this.gbStatistics = new Telerik.WinControls.UI.RadGroupBox();
            this.splitContainer = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.cbSimulated = new Telerik.WinControls.UI.RadCheckBox();
            this.lblObjectID = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRedundancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatRedundancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            this.collapsiblePanelDataBlocks.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataBlocks.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSimulated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObjectID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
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
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.AnimationFrames = 0;
            this.collapsiblePanelStatistics.AnimationInterval = 0;
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.collapsiblePanelStatistics.IsExpanded = false;
            this.collapsiblePanelStatistics.Name = "collapsiblePanelStatistics";
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 302);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatNoOfBlocks);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatErrors);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRetries);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatTimeouts);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatUnsolicited);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRequests);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatNoOfBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatConnStateNum);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatConnStateText);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPendWriteReqCur);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDeviceInUse);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatResponses);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatSymbolLoadTime);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatSymbolLoadTime);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatSymbolsLoaded);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatSymbolsLoaded);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatConnStateClass);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatConnStateNum);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatConnStateClass);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatConnStateText);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatConnectionError);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.separatorConnectionError);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatTotals);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.separatorHdrStatTotals);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatTelesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatBytesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatPerformance);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatConfiguration);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.separatorHdrStatConfiguration);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatRedundancy);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.cbStatSwitchedDueToCommError);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.separatorHdrStatRedundancy);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatPendWriteReqMax);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPendWriteReqMax);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatPendWriteReqCur);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatBytesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatTelesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.separatorHdrStatPerformance);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatDemandedFragments);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDemandedFragments);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatDemandedBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDemandedBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.separatorStatVertRight);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatDeviceInUse);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatNoOfBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatNoOfBlocks);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.separatorStatVertLeft);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatOverruns);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatOverruns);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatUnsolicited);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatErrors);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatRetries);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatTimeouts);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatResponses);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatRequests);
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"))));
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            this.collapsiblePanelStatistics.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, ((bool)(resources.GetObject("collapsiblePanelStatistics.ShowHelp"))));
            // 
            // txtStatNoOfBlocks
            // 
            resources.ApplyResources(this.txtStatNoOfBlocks, "txtStatNoOfBlocks");
            this.helpProvider.SetHelpKeyword(this.txtStatNoOfBlocks, resources.GetString("txtStatNoOfBlocks.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatNoOfBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatNoOfBlocks.HelpNavigator"))));
            this.txtStatNoOfBlocks.Name = "txtStatNoOfBlocks";
            this.helpProvider.SetShowHelp(this.txtStatNoOfBlocks, ((bool)(resources.GetObject("txtStatNoOfBlocks.ShowHelp"))));
            this.txtStatNoOfBlocks.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatErrors
            // 
            resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
            this.helpProvider.SetHelpKeyword(this.txtStatErrors, resources.GetString("txtStatErrors.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatErrors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatErrors.HelpNavigator"))));
            this.txtStatErrors.Name = "txtStatErrors";
            this.helpProvider.SetShowHelp(this.txtStatErrors, ((bool)(resources.GetObject("txtStatErrors.ShowHelp"))));
            this.txtStatErrors.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatRetries
            // 
            resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
            this.helpProvider.SetHelpKeyword(this.txtStatRetries, resources.GetString("txtStatRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRetries.HelpNavigator"))));
            this.txtStatRetries.Name = "txtStatRetries";
            this.helpProvider.SetShowHelp(this.txtStatRetries, ((bool)(resources.GetObject("txtStatRetries.ShowHelp"))));
            this.txtStatRetries.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatTimeouts
            // 
            resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
            this.helpProvider.SetHelpKeyword(this.txtStatTimeouts, resources.GetString("txtStatTimeouts.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatTimeouts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatTimeouts.HelpNavigator"))));
            this.txtStatTimeouts.Name = "txtStatTimeouts";
            this.helpProvider.SetShowHelp(this.txtStatTimeouts, ((bool)(resources.GetObject("txtStatTimeouts.ShowHelp"))));
            this.txtStatTimeouts.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatUnsolicited
            // 
            resources.ApplyResources(this.txtStatUnsolicited, "txtStatUnsolicited");
            this.helpProvider.SetHelpKeyword(this.txtStatUnsolicited, resources.GetString("txtStatUnsolicited.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatUnsolicited, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatUnsolicited.HelpNavigator"))));
            this.txtStatUnsolicited.Name = "txtStatUnsolicited";
            this.helpProvider.SetShowHelp(this.txtStatUnsolicited, ((bool)(resources.GetObject("txtStatUnsolicited.ShowHelp"))));
            this.txtStatUnsolicited.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatRequests
            // 
            resources.ApplyResources(this.txtStatRequests, "txtStatRequests");
            this.helpProvider.SetHelpKeyword(this.txtStatRequests, resources.GetString("txtStatRequests.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatRequests, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatRequests.HelpNavigator"))));
            this.txtStatRequests.Name = "txtStatRequests";
            this.helpProvider.SetShowHelp(this.txtStatRequests, ((bool)(resources.GetObject("txtStatRequests.ShowHelp"))));
            this.txtStatRequests.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatNoOfBytes
            // 
            resources.ApplyResources(this.txtStatNoOfBytes, "txtStatNoOfBytes");
            this.helpProvider.SetHelpKeyword(this.txtStatNoOfBytes, resources.GetString("txtStatNoOfBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatNoOfBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatNoOfBytes.HelpNavigator"))));
            this.txtStatNoOfBytes.Name = "txtStatNoOfBytes";
            this.helpProvider.SetShowHelp(this.txtStatNoOfBytes, ((bool)(resources.GetObject("txtStatNoOfBytes.ShowHelp"))));
            this.txtStatNoOfBytes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatConnStateNum
            // 
            this.helpProvider.SetHelpKeyword(this.txtStatConnStateNum, resources.GetString("txtStatConnStateNum.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatConnStateNum, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatConnStateNum.HelpNavigator"))));
            resources.ApplyResources(this.txtStatConnStateNum, "txtStatConnStateNum");
            this.txtStatConnStateNum.Name = "txtStatConnStateNum";
            this.helpProvider.SetShowHelp(this.txtStatConnStateNum, ((bool)(resources.GetObject("txtStatConnStateNum.ShowHelp"))));
            // 
            // txtStatConnStateText
            // 
            this.helpProvider.SetHelpKeyword(this.txtStatConnStateText, resources.GetString("txtStatConnStateText.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatConnStateText, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatConnStateText.HelpNavigator"))));
            resources.ApplyResources(this.txtStatConnStateText, "txtStatConnStateText");
            this.txtStatConnStateText.Name = "txtStatConnStateText";
            this.helpProvider.SetShowHelp(this.txtStatConnStateText, ((bool)(resources.GetObject("txtStatConnStateText.ShowHelp"))));
            // 
            // txtStatPendWriteReqCur
            // 
            resources.ApplyResources(this.txtStatPendWriteReqCur, "txtStatPendWriteReqCur");
            this.helpProvider.SetHelpKeyword(this.txtStatPendWriteReqCur, resources.GetString("txtStatPendWriteReqCur.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatPendWriteReqCur, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatPendWriteReqCur.HelpNavigator"))));
            this.txtStatPendWriteReqCur.Name = "txtStatPendWriteReqCur";
            this.helpProvider.SetShowHelp(this.txtStatPendWriteReqCur, ((bool)(resources.GetObject("txtStatPendWriteReqCur.ShowHelp"))));
            this.txtStatPendWriteReqCur.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatDeviceInUse
            // 
            resources.ApplyResources(this.txtStatDeviceInUse, "txtStatDeviceInUse");
            this.helpProvider.SetHelpKeyword(this.txtStatDeviceInUse, resources.GetString("txtStatDeviceInUse.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDeviceInUse, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDeviceInUse.HelpNavigator"))));
            this.txtStatDeviceInUse.Name = "txtStatDeviceInUse";
            this.helpProvider.SetShowHelp(this.txtStatDeviceInUse, ((bool)(resources.GetObject("txtStatDeviceInUse.ShowHelp"))));
            this.txtStatDeviceInUse.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatResponses
            // 
            resources.ApplyResources(this.txtStatResponses, "txtStatResponses");
            this.helpProvider.SetHelpKeyword(this.txtStatResponses, resources.GetString("txtStatResponses.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatResponses, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatResponses.HelpNavigator"))));
            this.txtStatResponses.Name = "txtStatResponses";
            this.helpProvider.SetShowHelp(this.txtStatResponses, ((bool)(resources.GetObject("txtStatResponses.ShowHelp"))));
            this.txtStatResponses.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatSymbolLoadTime
            // 
            this.helpProvider.SetHelpKeyword(this.txtStatSymbolLoadTime, resources.GetString("txtStatSymbolLoadTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatSymbolLoadTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatSymbolLoadTime.HelpNavigator"))));
            resources.ApplyResources(this.txtStatSymbolLoadTime, "txtStatSymbolLoadTime");
            this.txtStatSymbolLoadTime.Name = "txtStatSymbolLoadTime";
            this.helpProvider.SetShowHelp(this.txtStatSymbolLoadTime, ((bool)(resources.GetObject("txtStatSymbolLoadTime.ShowHelp"))));
            this.txtStatSymbolLoadTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatSymbolLoadTime
            // 
            resources.ApplyResources(this.lblStatSymbolLoadTime, "lblStatSymbolLoadTime");
            this.helpProvider.SetHelpKeyword(this.lblStatSymbolLoadTime, resources.GetString("lblStatSymbolLoadTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatSymbolLoadTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatSymbolLoadTime.HelpNavigator"))));
            this.lblStatSymbolLoadTime.Name = "lblStatSymbolLoadTime";
            this.helpProvider.SetShowHelp(this.lblStatSymbolLoadTime, ((bool)(resources.GetObject("lblStatSymbolLoadTime.ShowHelp"))));
            this.lblStatSymbolLoadTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatSymbolsLoaded
            // 
            resources.ApplyResources(this.txtStatSymbolsLoaded, "txtStatSymbolsLoaded");
            this.helpProvider.SetHelpKeyword(this.txtStatSymbolsLoaded, resources.GetString("txtStatSymbolsLoaded.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatSymbolsLoaded, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatSymbolsLoaded.HelpNavigator"))));
            this.txtStatSymbolsLoaded.Name = "txtStatSymbolsLoaded";
            this.helpProvider.SetShowHelp(this.txtStatSymbolsLoaded, ((bool)(resources.GetObject("txtStatSymbolsLoaded.ShowHelp"))));
            this.txtStatSymbolsLoaded.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatSymbolsLoaded
            // 
            resources.ApplyResources(this.lblStatSymbolsLoaded, "lblStatSymbolsLoaded");
            this.helpProvider.SetHelpKeyword(this.lblStatSymbolsLoaded, resources.GetString("lblStatSymbolsLoaded.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatSymbolsLoaded, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatSymbolsLoaded.HelpNavigator"))));
            this.lblStatSymbolsLoaded.Name = "lblStatSymbolsLoaded";
            this.helpProvider.SetShowHelp(this.lblStatSymbolsLoaded, ((bool)(resources.GetObject("lblStatSymbolsLoaded.ShowHelp"))));
            this.lblStatSymbolsLoaded.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatConnStateClass
            // 
            this.helpProvider.SetHelpKeyword(this.txtStatConnStateClass, resources.GetString("txtStatConnStateClass.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatConnStateClass, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatConnStateClass.HelpNavigator"))));
            resources.ApplyResources(this.txtStatConnStateClass, "txtStatConnStateClass");
            this.txtStatConnStateClass.Name = "txtStatConnStateClass";
            this.helpProvider.SetShowHelp(this.txtStatConnStateClass, ((bool)(resources.GetObject("txtStatConnStateClass.ShowHelp"))));
            // 
            // lblStatConnStateNum
            // 
            resources.ApplyResources(this.lblStatConnStateNum, "lblStatConnStateNum");
            this.helpProvider.SetHelpKeyword(this.lblStatConnStateNum, resources.GetString("lblStatConnStateNum.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatConnStateNum, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatConnStateNum.HelpNavigator"))));
            this.lblStatConnStateNum.Name = "lblStatConnStateNum";
            this.helpProvider.SetShowHelp(this.lblStatConnStateNum, ((bool)(resources.GetObject("lblStatConnStateNum.ShowHelp"))));
            // 
            // lblStatConnStateClass
            // 
            resources.ApplyResources(this.lblStatConnStateClass, "lblStatConnStateClass");
            this.helpProvider.SetHelpKeyword(this.lblStatConnStateClass, resources.GetString("lblStatConnStateClass.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatConnStateClass, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatConnStateClass.HelpNavigator"))));
            this.lblStatConnStateClass.Name = "lblStatConnStateClass";
            this.helpProvider.SetShowHelp(this.lblStatConnStateClass, ((bool)(resources.GetObject("lblStatConnStateClass.ShowHelp"))));
            // 
            // lblStatConnStateText
            // 
            resources.ApplyResources(this.lblStatConnStateText, "lblStatConnStateText");
            this.helpProvider.SetHelpKeyword(this.lblStatConnStateText, resources.GetString("lblStatConnStateText.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatConnStateText, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatConnStateText.HelpNavigator"))));
            this.lblStatConnStateText.Name = "lblStatConnStateText";
            this.helpProvider.SetShowHelp(this.lblStatConnStateText, ((bool)(resources.GetObject("lblStatConnStateText.ShowHelp"))));
            // 
            // lblStatConnectionError
            // 
            resources.ApplyResources(this.lblStatConnectionError, "lblStatConnectionError");
            this.lblStatConnectionError.Name = "lblStatConnectionError";
            this.helpProvider.SetShowHelp(this.lblStatConnectionError, ((bool)(resources.GetObject("lblStatConnectionError.ShowHelp"))));
            // 
            // separatorConnectionError
            // 
            resources.ApplyResources(this.separatorConnectionError, "separatorConnectionError");
            this.separatorConnectionError.Name = "separatorConnectionError";
            this.helpProvider.SetShowHelp(this.separatorConnectionError, ((bool)(resources.GetObject("separatorConnectionError.ShowHelp"))));
            // 
            // lblStatTotals
            // 
            resources.ApplyResources(this.lblStatTotals, "lblStatTotals");
            this.lblStatTotals.Name = "lblStatTotals";
            this.helpProvider.SetShowHelp(this.lblStatTotals, ((bool)(resources.GetObject("lblStatTotals.ShowHelp"))));
            // 
            // separatorHdrStatTotals
            // 
            resources.ApplyResources(this.separatorHdrStatTotals, "separatorHdrStatTotals");
            this.separatorHdrStatTotals.Name = "separatorHdrStatTotals";
            this.helpProvider.SetShowHelp(this.separatorHdrStatTotals, ((bool)(resources.GetObject("separatorHdrStatTotals.ShowHelp"))));
            // 
            // lblStatTelesPerSec
            // 
            resources.ApplyResources(this.lblStatTelesPerSec, "lblStatTelesPerSec");
            this.helpProvider.SetHelpKeyword(this.lblStatTelesPerSec, resources.GetString("lblStatTelesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatTelesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatTelesPerSec.HelpNavigator"))));
            this.lblStatTelesPerSec.Name = "lblStatTelesPerSec";
            this.helpProvider.SetShowHelp(this.lblStatTelesPerSec, ((bool)(resources.GetObject("lblStatTelesPerSec.ShowHelp"))));
            this.lblStatTelesPerSec.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatBytesPerSec
            // 
            resources.ApplyResources(this.txtStatBytesPerSec, "txtStatBytesPerSec");
            this.helpProvider.SetHelpKeyword(this.txtStatBytesPerSec, resources.GetString("txtStatBytesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatBytesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatBytesPerSec.HelpNavigator"))));
            this.txtStatBytesPerSec.Name = "txtStatBytesPerSec";
            this.helpProvider.SetShowHelp(this.txtStatBytesPerSec, ((bool)(resources.GetObject("txtStatBytesPerSec.ShowHelp"))));
            this.txtStatBytesPerSec.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatPerformance
            // 
            resources.ApplyResources(this.lblStatPerformance, "lblStatPerformance");
            this.lblStatPerformance.Name = "lblStatPerformance";
            this.helpProvider.SetShowHelp(this.lblStatPerformance, ((bool)(resources.GetObject("lblStatPerformance.ShowHelp"))));
            // 
            // lblStatConfiguration
            // 
            resources.ApplyResources(this.lblStatConfiguration, "lblStatConfiguration");
            this.lblStatConfiguration.Name = "lblStatConfiguration";
            this.helpProvider.SetShowHelp(this.lblStatConfiguration, ((bool)(resources.GetObject("lblStatConfiguration.ShowHelp"))));
            // 
            // separatorHdrStatConfiguration
            // 
            resources.ApplyResources(this.separatorHdrStatConfiguration, "separatorHdrStatConfiguration");
            this.separatorHdrStatConfiguration.Name = "separatorHdrStatConfiguration";
            this.helpProvider.SetShowHelp(this.separatorHdrStatConfiguration, ((bool)(resources.GetObject("separatorHdrStatConfiguration.ShowHelp"))));
            // 
            // lblStatRedundancy
            // 
            resources.ApplyResources(this.lblStatRedundancy, "lblStatRedundancy");
            this.lblStatRedundancy.Name = "lblStatRedundancy";
            this.helpProvider.SetShowHelp(this.lblStatRedundancy, ((bool)(resources.GetObject("lblStatRedundancy.ShowHelp"))));
            // 
            // cbStatSwitchedDueToCommError
            // 
            resources.ApplyResources(this.cbStatSwitchedDueToCommError, "cbStatSwitchedDueToCommError");
            this.cbStatSwitchedDueToCommError.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProvider.SetHelpKeyword(this.cbStatSwitchedDueToCommError, resources.GetString("cbStatSwitchedDueToCommError.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbStatSwitchedDueToCommError, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbStatSwitchedDueToCommError.HelpNavigator"))));
            this.cbStatSwitchedDueToCommError.Name = "cbStatSwitchedDueToCommError";
            this.helpProvider.SetShowHelp(this.cbStatSwitchedDueToCommError, ((bool)(resources.GetObject("cbStatSwitchedDueToCommError.ShowHelp"))));
            this.cbStatSwitchedDueToCommError.TextWrap = true;
            this.cbStatSwitchedDueToCommError.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separatorHdrStatRedundancy
            // 
            resources.ApplyResources(this.separatorHdrStatRedundancy, "separatorHdrStatRedundancy");
            this.separatorHdrStatRedundancy.Name = "separatorHdrStatRedundancy";
            this.helpProvider.SetShowHelp(this.separatorHdrStatRedundancy, ((bool)(resources.GetObject("separatorHdrStatRedundancy.ShowHelp"))));
            // 
            // lblStatPendWriteReqMax
            // 
            resources.ApplyResources(this.lblStatPendWriteReqMax, "lblStatPendWriteReqMax");
            this.helpProvider.SetHelpKeyword(this.lblStatPendWriteReqMax, resources.GetString("lblStatPendWriteReqMax.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatPendWriteReqMax, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatPendWriteReqMax.HelpNavigator"))));
            this.lblStatPendWriteReqMax.Name = "lblStatPendWriteReqMax";
            this.helpProvider.SetShowHelp(this.lblStatPendWriteReqMax, ((bool)(resources.GetObject("lblStatPendWriteReqMax.ShowHelp"))));
            this.lblStatPendWriteReqMax.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatPendWriteReqMax
            // 
            this.helpProvider.SetHelpKeyword(this.txtStatPendWriteReqMax, resources.GetString("txtStatPendWriteReqMax.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatPendWriteReqMax, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatPendWriteReqMax.HelpNavigator"))));
            resources.ApplyResources(this.txtStatPendWriteReqMax, "txtStatPendWriteReqMax");
            this.txtStatPendWriteReqMax.Name = "txtStatPendWriteReqMax";
            this.helpProvider.SetShowHelp(this.txtStatPendWriteReqMax, ((bool)(resources.GetObject("txtStatPendWriteReqMax.ShowHelp"))));
            this.txtStatPendWriteReqMax.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatPendWriteReqCur
            // 
            resources.ApplyResources(this.lblStatPendWriteReqCur, "lblStatPendWriteReqCur");
            this.helpProvider.SetHelpKeyword(this.lblStatPendWriteReqCur, resources.GetString("lblStatPendWriteReqCur.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatPendWriteReqCur, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatPendWriteReqCur.HelpNavigator"))));
            this.lblStatPendWriteReqCur.Name = "lblStatPendWriteReqCur";
            this.helpProvider.SetShowHelp(this.lblStatPendWriteReqCur, ((bool)(resources.GetObject("lblStatPendWriteReqCur.ShowHelp"))));
            this.lblStatPendWriteReqCur.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatBytesPerSec
            // 
            resources.ApplyResources(this.lblStatBytesPerSec, "lblStatBytesPerSec");
            this.helpProvider.SetHelpKeyword(this.lblStatBytesPerSec, resources.GetString("lblStatBytesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatBytesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatBytesPerSec.HelpNavigator"))));
            this.lblStatBytesPerSec.Name = "lblStatBytesPerSec";
            this.helpProvider.SetShowHelp(this.lblStatBytesPerSec, ((bool)(resources.GetObject("lblStatBytesPerSec.ShowHelp"))));
            this.lblStatBytesPerSec.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatTelesPerSec
            // 
            resources.ApplyResources(this.txtStatTelesPerSec, "txtStatTelesPerSec");
            this.helpProvider.SetHelpKeyword(this.txtStatTelesPerSec, resources.GetString("txtStatTelesPerSec.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatTelesPerSec, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatTelesPerSec.HelpNavigator"))));
            this.txtStatTelesPerSec.Name = "txtStatTelesPerSec";
            this.helpProvider.SetShowHelp(this.txtStatTelesPerSec, ((bool)(resources.GetObject("txtStatTelesPerSec.ShowHelp"))));
            this.txtStatTelesPerSec.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separatorHdrStatPerformance
            // 
            resources.ApplyResources(this.separatorHdrStatPerformance, "separatorHdrStatPerformance");
            this.separatorHdrStatPerformance.Name = "separatorHdrStatPerformance";
            this.helpProvider.SetShowHelp(this.separatorHdrStatPerformance, ((bool)(resources.GetObject("separatorHdrStatPerformance.ShowHelp"))));
            // 
            // lblStatDemandedFragments
            // 
            resources.ApplyResources(this.lblStatDemandedFragments, "lblStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDemandedFragments.HelpNavigator"))));
            this.lblStatDemandedFragments.Name = "lblStatDemandedFragments";
            this.helpProvider.SetShowHelp(this.lblStatDemandedFragments, ((bool)(resources.GetObject("lblStatDemandedFragments.ShowHelp"))));
            this.lblStatDemandedFragments.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatDemandedFragments
            // 
            resources.ApplyResources(this.txtStatDemandedFragments, "txtStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDemandedFragments.HelpNavigator"))));
            this.txtStatDemandedFragments.Name = "txtStatDemandedFragments";
            this.helpProvider.SetShowHelp(this.txtStatDemandedFragments, ((bool)(resources.GetObject("txtStatDemandedFragments.ShowHelp"))));
            this.txtStatDemandedFragments.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatDemandedBytes
            // 
            resources.ApplyResources(this.lblStatDemandedBytes, "lblStatDemandedBytes");
            this.helpProvider.SetHelpKeyword(this.lblStatDemandedBytes, resources.GetString("lblStatDemandedBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDemandedBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDemandedBytes.HelpNavigator"))));
            this.lblStatDemandedBytes.Name = "lblStatDemandedBytes";
            this.helpProvider.SetShowHelp(this.lblStatDemandedBytes, ((bool)(resources.GetObject("lblStatDemandedBytes.ShowHelp"))));
            this.lblStatDemandedBytes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatDemandedBytes
            // 
            resources.ApplyResources(this.txtStatDemandedBytes, "txtStatDemandedBytes");
            this.helpProvider.SetHelpKeyword(this.txtStatDemandedBytes, resources.GetString("txtStatDemandedBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDemandedBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDemandedBytes.HelpNavigator"))));
            this.txtStatDemandedBytes.Name = "txtStatDemandedBytes";
            this.helpProvider.SetShowHelp(this.txtStatDemandedBytes, ((bool)(resources.GetObject("txtStatDemandedBytes.ShowHelp"))));
            this.txtStatDemandedBytes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separatorStatVertRight
            // 
            resources.ApplyResources(this.separatorStatVertRight, "separatorStatVertRight");
            this.separatorStatVertRight.Name = "separatorStatVertRight";
            this.separatorStatVertRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.helpProvider.SetShowHelp(this.separatorStatVertRight, ((bool)(resources.GetObject("separatorStatVertRight.ShowHelp"))));
            // 
            // lblStatDeviceInUse
            // 
            resources.ApplyResources(this.lblStatDeviceInUse, "lblStatDeviceInUse");
            this.helpProvider.SetHelpKeyword(this.lblStatDeviceInUse, resources.GetString("lblStatDeviceInUse.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDeviceInUse, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDeviceInUse.HelpNavigator"))));
            this.lblStatDeviceInUse.Name = "lblStatDeviceInUse";
            this.helpProvider.SetShowHelp(this.lblStatDeviceInUse, ((bool)(resources.GetObject("lblStatDeviceInUse.ShowHelp"))));
            this.lblStatDeviceInUse.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatNoOfBytes
            // 
            resources.ApplyResources(this.lblStatNoOfBytes, "lblStatNoOfBytes");
            this.helpProvider.SetHelpKeyword(this.lblStatNoOfBytes, resources.GetString("lblStatNoOfBytes.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatNoOfBytes, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatNoOfBytes.HelpNavigator"))));
            this.lblStatNoOfBytes.Name = "lblStatNoOfBytes";
            this.helpProvider.SetShowHelp(this.lblStatNoOfBytes, ((bool)(resources.GetObject("lblStatNoOfBytes.ShowHelp"))));
            this.lblStatNoOfBytes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatNoOfBlocks
            // 
            resources.ApplyResources(this.lblStatNoOfBlocks, "lblStatNoOfBlocks");
            this.helpProvider.SetHelpKeyword(this.lblStatNoOfBlocks, resources.GetString("lblStatNoOfBlocks.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatNoOfBlocks, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatNoOfBlocks.HelpNavigator"))));
            this.lblStatNoOfBlocks.Name = "lblStatNoOfBlocks";
            this.helpProvider.SetShowHelp(this.lblStatNoOfBlocks, ((bool)(resources.GetObject("lblStatNoOfBlocks.ShowHelp"))));
            this.lblStatNoOfBlocks.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separatorStatVertLeft
            // 
            resources.ApplyResources(this.separatorStatVertLeft, "separatorStatVertLeft");
            this.separatorStatVertLeft.Name = "separatorStatVertLeft";
            this.separatorStatVertLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.helpProvider.SetShowHelp(this.separatorStatVertLeft, ((bool)(resources.GetObject("separatorStatVertLeft.ShowHelp"))));
            // 
            // lblStatOverruns
            // 
            resources.ApplyResources(this.lblStatOverruns, "lblStatOverruns");
            this.helpProvider.SetHelpKeyword(this.lblStatOverruns, resources.GetString("lblStatOverruns.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatOverruns, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatOverruns.HelpNavigator"))));
            this.lblStatOverruns.Name = "lblStatOverruns";
            this.helpProvider.SetShowHelp(this.lblStatOverruns, ((bool)(resources.GetObject("lblStatOverruns.ShowHelp"))));
            this.lblStatOverruns.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtStatOverruns
            // 
            resources.ApplyResources(this.txtStatOverruns, "txtStatOverruns");
            this.helpProvider.SetHelpKeyword(this.txtStatOverruns, resources.GetString("txtStatOverruns.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatOverruns, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatOverruns.HelpNavigator"))));
            this.txtStatOverruns.Name = "txtStatOverruns";
            this.helpProvider.SetShowHelp(this.txtStatOverruns, ((bool)(resources.GetObject("txtStatOverruns.ShowHelp"))));
            this.txtStatOverruns.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatUnsolicited
            // 
            resources.ApplyResources(this.lblStatUnsolicited, "lblStatUnsolicited");
            this.helpProvider.SetHelpKeyword(this.lblStatUnsolicited, resources.GetString("lblStatUnsolicited.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatUnsolicited, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatUnsolicited.HelpNavigator"))));
            this.lblStatUnsolicited.Name = "lblStatUnsolicited";
            this.helpProvider.SetShowHelp(this.lblStatUnsolicited, ((bool)(resources.GetObject("lblStatUnsolicited.ShowHelp"))));
            this.lblStatUnsolicited.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatErrors
            // 
            resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
            this.helpProvider.SetHelpKeyword(this.lblStatErrors, resources.GetString("lblStatErrors.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatErrors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatErrors.HelpNavigator"))));
            this.lblStatErrors.Name = "lblStatErrors";
            this.helpProvider.SetShowHelp(this.lblStatErrors, ((bool)(resources.GetObject("lblStatErrors.ShowHelp"))));
            this.lblStatErrors.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatRetries
            // 
            resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
            this.helpProvider.SetHelpKeyword(this.lblStatRetries, resources.GetString("lblStatRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRetries.HelpNavigator"))));
            this.lblStatRetries.Name = "lblStatRetries";
            this.helpProvider.SetShowHelp(this.lblStatRetries, ((bool)(resources.GetObject("lblStatRetries.ShowHelp"))));
            this.lblStatRetries.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatTimeouts
            // 
            resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
            this.helpProvider.SetHelpKeyword(this.lblStatTimeouts, resources.GetString("lblStatTimeouts.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatTimeouts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatTimeouts.HelpNavigator"))));
            this.lblStatTimeouts.Name = "lblStatTimeouts";
            this.helpProvider.SetShowHelp(this.lblStatTimeouts, ((bool)(resources.GetObject("lblStatTimeouts.ShowHelp"))));
            this.lblStatTimeouts.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatResponses
            // 
            resources.ApplyResources(this.lblStatResponses, "lblStatResponses");
            this.helpProvider.SetHelpKeyword(this.lblStatResponses, resources.GetString("lblStatResponses.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatResponses, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatResponses.HelpNavigator"))));
            this.lblStatResponses.Name = "lblStatResponses";
            this.helpProvider.SetShowHelp(this.lblStatResponses, ((bool)(resources.GetObject("lblStatResponses.ShowHelp"))));
            this.lblStatResponses.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStatRequests
            // 
            resources.ApplyResources(this.lblStatRequests, "lblStatRequests");
            this.helpProvider.SetHelpKeyword(this.lblStatRequests, resources.GetString("lblStatRequests.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatRequests, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatRequests.HelpNavigator"))));
            this.lblStatRequests.Name = "lblStatRequests";
            this.helpProvider.SetShowHelp(this.lblStatRequests, ((bool)(resources.GetObject("lblStatRequests.ShowHelp"))));
            this.lblStatRequests.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // collapsiblePanelDataBlocks
            // 
            this.collapsiblePanelDataBlocks.AnimationFrames = 0;
            this.collapsiblePanelDataBlocks.AnimationInterval = 0;
            this.collapsiblePanelDataBlocks.IsExpanded = false;
            resources.ApplyResources(this.collapsiblePanelDataBlocks, "collapsiblePanelDataBlocks");
            this.collapsiblePanelDataBlocks.Name = "collapsiblePanelDataBlocks";
            this.collapsiblePanelDataBlocks.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 769, 200);
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            this.collapsiblePanelDataBlocks.PanelContainer.Controls.Add(this.gridViewDataBlocks);
            this.helpProvider.SetShowHelp(this.collapsiblePanelDataBlocks.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelDataBlocks.PanelContainer.ShowHelp"))));
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            this.collapsiblePanelDataBlocks.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelDataBlocks, ((bool)(resources.GetObject("collapsiblePanelDataBlocks.ShowHelp"))));
            // 
            // gridViewDataBlocks
            // 
            resources.ApplyResources(this.gridViewDataBlocks, "gridViewDataBlocks");
            this.gridViewDataBlocks.MasterTemplate.AllowAddNewRow = false;
            this.gridViewDataBlocks.MasterTemplate.AllowColumnReorder = false;
            this.gridViewDataBlocks.MasterTemplate.AllowDeleteRow = false;
            this.gridViewDataBlocks.MasterTemplate.AllowDragToGroup = false;
            this.gridViewDataBlocks.MasterTemplate.AllowRowResize = false;
            this.gridViewDataBlocks.MasterTemplate.EnableFiltering = true;
            this.gridViewDataBlocks.MasterTemplate.EnableGrouping = false;
            this.gridViewDataBlocks.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewDataBlocks.Name = "gridViewDataBlocks";
            // 
            // 
            // 
            this.gridViewDataBlocks.RootElement.MaxSize = new System.Drawing.Size(0, 400);
            this.gridViewDataBlocks.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.gridViewDataBlocks, ((bool)(resources.GetObject("gridViewDataBlocks.ShowHelp"))));
            this.gridViewDataBlocks.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewDataBlocks_CellFormatting);
            this.gridViewDataBlocks.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewDataBlocks_ViewCellFormatting);
            this.gridViewDataBlocks.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.gridViewDataBlocks_CellBeginEdit);
            this.gridViewDataBlocks.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewDataBlocks_CellEditorInitialized);
            this.gridViewDataBlocks.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewDataBlocks_CellEndEdit);
            this.gridViewDataBlocks.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridViewDataBlocks_ValueChanging);
            this.gridViewDataBlocks.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridViewDataBlocks_ContextMenuOpening);
            this.gridViewDataBlocks.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.gridViewDataBlocks_SortChanged);
            this.gridViewDataBlocks.Enter += new System.EventHandler(this.gridViewDataBlocks_Enter);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRetries);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTimeout);
            this.gbPrimDevSettings.Controls.Add(this.txtTimeout);
            this.gbPrimDevSettings.Controls.Add(this.txtDelay);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDelay);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorRetries);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Name = "gbPrimDevSettings";
            this.helpProvider.SetShowHelp(this.gbPrimDevSettings, ((bool)(resources.GetObject("gbPrimDevSettings.ShowHelp"))));
            // 
            // lblPrimRetries
            // 
            resources.ApplyResources(this.lblPrimRetries, "lblPrimRetries");
            this.helpProvider.SetHelpKeyword(this.lblPrimRetries, resources.GetString("lblPrimRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimRetries.HelpNavigator"))));
            this.lblPrimRetries.Name = "lblPrimRetries";
            this.helpProvider.SetShowHelp(this.lblPrimRetries, ((bool)(resources.GetObject("lblPrimRetries.ShowHelp"))));
            this.lblPrimRetries.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimTimeout
            // 
            resources.ApplyResources(this.lblPrimTimeout, "lblPrimTimeout");
            this.helpProvider.SetHelpKeyword(this.lblPrimTimeout, resources.GetString("lblPrimTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimTimeout.HelpNavigator"))));
            this.lblPrimTimeout.Name = "lblPrimTimeout";
            this.helpProvider.SetShowHelp(this.lblPrimTimeout, ((bool)(resources.GetObject("lblPrimTimeout.ShowHelp"))));
            this.lblPrimTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtTimeout
            // 
            resources.ApplyResources(this.txtTimeout, "txtTimeout");
            this.helpProvider.SetHelpKeyword(this.txtTimeout, resources.GetString("txtTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTimeout.HelpNavigator"))));
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtTimeout, ((bool)(resources.GetObject("txtTimeout.ShowHelp"))));
            this.txtTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtDelay
            // 
            resources.ApplyResources(this.txtDelay, "txtDelay");
            this.helpProvider.SetHelpKeyword(this.txtDelay, resources.GetString("txtDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDelay.HelpNavigator"))));
            this.txtDelay.Name = "txtDelay";
            this.helpProvider.SetShowHelp(this.txtDelay, ((bool)(resources.GetObject("txtDelay.ShowHelp"))));
            this.txtDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txtDelay_Validating);
            this.txtDelay.Validated += new System.EventHandler(this.txtDelay_Validated);
            // 
            // lblPrimDelay
            // 
            resources.ApplyResources(this.lblPrimDelay, "lblPrimDelay");
            this.helpProvider.SetHelpKeyword(this.lblPrimDelay, resources.GetString("lblPrimDelay.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimDelay.HelpNavigator"))));
            this.lblPrimDelay.Name = "lblPrimDelay";
            this.helpProvider.SetShowHelp(this.lblPrimDelay, ((bool)(resources.GetObject("lblPrimDelay.ShowHelp"))));
            this.lblPrimDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorRetries
            // 
            resources.ApplyResources(this.spinEditorRetries, "spinEditorRetries");
            this.helpProvider.SetHelpKeyword(this.spinEditorRetries, resources.GetString("spinEditorRetries.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorRetries, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorRetries.HelpNavigator"))));
            this.spinEditorRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorRetries.Name = "spinEditorRetries";
            this.spinEditorRetries.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.helpProvider.SetShowHelp(this.spinEditorRetries, ((bool)(resources.GetObject("spinEditorRetries.ShowHelp"))));
            this.spinEditorRetries.TabStop = false;
            this.spinEditorRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorRetries_ValueChanging);
            this.spinEditorRetries.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // cbBackupEnabled
            // 
            resources.ApplyResources(this.cbBackupEnabled, "cbBackupEnabled");
            this.cbBackupEnabled.Name = "cbBackupEnabled";
            this.helpProvider.SetShowHelp(this.cbBackupEnabled, ((bool)(resources.GetObject("cbBackupEnabled.ShowHelp"))));
            this.cbBackupEnabled.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBackupEnabled_CheckStateChanging);
            // 
            // cbEnabled
            // 
            resources.ApplyResources(this.cbEnabled, "cbEnabled");
            this.helpProvider.SetHelpKeyword(this.cbEnabled, resources.GetString("cbEnabled.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbEnabled.HelpNavigator"))));
            this.cbEnabled.Name = "cbEnabled";
            this.helpProvider.SetShowHelp(this.cbEnabled, ((bool)(resources.GetObject("cbEnabled.ShowHelp"))));
            this.cbEnabled.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbEnabled_CheckStateChanging);
            this.cbEnabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblDeviceDesc
            // 
            resources.ApplyResources(this.lblDeviceDesc, "lblDeviceDesc");
            this.helpProvider.SetHelpKeyword(this.lblDeviceDesc, resources.GetString("lblDeviceDesc.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblDeviceDesc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDeviceDesc.HelpNavigator"))));
            this.lblDeviceDesc.Name = "lblDeviceDesc";
            this.helpProvider.SetShowHelp(this.lblDeviceDesc, ((bool)(resources.GetObject("lblDeviceDesc.ShowHelp"))));
            this.lblDeviceDesc.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtDeviceDesc
            // 
            resources.ApplyResources(this.txtDeviceDesc, "txtDeviceDesc");
            this.helpProvider.SetHelpKeyword(this.txtDeviceDesc, resources.GetString("txtDeviceDesc.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtDeviceDesc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDeviceDesc.HelpNavigator"))));
            this.txtDeviceDesc.MaxLength = 50;
            this.txtDeviceDesc.Name = "txtDeviceDesc";
            this.helpProvider.SetShowHelp(this.txtDeviceDesc, ((bool)(resources.GetObject("txtDeviceDesc.ShowHelp"))));
            this.txtDeviceDesc.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtDeviceDesc.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeviceDesc_Validating);
            this.txtDeviceDesc.Validated += new System.EventHandler(this.txtDeviceDesc_Validated);
            // 
            // lblDeviceName
            // 
            resources.ApplyResources(this.lblDeviceName, "lblDeviceName");
            this.helpProvider.SetHelpKeyword(this.lblDeviceName, resources.GetString("lblDeviceName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDeviceName.HelpNavigator"))));
            this.lblDeviceName.Name = "lblDeviceName";
            this.helpProvider.SetShowHelp(this.lblDeviceName, ((bool)(resources.GetObject("lblDeviceName.ShowHelp"))));
            this.lblDeviceName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtDeviceName
            // 
            resources.ApplyResources(this.txtDeviceName, "txtDeviceName");
            this.helpProvider.SetHelpKeyword(this.txtDeviceName, resources.GetString("txtDeviceName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDeviceName.HelpNavigator"))));
            this.txtDeviceName.MaxLength = 12;
            this.txtDeviceName.Name = "txtDeviceName";
            this.helpProvider.SetShowHelp(this.txtDeviceName, ((bool)(resources.GetObject("txtDeviceName.ShowHelp"))));
            this.txtDeviceName.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtDeviceName.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeviceName_Validating);
            // 
            // gbBackDevSettings
            // 
            this.gbBackDevSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbBackDevSettings.Controls.Add(this.cbBackupEnabled);
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            this.gbBackDevSettings.Name = "gbBackDevSettings";
            this.helpProvider.SetShowHelp(this.gbBackDevSettings, ((bool)(resources.GetObject("gbBackDevSettings.ShowHelp"))));
            // 
            // gbDataBlockList
            // 
            this.gbDataBlockList.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbDataBlockList.Controls.Add(this.collapsiblePanelDataBlocks);
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            this.gbDataBlockList.Name = "gbDataBlockList";
            this.helpProvider.SetShowHelp(this.gbDataBlockList, ((bool)(resources.GetObject("gbDataBlockList.ShowHelp"))));
            // 
            // gbStatistics
            // 
            this.gbStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbStatistics.Controls.Add(this.collapsiblePanelStatistics);
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            this.gbStatistics.Name = "gbStatistics";
            this.helpProvider.SetShowHelp(this.gbStatistics, ((bool)(resources.GetObject("gbStatistics.ShowHelp"))));
            // 
            // splitContainer
            // 
            this.splitContainer.Controls.Add(this.splitPanel1);
            this.splitContainer.Controls.Add(this.splitPanel2);
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // 
            // 
            this.splitContainer.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitContainer, ((bool)(resources.GetObject("splitContainer.ShowHelp"))));
            this.splitContainer.TabStop = false;
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.cbSimulated);
            this.splitPanel1.Controls.Add(this.lblObjectID);
            this.splitPanel1.Controls.Add(this.gbDataBlockList);
            this.splitPanel1.Controls.Add(this.txtDeviceName);
            this.splitPanel1.Controls.Add(this.gbBackDevSettings);
            this.splitPanel1.Controls.Add(this.lblDeviceName);
            this.splitPanel1.Controls.Add(this.gbPrimDevSettings);
            this.splitPanel1.Controls.Add(this.txtDeviceDesc);
            this.splitPanel1.Controls.Add(this.cbEnabled);
            this.splitPanel1.Controls.Add(this.lblDeviceDesc);
            this.helpProvider.SetHelpKeyword(this.splitPanel1, resources.GetString("splitPanel1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitPanel1.HelpNavigator"))));
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 524);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -12);
            this.splitPanel1.TabStop = false;
            this.splitPanel1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // cbSimulated
            // 
            resources.ApplyResources(this.cbSimulated, "cbSimulated");
            this.helpProvider.SetHelpKeyword(this.cbSimulated, resources.GetString("cbSimulated.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbSimulated, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbSimulated.HelpNavigator"))));
            this.cbSimulated.Name = "cbSimulated";
            this.helpProvider.SetShowHelp(this.cbSimulated, ((bool)(resources.GetObject("cbSimulated.ShowHelp"))));
            this.cbSimulated.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbSimulated_CheckStateChanging);
            // 
            // lblObjectID
            // 
            resources.ApplyResources(this.lblObjectID, "lblObjectID");
            this.lblObjectID.Name = "lblObjectID";
            this.helpProvider.SetShowHelp(this.lblObjectID, ((bool)(resources.GetObject("lblObjectID.ShowHelp"))));
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.gbStatistics);
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3643725F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 12);
            this.splitPanel2.TabStop = false;
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CFormDevCfg_Common";
            this.RootElement.ApplyShapeToControl = true;
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDevCfg_Common_FormClosing);
            this.Load += new System.EventHandler(this.FormDevCfg_Common_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPerformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRedundancy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatRedundancy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorHdrStatPerformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRequests)).EndInit();
            this.collapsiblePanelDataBlocks.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelDataBlocks.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataBlocks.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            this.gbPrimDevSettings.ResumeLayout(false);
            this.gbPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSimulated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
