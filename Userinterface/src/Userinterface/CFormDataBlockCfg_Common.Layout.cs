using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;

namespace Userinterface
{
    /// <summary>
    /// CFormDataBlockCfg_Common - Configuration dialog for S7 ADI DataBlock (Common Settings)
    /// </summary>
    public partial class CFormDataBlockCfg_Common : CBaseCfgForm
    {
        #region " Windows Form Designer generated code "

        /// <summary>
        /// InitializeComponent - Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDataBlockCfg_Common));
            collapsiblePanelStatistics = new RadCollapsiblePanel();
            txtStatLastErrorTime = new RadTextBox();
            txtStatLastWriteTime = new RadTextBox();
            txtStatLastReadTime = new RadTextBox();
            txtStatErrors = new RadTextBox();
            txtStatRetries = new RadTextBox();
            txtStatTimeouts = new RadTextBox();
            txtStatUnsolicited = new RadTextBox();
            txtStatRequests = new RadTextBox();
            txtStatLastErrorCode = new RadTextBox();
            txtStatLastErrorText = new RadTextBox();
            txtStatPendWriteReqCur = new RadTextBox();
            txtStatDataQuality = new RadTextBox();
            txtStatLastUnsolTime = new RadTextBox();
            txtStatResponses = new RadTextBox();
            txtStatLastErrorClass = new RadTextBox();
            lblStatLastErrorCode = new RadLabel();
            lblStatLastErrorClass = new RadLabel();
            lblStatOverruns = new RadLabel();
            lblStatLastErrorText = new RadLabel();
            lblStatLastError = new RadLabel();
            separator7 = new RadSeparator();
            lblStatStatus = new RadLabel();
            separator6 = new RadSeparator();
            lblStatTimestamps = new RadLabel();
            separator2 = new RadSeparator();
            lblStatTotals = new RadLabel();
            separator1 = new RadSeparator();
            lblStatPerformance = new RadLabel();
            separator3 = new RadSeparator();
            lblStatPendWriteReqMax = new RadLabel();
            txtStatPendWriteReqMax = new RadTextBox();
            lblStatPendWriteReqCur = new RadLabel();
            lblStatRuntimeMax = new RadLabel();
            txtStatRuntimeMax = new RadTextBox();
            lblStatRuntimeLast = new RadLabel();
            txtStatRuntimeLast = new RadTextBox();
            lblStatScanPerSec = new RadLabel();
            txtStatScanPerSec = new RadTextBox();
            lblStatDemandedFragments = new RadLabel();
            txtStatDemandedFragments = new RadTextBox();
            lblStatDemandedBytes = new RadLabel();
            txtStatDemandedBytes = new RadTextBox();
            lblStatPollTimeActual = new RadLabel();
            txtStatPollTimeActual = new RadTextBox();
            lblStatPollTimeSet = new RadLabel();
            txtStatPollTimeSet = new RadTextBox();
            separator5 = new RadSeparator();
            lblStatDataQuality = new RadLabel();
            lblStatLastErrorTime = new RadLabel();
            lblStatLastUnsolTime = new RadLabel();
            lblStatLastWriteTime = new RadLabel();
            lblStatLastReadTime = new RadLabel();
            separator4 = new RadSeparator();
            txtStatOverruns = new RadTextBox();
            lblStatUnsolicited = new RadLabel();
            lblStatErrors = new RadLabel();
            lblStatRetries = new RadLabel();
            lblStatTimeouts = new RadLabel();
            lblStatResponses = new RadLabel();
            lblStatRequests = new RadLabel();
            cbEnabled = new RadCheckBox();
            lblDataBlockDesc = new RadLabel();
            txtDataBlockDesc = new RadTextBox();
            lblDataBlockName = new RadLabel();
            txtDataBlockName = new RadTextBox();
            gbPolling = new RadGroupBox();
            spinEditorAccessTime = new RadSpinEditor();
            cbAccessTimeEnabled = new RadCheckBox();
            spinEditorSecRate = new RadSpinEditor();
            cbSecRateEnabled = new RadCheckBox();
            spinEditorPrimRate = new RadSpinEditor();
            cbPrimRateEnabled = new RadCheckBox();
            gbOtherSettings = new RadGroupBox();
            cbDisableCommAlarms = new RadCheckBox();
            cbDisableOutput = new RadCheckBox();
            cbLatchData = new RadCheckBox();
            dropDownListBlockWriteMode = new RadDropDownList();
            lblBlockWriteMode = new RadLabel();
            spinEditorDeadBand = new RadSpinEditor();
            lblDeadBand = new RadLabel();
            timerStatistics = new System.Windows.Forms.Timer(components);
            cbLogWrites = new RadCheckBox();
            cbLogReads = new RadCheckBox();
            gbLogging = new RadGroupBox();
            gbStatistics = new RadGroupBox();
            splitContainer = new RadSplitContainer();
            splitPanel1 = new SplitPanel();
            cbSimulated = new RadCheckBox();
            lblObjectID = new RadLabel();
            splitPanel2 = new SplitPanel();
            helpProvider = new System.Windows.Forms.HelpProvider();
            pnlBase.BeginInit();
            pnlBase.SuspendLayout();
            collapsiblePanelStatistics.BeginInit();
            collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            txtStatLastErrorTime.BeginInit();
            txtStatLastWriteTime.BeginInit();
            txtStatLastReadTime.BeginInit();
            txtStatErrors.BeginInit();
            txtStatRetries.BeginInit();
            txtStatTimeouts.BeginInit();
            txtStatUnsolicited.BeginInit();
            txtStatRequests.BeginInit();
            txtStatLastErrorCode.BeginInit();
            txtStatLastErrorText.BeginInit();
            txtStatPendWriteReqCur.BeginInit();
            txtStatDataQuality.BeginInit();
            txtStatLastUnsolTime.BeginInit();
            txtStatResponses.BeginInit();
            txtStatLastErrorClass.BeginInit();
            lblStatLastErrorCode.BeginInit();
            lblStatLastErrorClass.BeginInit();
            lblStatOverruns.BeginInit();
            lblStatLastErrorText.BeginInit();
            lblStatLastError.BeginInit();
            separator7.BeginInit();
            lblStatStatus.BeginInit();
            separator6.BeginInit();
            lblStatTimestamps.BeginInit();
            separator2.BeginInit();
            lblStatTotals.BeginInit();
            separator1.BeginInit();
            lblStatPerformance.BeginInit();
            separator3.BeginInit();
            lblStatPendWriteReqMax.BeginInit();
            txtStatPendWriteReqMax.BeginInit();
            lblStatPendWriteReqCur.BeginInit();
            lblStatRuntimeMax.BeginInit();
            txtStatRuntimeMax.BeginInit();
            lblStatRuntimeLast.BeginInit();
            txtStatRuntimeLast.BeginInit();
            lblStatScanPerSec.BeginInit();
            txtStatScanPerSec.BeginInit();
            lblStatDemandedFragments.BeginInit();
            txtStatDemandedFragments.BeginInit();
            lblStatDemandedBytes.BeginInit();
            txtStatDemandedBytes.BeginInit();
            lblStatPollTimeActual.BeginInit();
            txtStatPollTimeActual.BeginInit();
            lblStatPollTimeSet.BeginInit();
            txtStatPollTimeSet.BeginInit();
            separator5.BeginInit();
            lblStatDataQuality.BeginInit();
            lblStatLastErrorTime.BeginInit();
            lblStatLastUnsolTime.BeginInit();
            lblStatLastWriteTime.BeginInit();
            lblStatLastReadTime.BeginInit();
            separator4.BeginInit();
            txtStatOverruns.BeginInit();
            lblStatUnsolicited.BeginInit();
            lblStatErrors.BeginInit();
            lblStatRetries.BeginInit();
            lblStatTimeouts.BeginInit();
            lblStatResponses.BeginInit();
            lblStatRequests.BeginInit();
            cbEnabled.BeginInit();
            lblDataBlockDesc.BeginInit();
            txtDataBlockDesc.BeginInit();
            lblDataBlockName.BeginInit();
            txtDataBlockName.BeginInit();
            gbPolling.BeginInit();
            gbPolling.SuspendLayout();
            spinEditorAccessTime.BeginInit();
            cbAccessTimeEnabled.BeginInit();
            spinEditorSecRate.BeginInit();
            cbSecRateEnabled.BeginInit();
            spinEditorPrimRate.BeginInit();
            cbPrimRateEnabled.BeginInit();
            gbOtherSettings.BeginInit();
            gbOtherSettings.SuspendLayout();
            cbDisableCommAlarms.BeginInit();
            cbDisableOutput.BeginInit();
            cbLatchData.BeginInit();
            dropDownListBlockWriteMode.BeginInit();
            lblBlockWriteMode.BeginInit();
            spinEditorDeadBand.BeginInit();
            lblDeadBand.BeginInit();
            cbLogWrites.BeginInit();
            cbLogReads.BeginInit();
            gbLogging.BeginInit();
            gbLogging.SuspendLayout();
            gbStatistics.BeginInit();
            gbStatistics.SuspendLayout();
            splitContainer.BeginInit();
            splitContainer.SuspendLayout();
            splitPanel1.BeginInit();
            splitPanel1.SuspendLayout();
            cbSimulated.BeginInit();
            lblObjectID.BeginInit();
            splitPanel2.BeginInit();
            splitPanel2.SuspendLayout();
            BeginInit();
            SuspendLayout();
            // 
            // pnlBase
            // 
            resources.ApplyResources(pnlBase, "pnlBase");
            pnlBase.Controls.Add(splitContainer);
            helpProvider.SetHelpKeyword(this.pnlBase, resources.GetString("pnlBase.HelpKeyword"));
            helpProvider.SetHelpNavigator(this.pnlBase, (System.Windows.Forms.HelpNavigator)resources.GetObject("pnlBase.HelpNavigator"));
            helpProvider.SetHelpString(this.pnlBase, resources.GetString("pnlBase.HelpString"));
            helpProvider.SetShowHelp(this.pnlBase, (bool)resources.GetObject("pnlBase.ShowHelp"));
            pnlBase.Controls.SetChildIndex(this.splitContainer, 0);
            // 
            // collapsiblePanelStatistics
            // 
            resources.ApplyResources(collapsiblePanelStatistics, "collapsiblePanelStatistics");
            collapsiblePanelStatistics.AnimationFrames = 0;
            collapsiblePanelStatistics.AnimationInterval = 0;
            helpProvider.SetHelpKeyword(collapsiblePanelStatistics, resources.GetString("collapsiblePanelStatistics.HelpKeyword"));
            helpProvider.SetHelpNavigator(collapsiblePanelStatistics, (System.Windows.Forms.HelpNavigator)resources.GetObject("collapsiblePanelStatistics.HelpNavigator"));
            helpProvider.SetHelpString(collapsiblePanelStatistics, resources.GetString("collapsiblePanelStatistics.HelpString"));
            collapsiblePanelStatistics.IsExpanded = false;
            collapsiblePanelStatistics.Name = "collapsiblePanelStatistics";
            collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 782, 308);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatLastErrorTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatLastWriteTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatLastReadTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatErrors);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatRetries);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatTimeouts);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatUnsolicited);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatRequests);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatLastErrorCode);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatLastErrorText);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatPendWriteReqCur);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatDataQuality);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatLastUnsolTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatResponses);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatLastErrorClass);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastErrorCode);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastErrorClass);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatOverruns);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastErrorText);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastError);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(separator7);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatStatus);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(separator6);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatTimestamps);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(separator2);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatTotals);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(separator1);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatPerformance);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(separator3);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatPendWriteReqMax);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatPendWriteReqMax);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatPendWriteReqCur);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatRuntimeMax);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatRuntimeMax);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatRuntimeLast);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatRuntimeLast);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatScanPerSec);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatScanPerSec);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatDemandedFragments);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatDemandedFragments);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatDemandedBytes);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatDemandedBytes);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatPollTimeActual);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatPollTimeActual);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatPollTimeSet);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatPollTimeSet);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(separator5);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatDataQuality);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastErrorTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastUnsolTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastWriteTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatLastReadTime);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(separator4);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(txtStatOverruns);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatUnsolicited);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatErrors);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatRetries);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatTimeouts);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatResponses);
            collapsiblePanelStatistics.PanelContainer.Controls.Add(lblStatRequests);
            helpProvider.SetHelpKeyword(collapsiblePanelStatistics.PanelContainer, resources.GetString("collapsiblePanelStatistics.PanelContainer.HelpKeyword"));
            helpProvider.SetHelpNavigator(collapsiblePanelStatistics.PanelContainer, (System.Windows.Forms.HelpNavigator)resources.GetObject("collapsiblePanelStatistics.PanelContainer.HelpNavigator"));
            helpProvider.SetHelpString(collapsiblePanelStatistics.PanelContainer, resources.GetString("collapsiblePanelStatistics.PanelContainer.HelpString"));
            helpProvider.SetShowHelp(collapsiblePanelStatistics.PanelContainer, (bool)resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"));
            collapsiblePanelStatistics.ShowHeaderLine = false;
            helpProvider.SetShowHelp(collapsiblePanelStatistics, (bool)resources.GetObject("collapsiblePanelStatistics.ShowHelp"));
            // 
            // txtStatLastErrorTime
            // 
            resources.ApplyResources(txtStatLastErrorTime, "txtStatLastErrorTime");
            helpProvider.SetHelpKeyword(txtStatLastErrorTime, resources.GetString("txtStatLastErrorTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatLastErrorTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatLastErrorTime.HelpNavigator"));
            helpProvider.SetHelpString(txtStatLastErrorTime, resources.GetString("txtStatLastErrorTime.HelpString"));
            txtStatLastErrorTime.Name = "txtStatLastErrorTime";
            helpProvider.SetShowHelp(txtStatLastErrorTime, (bool)resources.GetObject("txtStatLastErrorTime.ShowHelp"));
            txtStatLastErrorTime.HelpRequested += HelpRequested;
            // 
            // txtStatLastWriteTime
            // 
            resources.ApplyResources(txtStatLastWriteTime, "txtStatLastWriteTime");
            helpProvider.SetHelpKeyword(txtStatLastWriteTime, resources.GetString("txtStatLastWriteTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatLastWriteTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatLastWriteTime.HelpNavigator"));
            helpProvider.SetHelpString(txtStatLastWriteTime, resources.GetString("txtStatLastWriteTime.HelpString"));
            txtStatLastWriteTime.Name = "txtStatLastWriteTime";
            helpProvider.SetShowHelp(txtStatLastWriteTime, (bool)resources.GetObject("txtStatLastWriteTime.ShowHelp"));
            txtStatLastWriteTime.HelpRequested += HelpRequested;
            // 
            // txtStatLastReadTime
            // 
            resources.ApplyResources(txtStatLastReadTime, "txtStatLastReadTime");
            helpProvider.SetHelpKeyword(txtStatLastReadTime, resources.GetString("txtStatLastReadTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatLastReadTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatLastReadTime.HelpNavigator"));
            helpProvider.SetHelpString(txtStatLastReadTime, resources.GetString("txtStatLastReadTime.HelpString"));
            txtStatLastReadTime.Name = "txtStatLastReadTime";
            helpProvider.SetShowHelp(txtStatLastReadTime, (bool)resources.GetObject("txtStatLastReadTime.ShowHelp"));
            txtStatLastReadTime.HelpRequested += HelpRequested;
            // 
            // txtStatErrors
            // 
            resources.ApplyResources(txtStatErrors, "txtStatErrors");
            helpProvider.SetHelpKeyword(txtStatErrors, resources.GetString("txtStatErrors.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatErrors, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatErrors.HelpNavigator"));
            helpProvider.SetHelpString(txtStatErrors, resources.GetString("txtStatErrors.HelpString"));
            txtStatErrors.Name = "txtStatErrors";
            helpProvider.SetShowHelp(txtStatErrors, (bool)resources.GetObject("txtStatErrors.ShowHelp"));
            txtStatErrors.HelpRequested += HelpRequested;
            // 
            // txtStatRetries
            // 
            resources.ApplyResources(txtStatRetries, "txtStatRetries");
            helpProvider.SetHelpKeyword(txtStatRetries, resources.GetString("txtStatRetries.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatRetries, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatRetries.HelpNavigator"));
            helpProvider.SetHelpString(txtStatRetries, resources.GetString("txtStatRetries.HelpString"));
            txtStatRetries.Name = "txtStatRetries";
            helpProvider.SetShowHelp(txtStatRetries, (bool)resources.GetObject("txtStatRetries.ShowHelp"));
            txtStatRetries.HelpRequested += HelpRequested;
            // 
            // txtStatTimeouts
            // 
            resources.ApplyResources(txtStatTimeouts, "txtStatTimeouts");
            helpProvider.SetHelpKeyword(txtStatTimeouts, resources.GetString("txtStatTimeouts.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatTimeouts, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatTimeouts.HelpNavigator"));
            helpProvider.SetHelpString(txtStatTimeouts, resources.GetString("txtStatTimeouts.HelpString"));
            txtStatTimeouts.Name = "txtStatTimeouts";
            helpProvider.SetShowHelp(txtStatTimeouts, (bool)resources.GetObject("txtStatTimeouts.ShowHelp"));
            txtStatTimeouts.HelpRequested += HelpRequested;
            // 
            // txtStatUnsolicited
            // 
            resources.ApplyResources(txtStatUnsolicited, "txtStatUnsolicited");
            helpProvider.SetHelpKeyword(txtStatUnsolicited, resources.GetString("txtStatUnsolicited.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatUnsolicited, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatUnsolicited.HelpNavigator"));
            helpProvider.SetHelpString(txtStatUnsolicited, resources.GetString("txtStatUnsolicited.HelpString"));
            txtStatUnsolicited.Name = "txtStatUnsolicited";
            helpProvider.SetShowHelp(txtStatUnsolicited, (bool)resources.GetObject("txtStatUnsolicited.ShowHelp"));
            txtStatUnsolicited.HelpRequested += HelpRequested;
            // 
            // txtStatRequests
            // 
            resources.ApplyResources(txtStatRequests, "txtStatRequests");
            helpProvider.SetHelpKeyword(txtStatRequests, resources.GetString("txtStatRequests.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatRequests, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatRequests.HelpNavigator"));
            helpProvider.SetHelpString(txtStatRequests, resources.GetString("txtStatRequests.HelpString"));
            txtStatRequests.Name = "txtStatRequests";
            helpProvider.SetShowHelp(txtStatRequests, (bool)resources.GetObject("txtStatRequests.ShowHelp"));
            txtStatRequests.HelpRequested += HelpRequested;
            // 
            // txtStatLastErrorCode
            // 
            resources.ApplyResources(txtStatLastErrorCode, "txtStatLastErrorCode");
            helpProvider.SetHelpKeyword(txtStatLastErrorCode, resources.GetString("txtStatLastErrorCode.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatLastErrorCode, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatLastErrorCode.HelpNavigator"));
            helpProvider.SetHelpString(txtStatLastErrorCode, resources.GetString("txtStatLastErrorCode.HelpString"));
            txtStatLastErrorCode.Name = "txtStatLastErrorCode";
            helpProvider.SetShowHelp(txtStatLastErrorCode, (bool)resources.GetObject("txtStatLastErrorCode.ShowHelp"));
            txtStatLastErrorCode.HelpRequested += HelpRequested;
            // 
            // txtStatLastErrorText
            // 
            resources.ApplyResources(txtStatLastErrorText, "txtStatLastErrorText");
            helpProvider.SetHelpKeyword(txtStatLastErrorText, resources.GetString("txtStatLastErrorText.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatLastErrorText, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatLastErrorText.HelpNavigator"));
            helpProvider.SetHelpString(txtStatLastErrorText, resources.GetString("txtStatLastErrorText.HelpString"));
            txtStatLastErrorText.Name = "txtStatLastErrorText";
            helpProvider.SetShowHelp(txtStatLastErrorText, (bool)resources.GetObject("txtStatLastErrorText.ShowHelp"));
            txtStatLastErrorText.HelpRequested += HelpRequested;
            // 
            // txtStatPendWriteReqCur
            // 
            resources.ApplyResources(txtStatPendWriteReqCur, "txtStatPendWriteReqCur");
            helpProvider.SetHelpKeyword(txtStatPendWriteReqCur, resources.GetString("txtStatPendWriteReqCur.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatPendWriteReqCur, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatPendWriteReqCur.HelpNavigator"));
            helpProvider.SetHelpString(txtStatPendWriteReqCur, resources.GetString("txtStatPendWriteReqCur.HelpString"));
            txtStatPendWriteReqCur.Name = "txtStatPendWriteReqCur";
            helpProvider.SetShowHelp(txtStatPendWriteReqCur, (bool)resources.GetObject("txtStatPendWriteReqCur.ShowHelp"));
            txtStatPendWriteReqCur.HelpRequested += HelpRequested;
            // 
            // txtStatDataQuality
            // 
            resources.ApplyResources(txtStatDataQuality, "txtStatDataQuality");
            helpProvider.SetHelpKeyword(txtStatDataQuality, resources.GetString("txtStatDataQuality.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatDataQuality, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatDataQuality.HelpNavigator"));
            helpProvider.SetHelpString(txtStatDataQuality, resources.GetString("txtStatDataQuality.HelpString"));
            txtStatDataQuality.Name = "txtStatDataQuality";
            helpProvider.SetShowHelp(txtStatDataQuality, (bool)resources.GetObject("txtStatDataQuality.ShowHelp"));
            txtStatDataQuality.HelpRequested += HelpRequested;
            // 
            // txtStatLastUnsolTime
            // 
            resources.ApplyResources(txtStatLastUnsolTime, "txtStatLastUnsolTime");
            helpProvider.SetHelpKeyword(txtStatLastUnsolTime, resources.GetString("txtStatLastUnsolTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatLastUnsolTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatLastUnsolTime.HelpNavigator"));
            helpProvider.SetHelpString(txtStatLastUnsolTime, resources.GetString("txtStatLastUnsolTime.HelpString"));
            txtStatLastUnsolTime.Name = "txtStatLastUnsolTime";
            helpProvider.SetShowHelp(txtStatLastUnsolTime, (bool)resources.GetObject("txtStatLastUnsolTime.ShowHelp"));
            txtStatLastUnsolTime.HelpRequested += HelpRequested;
            // 
            // txtStatResponses
            // 
            resources.ApplyResources(txtStatResponses, "txtStatResponses");
            helpProvider.SetHelpKeyword(txtStatResponses, resources.GetString("txtStatResponses.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatResponses, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatResponses.HelpNavigator"));
            helpProvider.SetHelpString(txtStatResponses, resources.GetString("txtStatResponses.HelpString"));
            txtStatResponses.Name = "txtStatResponses";
            helpProvider.SetShowHelp(txtStatResponses, (bool)resources.GetObject("txtStatResponses.ShowHelp"));
            txtStatResponses.HelpRequested += HelpRequested;
            // 
            // txtStatLastErrorClass
            // 
            resources.ApplyResources(txtStatLastErrorClass, "txtStatLastErrorClass");
            helpProvider.SetHelpKeyword(txtStatLastErrorClass, resources.GetString("txtStatLastErrorClass.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatLastErrorClass, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatLastErrorClass.HelpNavigator"));
            helpProvider.SetHelpString(txtStatLastErrorClass, resources.GetString("txtStatLastErrorClass.HelpString"));
            txtStatLastErrorClass.Name = "txtStatLastErrorClass";
            helpProvider.SetShowHelp(txtStatLastErrorClass, (bool)resources.GetObject("txtStatLastErrorClass.ShowHelp"));
            txtStatLastErrorClass.HelpRequested += HelpRequested;
            // 
            // lblStatLastErrorCode
            // 
            resources.ApplyResources(lblStatLastErrorCode, "lblStatLastErrorCode");
            helpProvider.SetHelpKeyword(lblStatLastErrorCode, resources.GetString("lblStatLastErrorCode.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastErrorCode, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastErrorCode.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastErrorCode, resources.GetString("lblStatLastErrorCode.HelpString"));
            lblStatLastErrorCode.Name = "lblStatLastErrorCode";
            helpProvider.SetShowHelp(lblStatLastErrorCode, (bool)resources.GetObject("lblStatLastErrorCode.ShowHelp"));
            lblStatLastErrorCode.HelpRequested += HelpRequested;
            // 
            // lblStatLastErrorClass
            // 
            resources.ApplyResources(lblStatLastErrorClass, "lblStatLastErrorClass");
            helpProvider.SetHelpKeyword(lblStatLastErrorClass, resources.GetString("lblStatLastErrorClass.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastErrorClass, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastErrorClass.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastErrorClass, resources.GetString("lblStatLastErrorClass.HelpString"));
            lblStatLastErrorClass.Name = "lblStatLastErrorClass";
            helpProvider.SetShowHelp(lblStatLastErrorClass, (bool)resources.GetObject("lblStatLastErrorClass.ShowHelp"));
            lblStatLastErrorClass.HelpRequested += HelpRequested;
            // 
            // lblStatOverruns
            // 
            resources.ApplyResources(lblStatOverruns, "lblStatOverruns");
            helpProvider.SetHelpKeyword(lblStatOverruns, resources.GetString("lblStatOverruns.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatOverruns, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatOverruns.HelpNavigator"));
            helpProvider.SetHelpString(lblStatOverruns, resources.GetString("lblStatOverruns.HelpString"));
            lblStatOverruns.Name = "lblStatOverruns";
            helpProvider.SetShowHelp(lblStatOverruns, (bool)resources.GetObject("lblStatOverruns.ShowHelp"));
            lblStatOverruns.HelpRequested += HelpRequested;
            // 
            // lblStatLastErrorText
            // 
            resources.ApplyResources(lblStatLastErrorText, "lblStatLastErrorText");
            helpProvider.SetHelpKeyword(lblStatLastErrorText, resources.GetString("lblStatLastErrorText.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastErrorText, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastErrorText.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastErrorText, resources.GetString("lblStatLastErrorText.HelpString"));
            lblStatLastErrorText.Name = "lblStatLastErrorText";
            helpProvider.SetShowHelp(lblStatLastErrorText, (bool)resources.GetObject("lblStatLastErrorText.ShowHelp"));
            lblStatLastErrorText.HelpRequested += HelpRequested;
            // 
            // lblStatLastError
            // 
            resources.ApplyResources(lblStatLastError, "lblStatLastError");
            helpProvider.SetHelpKeyword(lblStatLastError, resources.GetString("lblStatLastError.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastError, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastError.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastError, resources.GetString("lblStatLastError.HelpString"));
            lblStatLastError.Name = "lblStatLastError";
            helpProvider.SetShowHelp(lblStatLastError, (bool)resources.GetObject("lblStatLastError.ShowHelp"));
            // 
            // separator7
            // 
            resources.ApplyResources(separator7, "separator7");
            helpProvider.SetHelpKeyword(separator7, resources.GetString("separator7.HelpKeyword"));
            helpProvider.SetHelpNavigator(separator7, (System.Windows.Forms.HelpNavigator)resources.GetObject("separator7.HelpNavigator"));
            helpProvider.SetHelpString(separator7, resources.GetString("separator7.HelpString"));
            separator7.Name = "separator7";
            helpProvider.SetShowHelp(separator7, (bool)resources.GetObject("separator7.ShowHelp"));
            // 
            // lblStatStatus
            // 
            resources.ApplyResources(lblStatStatus, "lblStatStatus");
            helpProvider.SetHelpKeyword(lblStatStatus, resources.GetString("lblStatStatus.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatStatus, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatStatus.HelpNavigator"));
            helpProvider.SetHelpString(lblStatStatus, resources.GetString("lblStatStatus.HelpString"));
            lblStatStatus.Name = "lblStatStatus";
            helpProvider.SetShowHelp(lblStatStatus, (bool)resources.GetObject("lblStatStatus.ShowHelp"));
            // 
            // separator6
            // 
            resources.ApplyResources(separator6, "separator6");
            helpProvider.SetHelpKeyword(separator6, resources.GetString("separator6.HelpKeyword"));
            helpProvider.SetHelpNavigator(separator6, (System.Windows.Forms.HelpNavigator)resources.GetObject("separator6.HelpNavigator"));
            helpProvider.SetHelpString(separator6, resources.GetString("separator6.HelpString"));
            separator6.Name = "separator6";
            helpProvider.SetShowHelp(separator6, (bool)resources.GetObject("separator6.ShowHelp"));
            // 
            // lblStatTimestamps
            // 
            resources.ApplyResources(lblStatTimestamps, "lblStatTimestamps");
            helpProvider.SetHelpKeyword(lblStatTimestamps, resources.GetString("lblStatTimestamps.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatTimestamps, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatTimestamps.HelpNavigator"));
            helpProvider.SetHelpString(lblStatTimestamps, resources.GetString("lblStatTimestamps.HelpString"));
            lblStatTimestamps.Name = "lblStatTimestamps";
            helpProvider.SetShowHelp(lblStatTimestamps, (bool)resources.GetObject("lblStatTimestamps.ShowHelp"));
            // 
            // separator2
            // 
            resources.ApplyResources(separator2, "separator2");
            helpProvider.SetHelpKeyword(separator2, resources.GetString("separator2.HelpKeyword"));
            helpProvider.SetHelpNavigator(separator2, (System.Windows.Forms.HelpNavigator)resources.GetObject("separator2.HelpNavigator"));
            helpProvider.SetHelpString(separator2, resources.GetString("separator2.HelpString"));
            separator2.Name = "separator2";
            helpProvider.SetShowHelp(separator2, (bool)resources.GetObject("separator2.ShowHelp"));
            // 
            // lblStatTotals
            // 
            resources.ApplyResources(lblStatTotals, "lblStatTotals");
            helpProvider.SetHelpKeyword(lblStatTotals, resources.GetString("lblStatTotals.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatTotals, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatTotals.HelpNavigator"));
            helpProvider.SetHelpString(lblStatTotals, resources.GetString("lblStatTotals.HelpString"));
            lblStatTotals.Name = "lblStatTotals";
            helpProvider.SetShowHelp(lblStatTotals, (bool)resources.GetObject("lblStatTotals.ShowHelp"));
            // 
            // separator1
            // 
            resources.ApplyResources(separator1, "separator1");
            helpProvider.SetHelpKeyword(separator1, resources.GetString("separator1.HelpKeyword"));
            helpProvider.SetHelpNavigator(separator1, (System.Windows.Forms.HelpNavigator)resources.GetObject("separator1.HelpNavigator"));
            helpProvider.SetHelpString(separator1, resources.GetString("separator1.HelpString"));
            separator1.Name = "separator1";
            helpProvider.SetShowHelp(separator1, (bool)resources.GetObject("separator1.ShowHelp"));
            // 
            // lblStatPerformance
            // 
            resources.ApplyResources(lblStatPerformance, "lblStatPerformance");
            helpProvider.SetHelpKeyword(lblStatPerformance, resources.GetString("lblStatPerformance.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatPerformance, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatPerformance.HelpNavigator"));
            helpProvider.SetHelpString(lblStatPerformance, resources.GetString("lblStatPerformance.HelpString"));
            lblStatPerformance.Name = "lblStatPerformance";
            helpProvider.SetShowHelp(lblStatPerformance, (bool)resources.GetObject("lblStatPerformance.ShowHelp"));
            // 
            // separator3
            // 
            resources.ApplyResources(separator3, "separator3");
            helpProvider.SetHelpKeyword(separator3, resources.GetString("separator3.HelpKeyword"));
            helpProvider.SetHelpNavigator(separator3, (System.Windows.Forms.HelpNavigator)resources.GetObject("separator3.HelpNavigator"));
            helpProvider.SetHelpString(separator3, resources.GetString("separator3.HelpString"));
            separator3.Name = "separator3";
            helpProvider.SetShowHelp(separator3, (bool)resources.GetObject("separator3.ShowHelp"));
            // 
            // lblStatPendWriteReqMax
            // 
            resources.ApplyResources(lblStatPendWriteReqMax, "lblStatPendWriteReqMax");
            helpProvider.SetHelpKeyword(lblStatPendWriteReqMax, resources.GetString("lblStatPendWriteReqMax.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatPendWriteReqMax, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatPendWriteReqMax.HelpNavigator"));
            helpProvider.SetHelpString(lblStatPendWriteReqMax, resources.GetString("lblStatPendWriteReqMax.HelpString"));
            lblStatPendWriteReqMax.Name = "lblStatPendWriteReqMax";
            helpProvider.SetShowHelp(lblStatPendWriteReqMax, (bool)resources.GetObject("lblStatPendWriteReqMax.ShowHelp"));
            lblStatPendWriteReqMax.HelpRequested += HelpRequested;
            // 
            // txtStatPendWriteReqMax
            // 
            resources.ApplyResources(txtStatPendWriteReqMax, "txtStatPendWriteReqMax");
            helpProvider.SetHelpKeyword(txtStatPendWriteReqMax, resources.GetString("txtStatPendWriteReqMax.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatPendWriteReqMax, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatPendWriteReqMax.HelpNavigator"));
            helpProvider.SetHelpString(txtStatPendWriteReqMax, resources.GetString("txtStatPendWriteReqMax.HelpString"));
            txtStatPendWriteReqMax.Name = "txtStatPendWriteReqMax";
            helpProvider.SetShowHelp(txtStatPendWriteReqMax, (bool)resources.GetObject("txtStatPendWriteReqMax.ShowHelp"));
            txtStatPendWriteReqMax.HelpRequested += HelpRequested;
            // 
            // lblStatPendWriteReqCur
            // 
            resources.ApplyResources(lblStatPendWriteReqCur, "lblStatPendWriteReqCur");
            helpProvider.SetHelpKeyword(lblStatPendWriteReqCur, resources.GetString("lblStatPendWriteReqCur.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatPendWriteReqCur, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatPendWriteReqCur.HelpNavigator"));
            helpProvider.SetHelpString(lblStatPendWriteReqCur, resources.GetString("lblStatPendWriteReqCur.HelpString"));
            lblStatPendWriteReqCur.Name = "lblStatPendWriteReqCur";
            helpProvider.SetShowHelp(lblStatPendWriteReqCur, (bool)resources.GetObject("lblStatPendWriteReqCur.ShowHelp"));
            lblStatPendWriteReqCur.HelpRequested += HelpRequested;
            // 
            // lblStatRuntimeMax
            // 
            resources.ApplyResources(lblStatRuntimeMax, "lblStatRuntimeMax");
            helpProvider.SetHelpKeyword(lblStatRuntimeMax, resources.GetString("lblStatRuntimeMax.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatRuntimeMax, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatRuntimeMax.HelpNavigator"));
            helpProvider.SetHelpString(lblStatRuntimeMax, resources.GetString("lblStatRuntimeMax.HelpString"));
            lblStatRuntimeMax.Name = "lblStatRuntimeMax";
            helpProvider.SetShowHelp(lblStatRuntimeMax, (bool)resources.GetObject("lblStatRuntimeMax.ShowHelp"));
            lblStatRuntimeMax.HelpRequested += HelpRequested;
            // 
            // txtStatRuntimeMax
            // 
            resources.ApplyResources(txtStatRuntimeMax, "txtStatRuntimeMax");
            helpProvider.SetHelpKeyword(txtStatRuntimeMax, resources.GetString("txtStatRuntimeMax.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatRuntimeMax, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatRuntimeMax.HelpNavigator"));
            helpProvider.SetHelpString(txtStatRuntimeMax, resources.GetString("txtStatRuntimeMax.HelpString"));
            txtStatRuntimeMax.Name = "txtStatRuntimeMax";
            helpProvider.SetShowHelp(txtStatRuntimeMax, (bool)resources.GetObject("txtStatRuntimeMax.ShowHelp"));
            txtStatRuntimeMax.HelpRequested += HelpRequested;
            // 
            // lblStatRuntimeLast
            // 
            resources.ApplyResources(lblStatRuntimeLast, "lblStatRuntimeLast");
            helpProvider.SetHelpKeyword(lblStatRuntimeLast, resources.GetString("lblStatRuntimeLast.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatRuntimeLast, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatRuntimeLast.HelpNavigator"));
            helpProvider.SetHelpString(lblStatRuntimeLast, resources.GetString("lblStatRuntimeLast.HelpString"));
            lblStatRuntimeLast.Name = "lblStatRuntimeLast";
            helpProvider.SetShowHelp(lblStatRuntimeLast, (bool)resources.GetObject("lblStatRuntimeLast.ShowHelp"));
            lblStatRuntimeLast.HelpRequested += HelpRequested;
            // 
            // txtStatRuntimeLast
            // 
            resources.ApplyResources(txtStatRuntimeLast, "txtStatRuntimeLast");
            helpProvider.SetHelpKeyword(txtStatRuntimeLast, resources.GetString("txtStatRuntimeLast.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatRuntimeLast, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatRuntimeLast.HelpNavigator"));
            helpProvider.SetHelpString(txtStatRuntimeLast, resources.GetString("txtStatRuntimeLast.HelpString"));
            txtStatRuntimeLast.Name = "txtStatRuntimeLast";
            helpProvider.SetShowHelp(txtStatRuntimeLast, (bool)resources.GetObject("txtStatRuntimeLast.ShowHelp"));
            txtStatRuntimeLast.HelpRequested += HelpRequested;
            // 
            // lblStatScanPerSec
            // 
            resources.ApplyResources(lblStatScanPerSec, "lblStatScanPerSec");
            helpProvider.SetHelpKeyword(lblStatScanPerSec, resources.GetString("lblStatScanPerSec.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatScanPerSec, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatScanPerSec.HelpNavigator"));
            helpProvider.SetHelpString(lblStatScanPerSec, resources.GetString("lblStatScanPerSec.HelpString"));
            lblStatScanPerSec.Name = "lblStatScanPerSec";
            helpProvider.SetShowHelp(lblStatScanPerSec, (bool)resources.GetObject("lblStatScanPerSec.ShowHelp"));
            lblStatScanPerSec.HelpRequested += HelpRequested;
            // 
            // txtStatScanPerSec
            // 
            resources.ApplyResources(txtStatScanPerSec, "txtStatScanPerSec");
            helpProvider.SetHelpKeyword(txtStatScanPerSec, resources.GetString("txtStatScanPerSec.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatScanPerSec, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatScanPerSec.HelpNavigator"));
            helpProvider.SetHelpString(txtStatScanPerSec, resources.GetString("txtStatScanPerSec.HelpString"));
            txtStatScanPerSec.Name = "txtStatScanPerSec";
            helpProvider.SetShowHelp(txtStatScanPerSec, (bool)resources.GetObject("txtStatScanPerSec.ShowHelp"));
            txtStatScanPerSec.HelpRequested += HelpRequested;
            // 
            // lblStatDemandedFragments
            // 
            resources.ApplyResources(lblStatDemandedFragments, "lblStatDemandedFragments");
            helpProvider.SetHelpKeyword(lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatDemandedFragments, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatDemandedFragments.HelpNavigator"));
            helpProvider.SetHelpString(lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpString"));
            lblStatDemandedFragments.Name = "lblStatDemandedFragments";
            helpProvider.SetShowHelp(lblStatDemandedFragments, (bool)resources.GetObject("lblStatDemandedFragments.ShowHelp"));
            lblStatDemandedFragments.HelpRequested += HelpRequested;
            // 
            // txtStatDemandedFragments
            // 
            resources.ApplyResources(txtStatDemandedFragments, "txtStatDemandedFragments");
            helpProvider.SetHelpKeyword(txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatDemandedFragments, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatDemandedFragments.HelpNavigator"));
            helpProvider.SetHelpString(txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpString"));
            txtStatDemandedFragments.Name = "txtStatDemandedFragments";
            helpProvider.SetShowHelp(txtStatDemandedFragments, (bool)resources.GetObject("txtStatDemandedFragments.ShowHelp"));
            txtStatDemandedFragments.HelpRequested += HelpRequested;
            // 
            // lblStatDemandedBytes
            // 
            resources.ApplyResources(lblStatDemandedBytes, "lblStatDemandedBytes");
            helpProvider.SetHelpKeyword(lblStatDemandedBytes, resources.GetString("lblStatDemandedBytes.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatDemandedBytes, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatDemandedBytes.HelpNavigator"));
            helpProvider.SetHelpString(lblStatDemandedBytes, resources.GetString("lblStatDemandedBytes.HelpString"));
            lblStatDemandedBytes.Name = "lblStatDemandedBytes";
            helpProvider.SetShowHelp(lblStatDemandedBytes, (bool)resources.GetObject("lblStatDemandedBytes.ShowHelp"));
            lblStatDemandedBytes.HelpRequested += HelpRequested;
            // 
            // txtStatDemandedBytes
            // 
            resources.ApplyResources(txtStatDemandedBytes, "txtStatDemandedBytes");
            helpProvider.SetHelpKeyword(txtStatDemandedBytes, resources.GetString("txtStatDemandedBytes.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatDemandedBytes, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatDemandedBytes.HelpNavigator"));
            helpProvider.SetHelpString(txtStatDemandedBytes, resources.GetString("txtStatDemandedBytes.HelpString"));
            txtStatDemandedBytes.Name = "txtStatDemandedBytes";
            helpProvider.SetShowHelp(txtStatDemandedBytes, (bool)resources.GetObject("txtStatDemandedBytes.ShowHelp"));
            txtStatDemandedBytes.HelpRequested += HelpRequested;
            // 
            // lblStatPollTimeActual
            // 
            resources.ApplyResources(lblStatPollTimeActual, "lblStatPollTimeActual");
            helpProvider.SetHelpKeyword(lblStatPollTimeActual, resources.GetString("lblStatPollTimeActual.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatPollTimeActual, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatPollTimeActual.HelpNavigator"));
            helpProvider.SetHelpString(lblStatPollTimeActual, resources.GetString("lblStatPollTimeActual.HelpString"));
            lblStatPollTimeActual.Name = "lblStatPollTimeActual";
            helpProvider.SetShowHelp(lblStatPollTimeActual, (bool)resources.GetObject("lblStatPollTimeActual.ShowHelp"));
            lblStatPollTimeActual.HelpRequested += HelpRequested;
            // 
            // txtStatPollTimeActual
            // 
            resources.ApplyResources(txtStatPollTimeActual, "txtStatPollTimeActual");
            helpProvider.SetHelpKeyword(txtStatPollTimeActual, resources.GetString("txtStatPollTimeActual.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatPollTimeActual, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatPollTimeActual.HelpNavigator"));
            helpProvider.SetHelpString(txtStatPollTimeActual, resources.GetString("txtStatPollTimeActual.HelpString"));
            txtStatPollTimeActual.Name = "txtStatPollTimeActual";
            helpProvider.SetShowHelp(txtStatPollTimeActual, (bool)resources.GetObject("txtStatPollTimeActual.ShowHelp"));
            txtStatPollTimeActual.HelpRequested += HelpRequested;
            // 
            // lblStatPollTimeSet
            // 
            resources.ApplyResources(lblStatPollTimeSet, "lblStatPollTimeSet");
            helpProvider.SetHelpKeyword(lblStatPollTimeSet, resources.GetString("lblStatPollTimeSet.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatPollTimeSet, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatPollTimeSet.HelpNavigator"));
            helpProvider.SetHelpString(lblStatPollTimeSet, resources.GetString("lblStatPollTimeSet.HelpString"));
            lblStatPollTimeSet.Name = "lblStatPollTimeSet";
            helpProvider.SetShowHelp(lblStatPollTimeSet, (bool)resources.GetObject("lblStatPollTimeSet.ShowHelp"));
            lblStatPollTimeSet.HelpRequested += HelpRequested;
            // 
            // txtStatPollTimeSet
            // 
            resources.ApplyResources(txtStatPollTimeSet, "txtStatPollTimeSet");
            helpProvider.SetHelpKeyword(txtStatPollTimeSet, resources.GetString("txtStatPollTimeSet.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatPollTimeSet, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatPollTimeSet.HelpNavigator"));
            helpProvider.SetHelpString(txtStatPollTimeSet, resources.GetString("txtStatPollTimeSet.HelpString"));
            txtStatPollTimeSet.Name = "txtStatPollTimeSet";
            helpProvider.SetShowHelp(txtStatPollTimeSet, (bool)resources.GetObject("txtStatPollTimeSet.ShowHelp"));
            txtStatPollTimeSet.HelpRequested += HelpRequested;
            // 
            // separator5
            // 
            resources.ApplyResources(separator5, "separator5");
            helpProvider.SetHelpKeyword(separator5, resources.GetString("separator5.HelpKeyword"));
            helpProvider.SetHelpNavigator(separator5, (System.Windows.Forms.HelpNavigator)resources.GetObject("separator5.HelpNavigator"));
            helpProvider.SetHelpString(separator5, resources.GetString("separator5.HelpString"));
            separator5.Name = "separator5";
            separator5.Orientation = System.Windows.Forms.Orientation.Vertical;
            helpProvider.SetShowHelp(separator5, (bool)resources.GetObject("separator5.ShowHelp"));
            // 
            // lblStatDataQuality
            // 
            resources.ApplyResources(lblStatDataQuality, "lblStatDataQuality");
            helpProvider.SetHelpKeyword(lblStatDataQuality, resources.GetString("lblStatDataQuality.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatDataQuality, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatDataQuality.HelpNavigator"));
            helpProvider.SetHelpString(lblStatDataQuality, resources.GetString("lblStatDataQuality.HelpString"));
            lblStatDataQuality.Name = "lblStatDataQuality";
            helpProvider.SetShowHelp(lblStatDataQuality, (bool)resources.GetObject("lblStatDataQuality.ShowHelp"));
            lblStatDataQuality.HelpRequested += HelpRequested;
            // 
            // lblStatLastErrorTime
            // 
            resources.ApplyResources(lblStatLastErrorTime, "lblStatLastErrorTime");
            helpProvider.SetHelpKeyword(lblStatLastErrorTime, resources.GetString("lblStatLastErrorTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastErrorTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastErrorTime.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastErrorTime, resources.GetString("lblStatLastErrorTime.HelpString"));
            lblStatLastErrorTime.Name = "lblStatLastErrorTime";
            helpProvider.SetShowHelp(lblStatLastErrorTime, (bool)resources.GetObject("lblStatLastErrorTime.ShowHelp"));
            lblStatLastErrorTime.HelpRequested += HelpRequested;
            // 
            // lblStatLastUnsolTime
            // 
            resources.ApplyResources(lblStatLastUnsolTime, "lblStatLastUnsolTime");
            helpProvider.SetHelpKeyword(lblStatLastUnsolTime, resources.GetString("lblStatLastUnsolTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastUnsolTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastUnsolTime.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastUnsolTime, resources.GetString("lblStatLastUnsolTime.HelpString"));
            lblStatLastUnsolTime.Name = "lblStatLastUnsolTime";
            helpProvider.SetShowHelp(lblStatLastUnsolTime, (bool)resources.GetObject("lblStatLastUnsolTime.ShowHelp"));
            lblStatLastUnsolTime.HelpRequested += HelpRequested;
            // 
            // lblStatLastWriteTime
            // 
            resources.ApplyResources(lblStatLastWriteTime, "lblStatLastWriteTime");
            helpProvider.SetHelpKeyword(lblStatLastWriteTime, resources.GetString("lblStatLastWriteTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastWriteTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastWriteTime.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastWriteTime, resources.GetString("lblStatLastWriteTime.HelpString"));
            lblStatLastWriteTime.Name = "lblStatLastWriteTime";
            helpProvider.SetShowHelp(lblStatLastWriteTime, (bool)resources.GetObject("lblStatLastWriteTime.ShowHelp"));
            lblStatLastWriteTime.HelpRequested += HelpRequested;
            // 
            // lblStatLastReadTime
            // 
            resources.ApplyResources(lblStatLastReadTime, "lblStatLastReadTime");
            helpProvider.SetHelpKeyword(lblStatLastReadTime, resources.GetString("lblStatLastReadTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatLastReadTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatLastReadTime.HelpNavigator"));
            helpProvider.SetHelpString(lblStatLastReadTime, resources.GetString("lblStatLastReadTime.HelpString"));
            lblStatLastReadTime.Name = "lblStatLastReadTime";
            helpProvider.SetShowHelp(lblStatLastReadTime, (bool)resources.GetObject("lblStatLastReadTime.ShowHelp"));
            lblStatLastReadTime.HelpRequested += HelpRequested;
            // 
            // separator4
            // 
            resources.ApplyResources(separator4, "separator4");
            helpProvider.SetHelpKeyword(separator4, resources.GetString("separator4.HelpKeyword"));
            helpProvider.SetHelpNavigator(separator4, (System.Windows.Forms.HelpNavigator)resources.GetObject("separator4.HelpNavigator"));
            helpProvider.SetHelpString(separator4, resources.GetString("separator4.HelpString"));
            separator4.Name = "separator4";
            separator4.Orientation = System.Windows.Forms.Orientation.Vertical;
            helpProvider.SetShowHelp(separator4, (bool)resources.GetObject("separator4.ShowHelp"));
            // 
            // txtStatOverruns
            // 
            resources.ApplyResources(txtStatOverruns, "txtStatOverruns");
            helpProvider.SetHelpKeyword(txtStatOverruns, resources.GetString("txtStatOverruns.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtStatOverruns, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtStatOverruns.HelpNavigator"));
            helpProvider.SetHelpString(txtStatOverruns, resources.GetString("txtStatOverruns.HelpString"));
            txtStatOverruns.Name = "txtStatOverruns";
            helpProvider.SetShowHelp(txtStatOverruns, (bool)resources.GetObject("txtStatOverruns.ShowHelp"));
            txtStatOverruns.HelpRequested += HelpRequested;
            // 
            // lblStatUnsolicited
            // 
            resources.ApplyResources(lblStatUnsolicited, "lblStatUnsolicited");
            helpProvider.SetHelpKeyword(lblStatUnsolicited, resources.GetString("lblStatUnsolicited.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatUnsolicited, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatUnsolicited.HelpNavigator"));
            helpProvider.SetHelpString(lblStatUnsolicited, resources.GetString("lblStatUnsolicited.HelpString"));
            lblStatUnsolicited.Name = "lblStatUnsolicited";
            helpProvider.SetShowHelp(lblStatUnsolicited, (bool)resources.GetObject("lblStatUnsolicited.ShowHelp"));
            lblStatUnsolicited.HelpRequested += HelpRequested;
            // 
            // lblStatErrors
            // 
            resources.ApplyResources(lblStatErrors, "lblStatErrors");
            helpProvider.SetHelpKeyword(lblStatErrors, resources.GetString("lblStatErrors.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatErrors, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatErrors.HelpNavigator"));
            helpProvider.SetHelpString(lblStatErrors, resources.GetString("lblStatErrors.HelpString"));
            lblStatErrors.Name = "lblStatErrors";
            helpProvider.SetShowHelp(lblStatErrors, (bool)resources.GetObject("lblStatErrors.ShowHelp"));
            lblStatErrors.HelpRequested += HelpRequested;
            // 
            // lblStatRetries
            // 
            resources.ApplyResources(lblStatRetries, "lblStatRetries");
            helpProvider.SetHelpKeyword(lblStatRetries, resources.GetString("lblStatRetries.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatRetries, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatRetries.HelpNavigator"));
            helpProvider.SetHelpString(lblStatRetries, resources.GetString("lblStatRetries.HelpString"));
            lblStatRetries.Name = "lblStatRetries";
            helpProvider.SetShowHelp(lblStatRetries, (bool)resources.GetObject("lblStatRetries.ShowHelp"));
            lblStatRetries.HelpRequested += HelpRequested;
            // 
            // lblStatTimeouts
            // 
            resources.ApplyResources(lblStatTimeouts, "lblStatTimeouts");
            helpProvider.SetHelpKeyword(lblStatTimeouts, resources.GetString("lblStatTimeouts.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatTimeouts, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatTimeouts.HelpNavigator"));
            helpProvider.SetHelpString(lblStatTimeouts, resources.GetString("lblStatTimeouts.HelpString"));
            lblStatTimeouts.Name = "lblStatTimeouts";
            helpProvider.SetShowHelp(lblStatTimeouts, (bool)resources.GetObject("lblStatTimeouts.ShowHelp"));
            lblStatTimeouts.HelpRequested += HelpRequested;
            // 
            // lblStatResponses
            // 
            resources.ApplyResources(lblStatResponses, "lblStatResponses");
            helpProvider.SetHelpKeyword(lblStatResponses, resources.GetString("lblStatResponses.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatResponses, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatResponses.HelpNavigator"));
            helpProvider.SetHelpString(lblStatResponses, resources.GetString("lblStatResponses.HelpString"));
            lblStatResponses.Name = "lblStatResponses";
            helpProvider.SetShowHelp(lblStatResponses, (bool)resources.GetObject("lblStatResponses.ShowHelp"));
            lblStatResponses.HelpRequested += HelpRequested;
            // 
            // lblStatRequests
            // 
            resources.ApplyResources(lblStatRequests, "lblStatRequests");
            helpProvider.SetHelpKeyword(lblStatRequests, resources.GetString("lblStatRequests.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblStatRequests, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblStatRequests.HelpNavigator"));
            helpProvider.SetHelpString(lblStatRequests, resources.GetString("lblStatRequests.HelpString"));
            lblStatRequests.Name = "lblStatRequests";
            helpProvider.SetShowHelp(lblStatRequests, (bool)resources.GetObject("lblStatRequests.ShowHelp"));
            lblStatRequests.HelpRequested += HelpRequested;
            // 
            // cbEnabled
            // 
            resources.ApplyResources(cbEnabled, "cbEnabled");
            helpProvider.SetHelpKeyword(cbEnabled, resources.GetString("cbEnabled.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbEnabled, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbEnabled.HelpNavigator"));
            helpProvider.SetHelpString(cbEnabled, resources.GetString("cbEnabled.HelpString"));
            cbEnabled.Name = "cbEnabled";
            helpProvider.SetShowHelp(cbEnabled, (bool)resources.GetObject("cbEnabled.ShowHelp"));
            cbEnabled.CheckStateChanging += cbEnabled_CheckStateChanging;
            cbEnabled.HelpRequested += HelpRequested;
            // 
            // lblDataBlockDesc
            // 
            resources.ApplyResources(lblDataBlockDesc, "lblDataBlockDesc");
            helpProvider.SetHelpKeyword(lblDataBlockDesc, resources.GetString("lblDataBlockDesc.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblDataBlockDesc, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblDataBlockDesc.HelpNavigator"));
            helpProvider.SetHelpString(lblDataBlockDesc, resources.GetString("lblDataBlockDesc.HelpString"));
            lblDataBlockDesc.Name = "lblDataBlockDesc";
            helpProvider.SetShowHelp(lblDataBlockDesc, (bool)resources.GetObject("lblDataBlockDesc.ShowHelp"));
            lblDataBlockDesc.HelpRequested += HelpRequested;
            // 
            // txtDataBlockDesc
            // 
            resources.ApplyResources(txtDataBlockDesc, "txtDataBlockDesc");
            helpProvider.SetHelpKeyword(txtDataBlockDesc, resources.GetString("txtDataBlockDesc.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtDataBlockDesc, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtDataBlockDesc.HelpNavigator"));
            helpProvider.SetHelpString(txtDataBlockDesc, resources.GetString("txtDataBlockDesc.HelpString"));
            txtDataBlockDesc.MaxLength = 50;
            txtDataBlockDesc.Name = "txtDataBlockDesc";
            helpProvider.SetShowHelp(txtDataBlockDesc, (bool)resources.GetObject("txtDataBlockDesc.ShowHelp"));
            txtDataBlockDesc.HelpRequested += HelpRequested;
            this.txtDataBlockDesc.Validating += this.txtDataBlockDesc_Validating;
            this.txtDataBlockDesc.Validated += this.txtDataBlockDesc_Validated;
            // 
            // lblDataBlockName
            // 
            resources.ApplyResources(lblDataBlockName, "lblDataBlockName");
            helpProvider.SetHelpKeyword(lblDataBlockName, resources.GetString("lblDataBlockName.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblDataBlockName, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblDataBlockName.HelpNavigator"));
            helpProvider.SetHelpString(lblDataBlockName, resources.GetString("lblDataBlockName.HelpString"));
            lblDataBlockName.Name = "lblDataBlockName";
            helpProvider.SetShowHelp(lblDataBlockName, (bool)resources.GetObject("lblDataBlockName.ShowHelp"));
            lblDataBlockName.HelpRequested += HelpRequested;
            // 
            // txtDataBlockName
            // 
            resources.ApplyResources(txtDataBlockName, "txtDataBlockName");
            helpProvider.SetHelpKeyword(txtDataBlockName, resources.GetString("txtDataBlockName.HelpKeyword"));
            helpProvider.SetHelpNavigator(txtDataBlockName, (System.Windows.Forms.HelpNavigator)resources.GetObject("txtDataBlockName.HelpNavigator"));
            helpProvider.SetHelpString(txtDataBlockName, resources.GetString("txtDataBlockName.HelpString"));
            txtDataBlockName.MaxLength = 20;
            txtDataBlockName.Name = "txtDataBlockName";
            helpProvider.SetShowHelp(txtDataBlockName, (bool)resources.GetObject("txtDataBlockName.ShowHelp"));
            txtDataBlockName.HelpRequested += HelpRequested;
            this.txtDataBlockName.Validating += this.txtDataBlockName_Validating;
            // 
            // gbPolling
            // 
            resources.ApplyResources(gbPolling, "gbPolling");
            gbPolling.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gbPolling.Controls.Add(spinEditorAccessTime);
            gbPolling.Controls.Add(cbAccessTimeEnabled);
            gbPolling.Controls.Add(spinEditorSecRate);
            gbPolling.Controls.Add(cbSecRateEnabled);
            gbPolling.Controls.Add(spinEditorPrimRate);
            gbPolling.Controls.Add(cbPrimRateEnabled);
            helpProvider.SetHelpKeyword(gbPolling, resources.GetString("gbPolling.HelpKeyword"));
            helpProvider.SetHelpNavigator(gbPolling, (System.Windows.Forms.HelpNavigator)resources.GetObject("gbPolling.HelpNavigator"));
            helpProvider.SetHelpString(gbPolling, resources.GetString("gbPolling.HelpString"));
            gbPolling.Name = "gbPolling";
            helpProvider.SetShowHelp(gbPolling, (bool)resources.GetObject("gbPolling.ShowHelp"));
            // 
            // spinEditorAccessTime
            // 
            resources.ApplyResources(spinEditorAccessTime, "spinEditorAccessTime");
            helpProvider.SetHelpKeyword(spinEditorAccessTime, resources.GetString("spinEditorAccessTime.HelpKeyword"));
            helpProvider.SetHelpNavigator(spinEditorAccessTime, (System.Windows.Forms.HelpNavigator)resources.GetObject("spinEditorAccessTime.HelpNavigator"));
            helpProvider.SetHelpString(spinEditorAccessTime, resources.GetString("spinEditorAccessTime.HelpString"));
            spinEditorAccessTime.Maximum = new decimal(new int[] {
        86400,
        0,
        0,
        0});
            spinEditorAccessTime.Name = "spinEditorAccessTime";
            helpProvider.SetShowHelp(spinEditorAccessTime, (bool)resources.GetObject("spinEditorAccessTime.ShowHelp"));
            spinEditorAccessTime.TabStop = false;
            spinEditorAccessTime.ValueChanging += spinEditorAccessTime_ValueChanging;
            spinEditorAccessTime.HelpRequested += HelpRequested;
            // 
            // cbAccessTimeEnabled
            // 
            resources.ApplyResources(cbAccessTimeEnabled, "cbAccessTimeEnabled");
            cbAccessTimeEnabled.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            helpProvider.SetHelpKeyword(cbAccessTimeEnabled, resources.GetString("cbAccessTimeEnabled.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbAccessTimeEnabled, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbAccessTimeEnabled.HelpNavigator"));
            helpProvider.SetHelpString(cbAccessTimeEnabled, resources.GetString("cbAccessTimeEnabled.HelpString"));
            cbAccessTimeEnabled.Name = "cbAccessTimeEnabled";
            helpProvider.SetShowHelp(cbAccessTimeEnabled, (bool)resources.GetObject("cbAccessTimeEnabled.ShowHelp"));
            cbAccessTimeEnabled.CheckStateChanging += cbAccessTimeEnabled_CheckStateChanging;
            cbAccessTimeEnabled.HelpRequested += HelpRequested;
            // 
            // spinEditorSecRate
            // 
            resources.ApplyResources(spinEditorSecRate, "spinEditorSecRate");
            helpProvider.SetHelpKeyword(spinEditorSecRate, resources.GetString("spinEditorSecRate.HelpKeyword"));
            helpProvider.SetHelpNavigator(spinEditorSecRate, (System.Windows.Forms.HelpNavigator)resources.GetObject("spinEditorSecRate.HelpNavigator"));
            helpProvider.SetHelpString(spinEditorSecRate, resources.GetString("spinEditorSecRate.HelpString"));
            spinEditorSecRate.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
            spinEditorSecRate.Maximum = new decimal(new int[] {
        86400,
        0,
        0,
        0});
            spinEditorSecRate.Name = "spinEditorSecRate";
            helpProvider.SetShowHelp(spinEditorSecRate, (bool)resources.GetObject("spinEditorSecRate.ShowHelp"));
            spinEditorSecRate.TabStop = false;
            spinEditorSecRate.ValueChanging += spinEditorSecRate_ValueChanging;
            spinEditorSecRate.HelpRequested += HelpRequested;
            // 
            // cbSecRateEnabled
            // 
            resources.ApplyResources(cbSecRateEnabled, "cbSecRateEnabled");
            cbSecRateEnabled.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            helpProvider.SetHelpKeyword(cbSecRateEnabled, resources.GetString("cbSecRateEnabled.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbSecRateEnabled, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbSecRateEnabled.HelpNavigator"));
            helpProvider.SetHelpString(cbSecRateEnabled, resources.GetString("cbSecRateEnabled.HelpString"));
            cbSecRateEnabled.Name = "cbSecRateEnabled";
            helpProvider.SetShowHelp(cbSecRateEnabled, (bool)resources.GetObject("cbSecRateEnabled.ShowHelp"));
            cbSecRateEnabled.CheckStateChanging += cbSecRateEnabled_CheckStateChanging;
            cbSecRateEnabled.HelpRequested += HelpRequested;
            // 
            // spinEditorPrimRate
            // 
            resources.ApplyResources(spinEditorPrimRate, "spinEditorPrimRate");
            helpProvider.SetHelpKeyword(spinEditorPrimRate, resources.GetString("spinEditorPrimRate.HelpKeyword"));
            helpProvider.SetHelpNavigator(spinEditorPrimRate, (System.Windows.Forms.HelpNavigator)resources.GetObject("spinEditorPrimRate.HelpNavigator"));
            helpProvider.SetHelpString(spinEditorPrimRate, resources.GetString("spinEditorPrimRate.HelpString"));
            spinEditorPrimRate.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
            spinEditorPrimRate.Maximum = new decimal(new int[] {
        86400,
        0,
        0,
        0});
            spinEditorPrimRate.Name = "spinEditorPrimRate";
            helpProvider.SetShowHelp(spinEditorPrimRate, (bool)resources.GetObject("spinEditorPrimRate.ShowHelp"));
            spinEditorPrimRate.TabStop = false;
            spinEditorPrimRate.ValueChanging += spinEditorPrimRate_ValueChanging;
            spinEditorPrimRate.HelpRequested += HelpRequested;
            // 
            // cbPrimRateEnabled
            // 
            resources.ApplyResources(cbPrimRateEnabled, "cbPrimRateEnabled");
            cbPrimRateEnabled.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            helpProvider.SetHelpKeyword(cbPrimRateEnabled, resources.GetString("cbPrimRateEnabled.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbPrimRateEnabled, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbPrimRateEnabled.HelpNavigator"));
            helpProvider.SetHelpString(cbPrimRateEnabled, resources.GetString("cbPrimRateEnabled.HelpString"));
            cbPrimRateEnabled.Name = "cbPrimRateEnabled";
            helpProvider.SetShowHelp(cbPrimRateEnabled, (bool)resources.GetObject("cbPrimRateEnabled.ShowHelp"));
            cbPrimRateEnabled.CheckStateChanging += cbPrimRateEnabled_CheckStateChanging;
            cbPrimRateEnabled.HelpRequested += HelpRequested;
            // 
            // gbOtherSettings
            // 
            resources.ApplyResources(gbOtherSettings, "gbOtherSettings");
            gbOtherSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gbOtherSettings.Controls.Add(cbDisableCommAlarms);
            gbOtherSettings.Controls.Add(cbDisableOutput);
            gbOtherSettings.Controls.Add(cbLatchData);
            gbOtherSettings.Controls.Add(dropDownListBlockWriteMode);
            gbOtherSettings.Controls.Add(lblBlockWriteMode);
            gbOtherSettings.Controls.Add(spinEditorDeadBand);
            gbOtherSettings.Controls.Add(lblDeadBand);
            helpProvider.SetHelpKeyword(gbOtherSettings, resources.GetString("gbOtherSettings.HelpKeyword"));
            helpProvider.SetHelpNavigator(gbOtherSettings, (System.Windows.Forms.HelpNavigator)resources.GetObject("gbOtherSettings.HelpNavigator"));
            helpProvider.SetHelpString(gbOtherSettings, resources.GetString("gbOtherSettings.HelpString"));
            gbOtherSettings.Name = "gbOtherSettings";
            helpProvider.SetShowHelp(gbOtherSettings, (bool)resources.GetObject("gbOtherSettings.ShowHelp"));
            // 
            // cbDisableCommAlarms
            // 
            resources.ApplyResources(cbDisableCommAlarms, "cbDisableCommAlarms");
            helpProvider.SetHelpKeyword(cbDisableCommAlarms, resources.GetString("cbDisableCommAlarms.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbDisableCommAlarms, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbDisableCommAlarms.HelpNavigator"));
            helpProvider.SetHelpString(cbDisableCommAlarms, resources.GetString("cbDisableCommAlarms.HelpString"));
            cbDisableCommAlarms.Name = "cbDisableCommAlarms";
            helpProvider.SetShowHelp(cbDisableCommAlarms, (bool)resources.GetObject("cbDisableCommAlarms.ShowHelp"));
            cbDisableCommAlarms.CheckStateChanging += cbDisableCommAlarms_CheckStateChanging;
            cbDisableCommAlarms.HelpRequested += HelpRequested;
            // 
            // cbDisableOutput
            // 
            resources.ApplyResources(cbDisableOutput, "cbDisableOutput");
            helpProvider.SetHelpKeyword(cbDisableOutput, resources.GetString("cbDisableOutput.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbDisableOutput, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbDisableOutput.HelpNavigator"));
            helpProvider.SetHelpString(cbDisableOutput, resources.GetString("cbDisableOutput.HelpString"));
            cbDisableOutput.Name = "cbDisableOutput";
            helpProvider.SetShowHelp(cbDisableOutput, (bool)resources.GetObject("cbDisableOutput.ShowHelp"));
            cbDisableOutput.CheckStateChanging += cbDisableOutput_CheckStateChanging;
            cbDisableOutput.HelpRequested += HelpRequested;
            // 
            // cbLatchData
            // 
            resources.ApplyResources(cbLatchData, "cbLatchData");
            helpProvider.SetHelpKeyword(cbLatchData, resources.GetString("cbLatchData.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbLatchData, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbLatchData.HelpNavigator"));
            helpProvider.SetHelpString(cbLatchData, resources.GetString("cbLatchData.HelpString"));
            cbLatchData.Name = "cbLatchData";
            helpProvider.SetShowHelp(cbLatchData, (bool)resources.GetObject("cbLatchData.ShowHelp"));
            cbLatchData.CheckStateChanging += cbLatchData_CheckStateChanging;
            cbLatchData.HelpRequested += HelpRequested;
            // 
            // dropDownListBlockWriteMode
            // 
            resources.ApplyResources(dropDownListBlockWriteMode, "dropDownListBlockWriteMode");
            dropDownListBlockWriteMode.DropDownAnimationEnabled = false;
            dropDownListBlockWriteMode.DropDownHeight = 0;
            helpProvider.SetHelpKeyword(dropDownListBlockWriteMode, resources.GetString("dropDownListBlockWriteMode.HelpKeyword"));
            helpProvider.SetHelpNavigator(dropDownListBlockWriteMode, (System.Windows.Forms.HelpNavigator)resources.GetObject("dropDownListBlockWriteMode.HelpNavigator"));
            helpProvider.SetHelpString(dropDownListBlockWriteMode, resources.GetString("dropDownListBlockWriteMode.HelpString"));
            dropDownListBlockWriteMode.Name = "dropDownListBlockWriteMode";
            helpProvider.SetShowHelp(dropDownListBlockWriteMode, (bool)resources.GetObject("dropDownListBlockWriteMode.ShowHelp"));
            dropDownListBlockWriteMode.SelectedIndexChanging += dropDownListBlockWriteMode_SelectedIndexChanging;
            dropDownListBlockWriteMode.HelpRequested += HelpRequested;
            ((RadDropDownListElement)(dropDownListBlockWriteMode.GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // lblBlockWriteMode
            // 
            resources.ApplyResources(lblBlockWriteMode, "lblBlockWriteMode");
            helpProvider.SetHelpKeyword(lblBlockWriteMode, resources.GetString("lblBlockWriteMode.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblBlockWriteMode, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblBlockWriteMode.HelpNavigator"));
            helpProvider.SetHelpString(lblBlockWriteMode, resources.GetString("lblBlockWriteMode.HelpString"));
            lblBlockWriteMode.Name = "lblBlockWriteMode";
            helpProvider.SetShowHelp(lblBlockWriteMode, (bool)resources.GetObject("lblBlockWriteMode.ShowHelp"));
            lblBlockWriteMode.HelpRequested += HelpRequested;
            // 
            // spinEditorDeadBand
            // 
            resources.ApplyResources(spinEditorDeadBand, "spinEditorDeadBand");
            helpProvider.SetHelpKeyword(spinEditorDeadBand, resources.GetString("spinEditorDeadBand.HelpKeyword"));
            helpProvider.SetHelpNavigator(spinEditorDeadBand, (System.Windows.Forms.HelpNavigator)resources.GetObject("spinEditorDeadBand.HelpNavigator"));
            helpProvider.SetHelpString(spinEditorDeadBand, resources.GetString("spinEditorDeadBand.HelpString"));
            spinEditorDeadBand.Maximum = new decimal(new int[] {
        86400,
        0,
        0,
        0});
            spinEditorDeadBand.Name = "spinEditorDeadBand";
            helpProvider.SetShowHelp(spinEditorDeadBand, (bool)resources.GetObject("spinEditorDeadBand.ShowHelp"));
            spinEditorDeadBand.TabStop = false;
            spinEditorDeadBand.ValueChanging += spinEditorDeadBand_ValueChanging;
            spinEditorDeadBand.HelpRequested += HelpRequested;
            // 
            // lblDeadBand
            // 
            resources.ApplyResources(lblDeadBand, "lblDeadBand");
            helpProvider.SetHelpKeyword(lblDeadBand, resources.GetString("lblDeadBand.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblDeadBand, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblDeadBand.HelpNavigator"));
            helpProvider.SetHelpString(lblDeadBand, resources.GetString("lblDeadBand.HelpString"));
            lblDeadBand.Name = "lblDeadBand";
            helpProvider.SetShowHelp(lblDeadBand, (bool)resources.GetObject("lblDeadBand.ShowHelp"));
            lblDeadBand.HelpRequested += HelpRequested;
            // 
            // timerStatistics
            // 
            timerStatistics.Interval = 1000;
            // 
            // cbLogWrites
            // 
            resources.ApplyResources(cbLogWrites, "cbLogWrites");
            helpProvider.SetHelpKeyword(cbLogWrites, resources.GetString("cbLogWrites.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbLogWrites, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbLogWrites.HelpNavigator"));
            helpProvider.SetHelpString(cbLogWrites, resources.GetString("cbLogWrites.HelpString"));
            cbLogWrites.Name = "cbLogWrites";
            helpProvider.SetShowHelp(cbLogWrites, (bool)resources.GetObject("cbLogWrites.ShowHelp"));
            cbLogWrites.CheckStateChanging += cbLogWrites_CheckStateChanging;
            cbLogWrites.HelpRequested += HelpRequested;
            // 
            // cbLogReads
            // 
            resources.ApplyResources(cbLogReads, "cbLogReads");
            helpProvider.SetHelpKeyword(cbLogReads, resources.GetString("cbLogReads.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbLogReads, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbLogReads.HelpNavigator"));
            helpProvider.SetHelpString(cbLogReads, resources.GetString("cbLogReads.HelpString"));
            cbLogReads.Name = "cbLogReads";
            helpProvider.SetShowHelp(cbLogReads, (bool)resources.GetObject("cbLogReads.ShowHelp"));
            cbLogReads.CheckStateChanging += cbLogReads_CheckStateChanging;
            cbLogReads.HelpRequested += HelpRequested;
            // 
            // gbLogging
            // 
            resources.ApplyResources(gbLogging, "gbLogging");
            gbLogging.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gbLogging.Controls.Add(cbLogReads);
            gbLogging.Controls.Add(cbLogWrites);
            helpProvider.SetHelpKeyword(gbLogging, resources.GetString("gbLogging.HelpKeyword"));
            helpProvider.SetHelpNavigator(gbLogging, (System.Windows.Forms.HelpNavigator)resources.GetObject("gbLogging.HelpNavigator"));
            helpProvider.SetHelpString(gbLogging, resources.GetString("gbLogging.HelpString"));
            gbLogging.Name = "gbLogging";
            helpProvider.SetShowHelp(gbLogging, (bool)resources.GetObject("gbLogging.ShowHelp"));
            // 
            // gbStatistics
            // 
            resources.ApplyResources(gbStatistics, "gbStatistics");
            gbStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gbStatistics.Controls.Add(collapsiblePanelStatistics);
            helpProvider.SetHelpKeyword(gbStatistics, resources.GetString("gbStatistics.HelpKeyword"));
            helpProvider.SetHelpNavigator(gbStatistics, (System.Windows.Forms.HelpNavigator)resources.GetObject("gbStatistics.HelpNavigator"));
            helpProvider.SetHelpString(gbStatistics, resources.GetString("gbStatistics.HelpString"));
            gbStatistics.Name = "gbStatistics";
            helpProvider.SetShowHelp(gbStatistics, (bool)resources.GetObject("gbStatistics.ShowHelp"));
            // 
            // splitContainer
            // 
            resources.ApplyResources(splitContainer, "splitContainer");
            splitContainer.Controls.Add(splitPanel1);
            splitContainer.Controls.Add(splitPanel2);
            helpProvider.SetHelpKeyword(splitContainer, resources.GetString("splitContainer.HelpKeyword"));
            helpProvider.SetHelpNavigator(splitContainer, (System.Windows.Forms.HelpNavigator)resources.GetObject("splitContainer.HelpNavigator"));
            helpProvider.SetHelpString(splitContainer, resources.GetString("splitContainer.HelpString"));
            splitContainer.Name = "splitContainer";
            splitContainer.RootElement.MinSize = new System.Drawing.Size(0, 0);
            helpProvider.SetShowHelp(splitContainer, (bool)resources.GetObject("splitContainer.ShowHelp"));
            splitContainer.TabStop = false;
            // 
            // splitPanel1
            // 
            resources.ApplyResources(splitPanel1, "splitPanel1");
            splitPanel1.Controls.Add(cbSimulated);
            splitPanel1.Controls.Add(lblObjectID);
            splitPanel1.Controls.Add(lblDataBlockName);
            splitPanel1.Controls.Add(cbEnabled);
            splitPanel1.Controls.Add(txtDataBlockName);
            splitPanel1.Controls.Add(lblDataBlockDesc);
            splitPanel1.Controls.Add(txtDataBlockDesc);
            helpProvider.SetHelpKeyword(splitPanel1, resources.GetString("splitPanel1.HelpKeyword"));
            helpProvider.SetHelpNavigator(splitPanel1, (System.Windows.Forms.HelpNavigator)resources.GetObject("splitPanel1.HelpNavigator"));
            helpProvider.SetHelpString(splitPanel1, resources.GetString("splitPanel1.HelpString"));
            splitPanel1.Name = "splitPanel1";
            splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            helpProvider.SetShowHelp(splitPanel1, (bool)resources.GetObject("splitPanel1.ShowHelp"));
            splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 100);
            splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -240);
            splitPanel1.TabStop = false;
            splitPanel1.HelpRequested += HelpRequested;
            // 
            // cbSimulated
            // 
            resources.ApplyResources(cbSimulated, "cbSimulated");
            helpProvider.SetHelpKeyword(cbSimulated, resources.GetString("cbSimulated.HelpKeyword"));
            helpProvider.SetHelpNavigator(cbSimulated, (System.Windows.Forms.HelpNavigator)resources.GetObject("cbSimulated.HelpNavigator"));
            helpProvider.SetHelpString(cbSimulated, resources.GetString("cbSimulated.HelpString"));
            cbSimulated.Name = "cbSimulated";
            helpProvider.SetShowHelp(cbSimulated, (bool)resources.GetObject("cbSimulated.ShowHelp"));
            // 
            // lblObjectID
            // 
            resources.ApplyResources(lblObjectID, "lblObjectID");
            helpProvider.SetHelpKeyword(lblObjectID, resources.GetString("lblObjectID.HelpKeyword"));
            helpProvider.SetHelpNavigator(lblObjectID, (System.Windows.Forms.HelpNavigator)resources.GetObject("lblObjectID.HelpNavigator"));
            helpProvider.SetHelpString(lblObjectID, resources.GetString("lblObjectID.HelpString"));
            lblObjectID.Name = "lblObjectID";
            helpProvider.SetShowHelp(lblObjectID, (bool)resources.GetObject("lblObjectID.ShowHelp"));
            // 
            // splitPanel2
            // 
            resources.ApplyResources(splitPanel2, "splitPanel2");
            splitPanel2.Controls.Add(gbPolling);
            splitPanel2.Controls.Add(gbStatistics);
            splitPanel2.Controls.Add(gbOtherSettings);
            splitPanel2.Controls.Add(gbLogging);
            helpProvider.SetHelpKeyword(splitPanel2, resources.GetString("splitPanel2.HelpKeyword"));
            helpProvider.SetHelpNavigator(splitPanel2, (System.Windows.Forms.HelpNavigator)resources.GetObject("splitPanel2.HelpNavigator"));
            helpProvider.SetHelpString(splitPanel2, resources.GetString("splitPanel2.HelpString"));
            splitPanel2.Name = "splitPanel2";
            splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            helpProvider.SetShowHelp(splitPanel2, (bool)resources.GetObject("splitPanel2.ShowHelp"));
            splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.4097995F);
            splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 240);
            splitPanel2.TabStop = false;
            splitPanel2.HelpRequested += HelpRequested;
            // 
            // helpProvider
            // 
            resources.ApplyResources(helpProvider, "helpProvider");
            // 
            // CFormDataBlockCfg_Common
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            helpProvider.SetHelpNavigator(this, (System.Windows.Forms.HelpNavigator)resources.GetObject("$this.HelpNavigator"));
            helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            Name = "CFormDataBlockCfg_Common";
            this.RootElement.ApplyShapeToControl = true;
            helpProvider.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            this.FormClosed += this.FormDataBlockCfg_Common_FormClosed;
            this.Load += this.FormDataBlockCfg_Common_Load;
            pnlBase.EndInit();
            pnlBase.ResumeLayout(false);
            collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            collapsiblePanelStatistics.PanelContainer.PerformLayout();
            collapsiblePanelStatistics.EndInit();
            txtStatLastErrorTime.EndInit();
            txtStatLastWriteTime.EndInit();
            txtStatLastReadTime.EndInit();
            txtStatErrors.EndInit();
            txtStatRetries.EndInit();
            txtStatTimeouts.EndInit();
            txtStatUnsolicited.EndInit();
            txtStatRequests.EndInit();
            txtStatLastErrorCode.EndInit();
            txtStatLastErrorText.EndInit();
            txtStatPendWriteReqCur.EndInit();
            txtStatDataQuality.EndInit();
            txtStatLastUnsolTime.EndInit();
            txtStatResponses.EndInit();
            txtStatLastErrorClass.EndInit();
            lblStatLastErrorCode.EndInit();
            lblStatLastErrorClass.EndInit();
            lblStatOverruns.EndInit();
            lblStatLastErrorText.EndInit();
            lblStatLastError.EndInit();
            separator7.EndInit();
            lblStatStatus.EndInit();
            separator6.EndInit();
            lblStatTimestamps.EndInit();
            separator2.EndInit();
            lblStatTotals.EndInit();
            separator1.EndInit();
            lblStatPerformance.EndInit();
            separator3.EndInit();
            lblStatPendWriteReqMax.EndInit();
            txtStatPendWriteReqMax.EndInit();
            lblStatPendWriteReqCur.EndInit();
            lblStatRuntimeMax.EndInit();
            txtStatRuntimeMax.EndInit();
            lblStatRuntimeLast.EndInit();
            txtStatRuntimeLast.EndInit();
            lblStatScanPerSec.EndInit();
            txtStatScanPerSec.EndInit();
            lblStatDemandedFragments.EndInit();
            txtStatDemandedFragments.EndInit();
            lblStatDemandedBytes.EndInit();
            txtStatDemandedBytes.EndInit();
            lblStatPollTimeActual.EndInit();
            txtStatPollTimeActual.EndInit();
            lblStatPollTimeSet.EndInit();
            txtStatPollTimeSet.EndInit();
            separator5.EndInit();
            lblStatDataQuality.EndInit();
            lblStatLastErrorTime.EndInit();
            lblStatLastUnsolTime.EndInit();
            lblStatLastWriteTime.EndInit();
            lblStatLastReadTime.EndInit();
            separator4.EndInit();
            txtStatOverruns.EndInit();
            lblStatUnsolicited.EndInit();
            lblStatErrors.EndInit();
            lblStatRetries.EndInit();
            lblStatTimeouts.EndInit();
            lblStatResponses.EndInit();
            lblStatRequests.EndInit();
            cbEnabled.EndInit();
            lblDataBlockDesc.EndInit();
            txtDataBlockDesc.EndInit();
            lblDataBlockName.EndInit();
            txtDataBlockName.EndInit();
            gbPolling.EndInit();
            gbPolling.ResumeLayout(false);
            gbPolling.PerformLayout();
            spinEditorAccessTime.EndInit();
            cbAccessTimeEnabled.EndInit();
            spinEditorSecRate.EndInit();
            cbSecRateEnabled.EndInit();
            spinEditorPrimRate.EndInit();
            cbPrimRateEnabled.EndInit();
            gbOtherSettings.EndInit();
            gbOtherSettings.ResumeLayout(false);
            gbOtherSettings.PerformLayout();
            cbDisableCommAlarms.EndInit();
            cbDisableOutput.EndInit();
            cbLatchData.EndInit();
            dropDownListBlockWriteMode.EndInit();
            lblBlockWriteMode.EndInit();
            spinEditorDeadBand.EndInit();
            lblDeadBand.EndInit();
            cbLogWrites.EndInit();
            cbLogReads.EndInit();
            gbLogging.EndInit();
            gbLogging.ResumeLayout(false);
            gbLogging.PerformLayout();
            gbStatistics.EndInit();
            gbStatistics.ResumeLayout(false);
            splitContainer.EndInit();
            splitContainer.ResumeLayout(false);
            splitPanel1.EndInit();
            splitPanel1.ResumeLayout(false);
            splitPanel1.PerformLayout();
            cbSimulated.EndInit();
            lblObjectID.EndInit();
            splitPanel2.EndInit();
            splitPanel2.ResumeLayout(false);
            EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
