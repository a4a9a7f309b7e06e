/*
 * A configuration form for one S7A data block. Initialize looks the block up by its driver ID,
 * subscribes to its change event and copies its settings into checkboxes, spin editors and the
 * block-write-mode drop-down, keeping the inherited initialization flag true the whole time. Each
 * helper initializer saves that flag on ourStack and restores it, so nesting never clears it
 * early; Initialize's finally clears it at the end. ProcessStatisticsObject fills the read-only
 * statistics text boxes, and the statistics group box is registered with a group box expander.
 * Closing the form unsubscribes from the block's change event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using EvraBex;
using S7AClassLibrary;
using ICSErrorLogger;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_Common : CBaseCfgForm
    {
        const String DefaultPrimaryRate = "1000";
        const String DefaultSecondaryRate = "10000";
        const String DefaultAccessTime = "255000";

        /// <summary>
        /// Used as both the back color and the fore color of a disabled spin editor's text box, so
        /// the text blends into the background while the rate or time is switched off.
        /// </summary>
        protected Color hintergrundFarbe = Color.WhiteSmoke;
        protected CS7ADevice device = null;
        protected String dataBlockName = String.Empty;
        protected UInt32 dataBlockID = 0;
        protected CS7AChannel.ECommWayFlags_t commWayFlag = (CS7AChannel.ECommWayFlags_t)0;
        protected CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t plcType = CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.NONE;
        protected CICSDrvChannelPhys.EIoAddrSyntaxFlags_t ioAddrsSyntaxFlag = (CICSDrvChannelPhys.EIoAddrSyntaxFlags_t)0;
        /// <summary>
        /// Set only by GetCurrentObject. It stays null until Initialize runs with a nonzero ID that
        /// the main form resolves. GetObjectName and GetObjectID read it directly.
        /// </summary>
        protected CS7ADataBlock dataBlock;

        /// <summary>
        /// Filled in the Load handler from the statistics panel's height at that moment, so it
        /// holds the panel's size as first laid out.
        /// </summary>
        protected int collapsedHeightOfStatisticsGroupBox = 0;
        /// <summary>
        /// Holds saved values of the initialization flag. Each helper pushes the current value,
        /// forces the flag true and pops it back, so a helper called from Initialize, where the
        /// flag is already true, leaves it true instead of resetting it to false.
        /// </summary>
        protected Stack<Object> ourStack = new Stack<Object>();
        private int expandedHeightGBStatistics = 0;

        private BindingList<CAccessInfoObject> accessBitList1;

        private BindingList<CAccessInfoObject> accessBitList2;

        private RadCheckBox cbEnabled;
        private RadLabel lblDataBlockDesc;
        private RadTextBox txtDataBlockDesc;
        private RadLabel lblDataBlockName;
        private RadTextBox txtDataBlockName;
        private RadCheckBox cbLatchData;
        private RadDropDownList dropDownListBlockWriteMode;
        private RadLabel lblBlockWriteMode;
        private RadSpinEditor spinEditorDeadBand;
        private RadLabel lblDeadBand;
        private RadCheckBox cbDisableCommAlarms;
        private RadCheckBox cbDisableOutput;
        private RadLabel lblStatErrors;
        private RadTextBox txtStatErrors;
        private RadLabel lblStatRetries;
        private RadTextBox txtStatRetries;
        private RadLabel lblStatTimeouts;
        private RadTextBox txtStatTimeouts;
        private RadLabel lblStatResponses;
        private RadTextBox txtStatResponses;
        private RadLabel lblStatRequests;
        private RadTextBox txtStatRequests;
        private RadLabel lblStatOverruns;
        private RadTextBox txtStatOverruns;
        private RadLabel lblStatPendWriteReqMax;
        private RadTextBox txtStatPendWriteReqMax;
        private RadLabel lblStatPendWriteReqCur;
        private RadTextBox txtStatPendWriteReqCur;
        private RadLabel lblStatRuntimeMax;
        private RadTextBox txtStatRuntimeMax;
        private RadLabel lblStatRuntimeLast;
        private RadTextBox txtStatRuntimeLast;
        private RadLabel lblStatScanPerSec;
        private RadTextBox txtStatScanPerSec;
        protected RadLabel lblStatDemandedFragments;
        private RadLabel lblStatDemandedBytes;
        private RadTextBox txtStatDemandedBytes;
        private RadLabel lblStatPollTimeActual;
        private RadTextBox txtStatPollTimeActual;
        private RadLabel lblStatPollTimeSet;
        private RadTextBox txtStatPollTimeSet;
        private RadSeparator separator5;
        private RadTextBox txtStatLastErrorText;
        private RadTextBox txtStatLastErrorCode;
        private RadLabel lblStatLastErrorClass;
        private RadLabel lblStatDataQuality;
        private RadLabel lblStatLastErrorTime;
        private RadTextBox txtStatDataQuality;
        private RadTextBox txtStatLastErrorTime;
        private RadLabel lblStatLastWriteTime;
        private RadLabel lblStatLastReadTime;
        private RadTextBox txtStatLastWriteTime;
        private RadTextBox txtStatLastReadTime;
        private RadSeparator separator4;
        /// <summary>
        /// Exposed to the base form through StatisticsTimer. Its Tick handler is attached in the
        /// Load handler, not in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer timerStatistics;
        private RadLabel lblStatPerformance;
        private RadSeparator separator3;
        private RadLabel lblStatTotals;
        private RadSeparator separator1;
        private RadLabel lblStatLastErrorText;
        private RadLabel lblStatLastError;
        private RadSeparator separator7;
        private RadLabel lblStatStatus;
        private System.ComponentModel.IContainer components = null;
        private RadSeparator separator6;
        private RadLabel lblStatTimestamps;
        private RadSeparator separator2;
        protected RadGroupBox gbPolling;
        protected RadGroupBox gbOtherSettings;
        protected RadGroupBox gbLogging;
        protected RadSpinEditor spinEditorAccessTime;
        protected RadCheckBox cbAccessTimeEnabled;
        protected RadSpinEditor spinEditorSecRate;
        protected RadCheckBox cbSecRateEnabled;
        protected RadSpinEditor spinEditorPrimRate;
        protected RadCheckBox cbPrimRateEnabled;
        protected RadLabel lblStatLastUnsolTime;
        protected RadTextBox txtStatLastUnsolTime;
        protected RadLabel lblStatUnsolicited;
        protected RadTextBox txtStatUnsolicited;
        protected RadCollapsiblePanel collapsiblePanelStatistics;
        protected RadGroupBox gbStatistics;
        protected RadSplitContainer splitContainer;
        protected RadCheckBox cbLogWrites;
        protected RadCheckBox cbLogReads;
        private RadTextBox txtStatLastErrorClass;
        private RadLabel lblStatLastErrorCode;
        private RadLabel lblObjectID;
        protected RadTextBox txtStatDemandedFragments;
        private System.Windows.Forms.HelpProvider helpProvider;
        private RadCheckBox cbSimulated;
        protected SplitPanel splitPanel1;
        protected SplitPanel splitPanel2;

        public CFormDataBlockCfg_Common()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Main constructor. It applies the driver's length limits to the name and description
        /// boxes, hooks help on every child control, and registers the statistics group box and
        /// collapsible panel as an expander flagged as statistics.
        /// </summary>
        public CFormDataBlockCfg_Common(CFormMain parent)
            : base(parent)
        {
            InitializeComponent();

            this.txtDataBlockName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_DATABLOCK;
            this.txtDataBlockDesc.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;

            // Walks this.Controls recursively so nested controls in group boxes and split panels
            // are linked to the help provider as well.
            CHelpHandler.SetShowHelpRecursive(this.helpProvider, this.Controls);

            CGroupBoxExpander gbx = new CGroupBoxExpander(this.gbStatistics, this.collapsiblePanelStatistics, null)
            {
                Statistics = true
            };
            this.AddGroupBoxExpander(gbx);
        }


        public override RadCollapsiblePanel StatisticsCollapsiblePanel
        {
            get { return collapsiblePanelStatistics; }
        }

        public override RadGroupBox StatisticsGroupBox
        {
            get { return gbStatistics; }
        }

        public override System.Windows.Forms.Timer StatisticsTimer
        {
            get { return timerStatistics; }
        }


        /// <summary>
        /// Returns the block loaded by the last Initialize. This is null if no block was found or
        /// Initialize has not run yet.
        /// </summary>
        public override CS7AObjectBase GetObject()
        {
            return this.dataBlock;
        }


        public override String GetObjectName()
        {
            return this.dataBlock.Name;
        }


        public override UInt32 GetObjectID()
        {
            return this.dataBlock.DrvObjectID;
        }
        

        /// <summary>
        /// Loads the block with the given ID and copies its settings into the controls. Any
        /// exception is logged to the log viewer instead of propagating. The finally always leaves
        /// the initialization flag false, even after a failure.
        /// </summary>
        public override void Initialize(UInt32 dataBlockID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                this.dataBlockID = dataBlockID;

                this.ObjectTreeViewNode = objectTreeViewNode;

                // Raised before any control is written, so the value setters below all run while
                // the flag is true.
                this.initialization = true;

                GetCurrentObject();

                // Removing before adding keeps exactly one subscription when Initialize runs more
                // than once on the same block. A delegate to the same method on the same instance
                // compares equal, so the removal matches the earlier add.
                this.dataBlock.PropertyValueChanged -= new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);
                this.dataBlock.PropertyValueChanged += new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);

                this.lblObjectID.Text = this.dataBlock.DrvObjectID.ToString();
                this.txtDataBlockName.Text = this.dataBlock.Name;
                this.txtDataBlockDesc.Text = this.dataBlock.Description;
                // Only the value 1 counts as checked. Zero and any other number leave the box
                // unchecked. The same rule applies to the simulated, latch, output and comm-alarm
                // flags below.
                this.cbEnabled.CheckState = this.dataBlock.EnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.cbSimulated.CheckState = this.dataBlock.SimulatedNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.InitializePrimRateCheckBox();
                this.InitializePrimRateField();
                this.InitializeSecRateCheckBox();
                this.InitializeSecRateField();
                this.InitializeAccessTimeCheckBox();
                this.InitializeAccessTimeField();
                // The spin editor takes a decimal value, so the dead band is converted before it
                // is assigned.
                this.spinEditorDeadBand.Value = Convert.ToDecimal(this.dataBlock.DeadBand);

                // The items must exist before SetCurrentBlockWriteModeInComboBox selects one,
                // because the selection is matched against the item values added here.
                this.InitializeBlockWriteModeComboBox();
                this.SetCurrentBlockWriteModeInComboBox();

                this.cbLatchData.CheckState = this.dataBlock.LatchDataNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.cbDisableOutput.CheckState = this.dataBlock.OutputDisabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.cbDisableCommAlarms.CheckState = this.dataBlock.CommAlarmingNum == 1 ? CheckState.Checked : CheckState.Unchecked;

                // Log2FileNum is a bit mask: bit 0 (value 1) enables read logging and bit 1 (value
                // 2) enables write logging. For example, 3 checks both boxes, 2 checks only Log
                // Writes, and 0 checks neither.
                this.cbLogReads.CheckState = (((int)this.dataBlock.Log2FileNum & 1) == 1)
                    ? CheckState.Checked : CheckState.Unchecked;
                this.cbLogWrites.CheckState = (((int)this.dataBlock.Log2FileNum & 2) == 2)
                    ? CheckState.Checked : CheckState.Unchecked;
            }
            catch (Exception Exp)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Exp, false);
            }
            finally
            {
                this.initialization = false;
            }
        }


        /// <summary>
        /// Only ReadStatistics requests update the display. Every other request type is ignored.
        /// The object passed in is read as a CS7ADataBlock, and each counter or time is written as
        /// text into its matching box.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                this.txtStatRequests.Text = (s7aObject as CS7ADataBlock).MsgTransmitCount.ToString();
                this.txtStatResponses.Text = (s7aObject as CS7ADataBlock).MsgReceiveCount.ToString();
                this.txtStatTimeouts.Text = (s7aObject as CS7ADataBlock).MsgTimeoutCount.ToString();
                this.txtStatRetries.Text = (s7aObject as CS7ADataBlock).MsgRetryCount.ToString();
                this.txtStatErrors.Text = (s7aObject as CS7ADataBlock).MsgErrorCount.ToString();

                this.txtStatOverruns.Text = (s7aObject as CS7ADataBlock).PollOverrunCount.ToString();

                this.txtStatLastReadTime.Text = (s7aObject as CS7ADataBlock).ReadTime;
                this.txtStatLastWriteTime.Text = (s7aObject as CS7ADataBlock).WriteTime;
                this.txtStatLastErrorTime.Text = (s7aObject as CS7ADataBlock).ErrorTime;
                this.txtStatDataQuality.Text = (s7aObject as CS7ADataBlock).QualityString;

                this.txtStatLastErrorClass.Text = (s7aObject as CS7ADataBlock).LastErrorClass.ToString();
                this.txtStatLastErrorCode.Text = (s7aObject as CS7ADataBlock).LastErrorNum.ToString();
                // A null error text is shown as an empty box rather than passed straight to the
                // text box.
                this.txtStatLastErrorText.Text = (s7aObject as CS7ADataBlock).LastErrorText != null ? (s7aObject as CS7ADataBlock).LastErrorText : "";

                this.txtStatPollTimeSet.Text = (s7aObject as CS7ADataBlock).PollTimeSet;
                this.txtStatPollTimeActual.Text = (s7aObject as CS7ADataBlock).PollTimeActual.ToString();
                this.txtStatDemandedBytes.Text = (s7aObject as CS7ADataBlock).CurrReqBytes.ToString();
                this.txtStatScanPerSec.Text = (s7aObject as CS7ADataBlock).ScansPerSecond.ToString();
                this.txtStatRuntimeLast.Text = (s7aObject as CS7ADataBlock).RuntimeLast.ToString();
                this.txtStatRuntimeMax.Text = (s7aObject as CS7ADataBlock).RuntimeMax.ToString();

                this.txtStatPendWriteReqCur.Text = (s7aObject as CS7ADataBlock).PendingWritesCurr.ToString();
                this.txtStatPendWriteReqMax.Text = (s7aObject as CS7ADataBlock).PendingWritesMax.ToString();
            }
        }


        /// <summary>
        /// Appends the four group boxes to the caller's list in a fixed order: polling, other
        /// settings, logging, statistics. The list is not cleared first, so calling this twice on
        /// one list adds each box twice.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            gbes.Add(this.gbPolling);
            gbes.Add(this.gbOtherSettings);
            gbes.Add(this.gbLogging);
            gbes.Add(this.gbStatistics);
        }


        /// <summary>
        /// A zero ID skips the lookup and leaves dataBlock unchanged. Otherwise the main form
        /// resolves the ID. When it returns null, an error box shows the ID, and dataBlock is left
        /// null for the caller.
        /// </summary>
        protected void GetCurrentObject()
        {
            if (this.dataBlockID != 0)
            {
                // A direct cast, so an object of another type under this ID throws instead of
                // producing null.
                this.dataBlock = (CS7ADataBlock)CFormMain.GetObjectByIDStatic(this.dataBlockID);
                if (this.dataBlock == null)
                {
                    RadMessageBox.Show(this,
                        string.Format(Properties.Strings.DataBlockIdNotFound_Error, this.dataBlockID),
                        "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }


        /// <summary>
        /// Looks up the help keyword registered for the control that raised the request and opens
        /// help in the provider's namespace at that keyword.
        /// </summary>
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword(((Control)sender)));
        }


        /// <summary>
        /// The collapsed height is taken at load time, after the designer layout is applied, rather
        /// than in the constructor.
        /// </summary>
        private void FormDataBlockCfg_Common_Load(object sender, EventArgs e)
        {
            this.collapsedHeightOfStatisticsGroupBox = this.collapsiblePanelStatistics.Height;
            // The tick handler is subscribed here rather than in InitializeComponent. Loading the
            // same form instance again would add it a second time.
            this.timerStatistics.Tick += new System.EventHandler(this.timerStatistics_Tick);
        }


        private void FormDataBlockCfg_Common_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches the change handler so the data block no longer holds a reference to this
            // closed form through the delegate. The null check covers a form closed before any
            // block was loaded.
            if (this.dataBlock != null)
                this.dataBlock.PropertyValueChanged -= new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);
        }


        /// <summary>
        /// Shows 0 when the primary poll time is disabled; otherwise shows the configured value in
        /// seconds. The flag is forced true while the value is set and then restored to what it
        /// was.
        /// </summary>
        private void InitializePrimRateField()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            if (this.dataBlock.PrimaryPollTimeDisabled)
            {
                this.spinEditorPrimRate.Value = 0;
            }
            else
            {
                this.spinEditorPrimRate.Value = this.dataBlock.PrimaryPollTimeInSeconds.Value;
            }

            this.initialization = (bool)this.ourStack.Pop();
        }


        /// <summary>
        /// Mirrors the primary poll time's disabled state into the checkbox and the spin editor.
        /// Disabled: unchecked, read-only, no spin buttons, and text colored like its background.
        /// Enabled: checked, editable, with the local color overrides cleared.
        /// </summary>
        private void InitializePrimRateCheckBox()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            if (this.dataBlock.PrimaryPollTimeDisabled)
            {
                this.cbPrimRateEnabled.Checked = false;
                this.spinEditorPrimRate.ReadOnly = true;
                this.spinEditorPrimRate.ShowUpDownButtons = false;
                this.spinEditorPrimRate.SpinElement.TextBoxItem.BackColor = this.hintergrundFarbe;
                this.spinEditorPrimRate.SpinElement.TextBoxItem.ForeColor = this.hintergrundFarbe;
            }
            else
            {
                this.cbPrimRateEnabled.Checked = true;
                this.spinEditorPrimRate.ReadOnly = false;
                this.spinEditorPrimRate.ShowUpDownButtons = true;
                // ResetValue with the Local flag removes the colors set in the disabled branch, so
                // the text box goes back to its theme colors instead of keeping hintergrundFarbe.
                this.spinEditorPrimRate.SpinElement.TextBoxItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                this.spinEditorPrimRate.SpinElement.TextBoxItem.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }

            this.initialization = (bool)this.ourStack.Pop();
        }


        /// <summary>
        /// The same state mirroring as for the primary rate, applied to the secondary poll time's
        /// checkbox and spin editor.
        /// </summary>
        private void InitializeSecRateCheckBox()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            if (this.dataBlock.SecondaryPollTimeDisabled)
            {
                this.cbSecRateEnabled.Checked = false;
                this.spinEditorSecRate.ReadOnly = true;
                this.spinEditorSecRate.ShowUpDownButtons = false;
                this.spinEditorSecRate.SpinElement.TextBoxItem.BackColor = this.hintergrundFarbe;
                this.spinEditorSecRate.SpinElement.TextBoxItem.ForeColor = this.hintergrundFarbe;
            }
            else
            {
                this.cbSecRateEnabled.Checked = true;
                this.spinEditorSecRate.ReadOnly = false;
                this.spinEditorSecRate.ShowUpDownButtons = true;
                this.spinEditorSecRate.SpinElement.TextBoxItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                this.spinEditorSecRate.SpinElement.TextBoxItem.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }

            this.initialization = (bool)this.ourStack.Pop();
        }


        /// <summary>
        /// Shows 0 when the secondary poll time is disabled; otherwise shows its value in seconds.
        /// The initialization flag is saved and restored around the assignment.
        /// </summary>
        private void InitializeSecRateField()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            if (this.dataBlock.SecondaryPollTimeDisabled)
            {
                this.spinEditorSecRate.Value = 0;
            }
            else
            {
                this.spinEditorSecRate.Value = this.dataBlock.SecondaryPollTimeInSeconds.Value;
            }

            this.initialization = (bool)this.ourStack.Pop();
        }


        /// <summary>
        /// The same disable-and-hide pattern, driven by the block's access time setting. Disabling
        /// makes the editor read-only and blends its text into the background; enabling restores
        /// the theme colors.
        /// </summary>
        private void InitializeAccessTimeCheckBox()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            if (dataBlock.AccessTimeDisabled)
            {
                cbAccessTimeEnabled.Checked = false;
                spinEditorAccessTime.ReadOnly = true;
                spinEditorAccessTime.ShowUpDownButtons = false;
                spinEditorAccessTime.SpinElement.TextBoxItem.BackColor = this.hintergrundFarbe;
                spinEditorAccessTime.SpinElement.TextBoxItem.ForeColor = this.hintergrundFarbe;
            }
            else
            {
                cbAccessTimeEnabled.Checked = true;
                spinEditorAccessTime.ReadOnly = false;
                spinEditorAccessTime.ShowUpDownButtons = true;
                spinEditorAccessTime.SpinElement.TextBoxItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                spinEditorAccessTime.SpinElement.TextBoxItem.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }

            this.initialization = (bool)this.ourStack.Pop();
        }


        /// <summary>
        /// Shows 0 for a disabled access time; otherwise shows its value in seconds, with the
        /// initialization flag saved and restored around the change.
        /// </summary>
        private void InitializeAccessTimeField()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            if (dataBlock.AccessTimeDisabled)
            {
                spinEditorAccessTime.Value = 0;
            }
            else
            {
                spinEditorAccessTime.Value = dataBlock.AccessTimeInSeconds.Value;
            }

            this.initialization = (bool)this.ourStack.Pop();
        }


        /// <summary>
        /// Rebuilds the drop-down from the name-to-flag dictionary. Each item's text and value are
        /// the mode name, and its Tag holds the flag as an Int32. Clearing first keeps repeated
        /// calls from duplicating entries. Errors are logged rather than thrown.
        /// </summary>
        private void InitializeBlockWriteModeComboBox()
        {
            try
            {
                this.dropDownListBlockWriteMode.Items.Clear();

                foreach (KeyValuePair<String, CS7ADataBlock.EBlockWriteModeFlags_t> pair
                    in CS7ADataBlock.BlockWriteMode_Name2FlagDictionary)
                {
                    RadListDataItem item = new RadListDataItem();
                    item.Text = pair.Key;
                    item.Value = pair.Key;
                    item.Tag = (Int32)pair.Value;
                    this.dropDownListBlockWriteMode.Items.Add(item);
                }

                // The list is sized to show every entry without scrolling, allowing 19 pixels per
                // item plus 2. For example, three modes give 3 * 19 + 2 = 59 pixels. The drop-down
                // height is then set to the same value.
                this.dropDownListBlockWriteMode.DropDownMinSize = new Size(0, this.dropDownListBlockWriteMode.Items.Count* 19 + 2);
                this.dropDownListBlockWriteMode.DropDownHeight = this.dropDownListBlockWriteMode.DropDownMinSize.Height;
            }
            catch (Exception Exp)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), Exp, false);
            }
        }


        /// <summary>
        /// Finds the name that belongs to the block's current write-mode flag with a reverse lookup
        /// in the dictionary. It then selects the item whose value equals that name.
        /// </summary>
        private void SetCurrentBlockWriteModeInComboBox()
        {
            String Descr = String.Empty;
            CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetKey(this.dataBlock.BlockWriteModeFlag, out Descr);

            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // The match works because InitializeBlockWriteModeComboBox stored each mode name as
            // the item value. The assignment runs with the initialization flag forced true.
            this.dropDownListBlockWriteMode.SelectedValue = Descr;

            this.initialization = (bool)this.ourStack.Pop();
        }
    }
}
