/*
 * Edits one data block in a configuration form. Initialize fetches the block by ID from the
 * parent, copies its fields into the controls, and subscribes to the block's PropertyValueChanged
 * event so changes made elsewhere are mirrored back. Each control's changing or validating handler
 * passes the proposed value to dataBlock.ValidatePropertyValue; if the value is refused, the
 * handler cancels the edit and shows a message box. The shared initialization flag, saved and
 * restored through ourStack where calls nest, stops handlers from reacting to values the code
 * writes itself. A one-second timer queues statistics reads while the statistics panel is
 * expanded, and ProcessStatisticsObject shows the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

using S7AClassLibrary;


namespace Userinterface
{
    public partial class FormDataBlockCfg_Common : BaseCfgForm
    {
        #region constants

        /// <summary>
        /// Default primary poll time sent when the primary rate box is ticked. The spin handler
        /// multiplies seconds by 1000 for the same property, so "1000" is 1 second in the spin
        /// editor's units.
        /// </summary>
        private const string DefaultPrimaryRate = "1000";
        /// <summary>
        /// Default secondary poll time sent when the secondary rate box is ticked: "10000" is 10
        /// seconds by the same seconds-times-1000 rule.
        /// </summary>
        private const string DefaultSecondaryRate = "10000";

        #endregion

        #region dataBlockMembers

        protected CS7ADevice               device;

        /// <summary>
        /// ID given to Initialize. GetCurrentObject re-fetches dataBlock through it; an ID of 0
        /// means no lookup is done and dataBlock stays as it was.
        /// </summary>
        protected UInt32                          dataBlockID;
        /// <summary>
        /// The block being edited. Handlers other than the name check expect it to be set, so
        /// Initialize must have run before the user can act. GetCurrentObject replaces it on each
        /// call and leaves it null when the ID is not found.
        /// </summary>
        protected CS7ADataBlock                          dataBlock;
        protected CS7AChannel.CommWayFlags_t      commWayFlag;
        protected CS7AChannel.IoAddrSyntaxFlags_t ioAddrsSyntaxFlag;

        #endregion

        #region accessBitsLists

        private BindingList<AccessBitObject   > accessBitList1;
        private BindingList<AccessBitObject   > accessBitList2;

        #endregion

        #region plcAreaLists

        #endregion

        #region statisticsGroupBoxMembers

        /// <summary>
        /// Recorded at Load. The designer starts the statistics panel collapsed at 21 pixels high,
        /// so that collapsed height is what is captured.
        /// </summary>
        protected int collapsedHeightOfStatisticsGroupBox;
        private int expandedHeightGBStatistics;

        #endregion

        #region miscellaneousMembers

        /// <summary>
        /// Colour given to both the background and the text of a disabled rate field, so the 0 it
        /// holds is not visible against the background.
        /// </summary>
        protected Color     hintergrundFarbe    = Color.WhiteSmoke;

        /// <summary>
        /// Access time sent when the access-time box is ticked, in the same milliseconds as the
        /// spin handler's seconds × 1000: 300000 is 300 seconds. It is a protected field rather
        /// than a constant, so a derived form can set a different value.
        /// </summary>
        protected string    DefaultAccessTime   = "300000";
        protected string    DefaultPhase        = "0";

        /// <summary>
        /// Holds the block name last taken from a property-change notification or from an accepted
        /// rename.
        /// </summary>
        protected string    dataBlockName       = string.Empty;

        protected CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t plcType = CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.S7_300;

        /// <summary>
        /// Save stack for the initialization flag, holding boxed bools. Each field helper pushes
        /// the flag, forces it true while writing controls, then pops the earlier value back. This
        /// lets the helpers be called both from Initialize, where the flag is already true, and
        /// from user handlers, where it is false.
        /// </summary>
        protected Stack<object> ourStack = new Stack<object>();

        #endregion

        /// <summary>
        /// Builds the controls only, so the name and description boxes keep the designer limits of
        /// 20 and 50 characters.
        /// </summary>
        public FormDataBlockCfg_Common()
        {
            InitializeComponent();
        }

        public FormDataBlockCfg_Common(RadFormMain parent, CErrorLogger logger,
                                   RadTreeNode objectTreeViewNode) : base(parent, logger, objectTreeViewNode)
        {
            InitializeComponent();

            // Replace the designer's fixed limits (20 and 50) with the driver's own length
            // constants for data block names and object descriptions.
            txtDataBlockName.MaxLength     = CS7ADrv.CONST_MAX_NAME_LEN_DATABLOCK;
            txtDataBlockDesc.MaxLength     = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;
        }

        private void FormDataBlockCfg_Common_Load(object sender, EventArgs e)
        {
            // The designer sets the panel to collapsed, so this stores the collapsed height (21
            // pixels in the designer layout).
            collapsedHeightOfStatisticsGroupBox = collapsiblePanelStatistics.Height;

            // Tick is wired here rather than in the designer. The tick handler does nothing while
            // the panel is collapsed, so a running timer only issues requests while statistics are
            // visible.
            timerStatistics.Tick += new EventHandler(timerStatistics_Tick);
        }

        private void FormDataBlockCfg_Common_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribe so the data block's event no longer calls into this closed form and no
            // longer keeps a reference to it. This dereferences dataBlock, so it relies on
            // Initialize having set it.
            dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;            
        }

        #region object

        /// <summary>
        /// These accessors hand the base form the current block, its name and its driver object ID.
        /// The name and ID accessors dereference dataBlock.
        /// </summary>
        public override CS7AObjectBase GetObject()
        {
            return this.dataBlock;
        }

        public override string GetObjectName()
        {
            return this.dataBlock.Name;
        }

        public override UInt32 GetObjectID()
        {
            return this.dataBlock.DrvObjectID;
        }

        #endregion

        #region collapsibleStatisticsPanel

        // implement abstract methods of base class 

        public override RadCollapsiblePanel StatisticsCollapsiblePanel
        {
            // The three overrides give the base form the statistics panel, the enclosing group box
            // and the polling timer declared in the designer.
            get { return this.collapsiblePanelStatistics; }
        }

        public override RadGroupBox StatisticsGroupBox
        {
            get { return this.groupBoxStatistics; }
        }

        public override System.Windows.Forms.Timer StatisticsTimer
        {
            get { return this.timerStatistics; }
        }

        #endregion

        #region miscellaneousMethods

        public virtual void Initialize(UInt32 dataBlockID)
        {
            try
            {
                this.dataBlockID   = dataBlockID;

                // Raised for the whole fill. Each control assignment below fires that control's
                // changing event, and the handlers skip their validation while the flag is set
                // instead of writing the value back into the block. The finally block clears the
                // flag even if a step throws.
                this.initialization = true;

                // Must come first, because every following line reads this.dataBlock.
                GetCurrentObject();

                // Removing before adding keeps exactly one subscription when Initialize runs
                // again, so each change is not mirrored twice.
                this.dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
                this.dataBlock.PropertyValueChanged += DataBlock_PropertyValueChanged;

                // initialize data block description panel -----------------------------------------

                this.lblObjectID        .Text = this.dataBlock.DrvObjectID.ToString();
                
                this.txtDataBlockName   .Text = this.dataBlock.Name;
                this.txtDataBlockDesc   .Text = this.dataBlock.Description;
                // Only a numeric flag of exactly 1 checks a box; 0 or any other value leaves it
                // unchecked. The same rule applies to the Simulated, Latch, Output and Comm Alarm
                // boxes.
                this.checkBoxEnabled    .CheckState   = this.dataBlock.EnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.checkBoxSimulated  .CheckState   = this.dataBlock.SimulatedNum == 1 ? CheckState.Checked : CheckState.Unchecked;

                // initialize polling section ------------------------------------------------------

                InitializePrimRateField();
                // Each rate helper draws its field as disabled when the block's seconds value is
                // null, and as an editable spin editor holding that value otherwise.
                InitializeSecRateField();

                InitializeAccessTimeField();

                // Phase is read here in seconds, while spinEditorPhase_ValueChanging writes it
                // back in milliseconds (seconds × 1000).
                this.spinEditorPhase      .Value = this.dataBlock.PhaseInSeconds;

                // The dead band becomes a decimal for the spin editor; the dead band handler
                // converts the edited value back with Convert.ToSingle.
                this.spinEditorDeadBand   .Value = Convert.ToDecimal(this.dataBlock.DeadBand);

                // The list is rebuilt before the block's current mode is selected in it.
                InitializeBlockWriteModeComboBox();
                SetCurrentBlockWriteModeInComboBox();

                // initialize options section ------------------------------------------------------

                this.checkBoxLatchData         .CheckState = this.dataBlock.LatchDataNum == 1 ? CheckState.Checked : CheckState.Unchecked;

                this.checkBoxDisableOutput     .CheckState = this.dataBlock.OutputDisabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.checkBoxDisableCommAlarms .CheckState = this.dataBlock.CommAlarmingNum == 1 ? CheckState.Checked : CheckState.Unchecked;

                // initialize logging section ------------------------------------------------------

                this.checkBoxLogReads    .CheckState = (this.dataBlock.Log2FileNum & CS7ADataBlock.log2FileNum_t.reads) == CS7ADataBlock.log2FileNum_t.reads ? CheckState.Checked : CheckState.Unchecked;
                // Each logging box tests only its own bit of Log2FileNum. For example, with reads
                // and unsol set, (flags & writes) == writes is false, so only the writes box is
                // left unchecked.
                this.checkBoxLogWrites   .CheckState = (this.dataBlock.Log2FileNum & CS7ADataBlock.log2FileNum_t.writes) == CS7ADataBlock.log2FileNum_t.writes ? CheckState.Checked : CheckState.Unchecked;
                this.checkBoxLogUnsol    .CheckState = (this.dataBlock.Log2FileNum & CS7ADataBlock.log2FileNum_t.unsol) == CS7ADataBlock.log2FileNum_t.unsol ? CheckState.Checked : CheckState.Unchecked;
            }
            catch (Exception exc)
            {
                // Errors while filling are logged and reported but not rethrown, so the form stays
                // open with whatever was filled before the failure.
                this.logger.LogException(exc);
                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::Initialize",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                this.initialization = false;    
            }
        }

        private void InitializePrimRateField()
        {
            // Save the caller's flag and force it on. Setting Checked and Value below raises the
            // check box's and spin editor's changing events. Without the flag, those handlers
            // would validate these values into the block, and a call made from inside the
            // check-box handler would re-enter it.
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // A null poll time is shown as the disabled state: read-only, value 0, no spin
            // buttons, and text coloured like the background so the 0 is hidden.
            if (this.dataBlock.PrimaryPollTimeInSeconds == null)
            {
                this.checkBoxPrimRateEnabled    .Checked   = false;

                this.spinEditorPrimRate         .ReadOnly        = true;
                this.spinEditorPrimRate         .Value           = 0;
                this.spinEditorPrimRate         .ShowUpDownButtons  = false;

                this.spinEditorPrimRate.SpinElement.TextBoxItem.BackColor = hintergrundFarbe;
                this.spinEditorPrimRate.SpinElement.TextBoxItem.ForeColor = hintergrundFarbe;
            }
            else
            {
                this.checkBoxPrimRateEnabled    .Checked   = true;

                this.spinEditorPrimRate         .ReadOnly  = false;
                // Enabled state: show the stored value in seconds and allow editing.
                this.spinEditorPrimRate         .Value     = this.dataBlock.PrimaryPollTimeInSeconds.Value;
                this.spinEditorPrimRate         .ShowUpDownButtons = true;

                // Remove the local colour overrides set by the disabled branch so the theme
                // colours return. Without this, the text would stay invisible after the rate is
                // re-enabled.
                this.spinEditorPrimRate.SpinElement.TextBoxItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                this.spinEditorPrimRate.SpinElement.TextBoxItem.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }

            // Restore the caller's flag rather than clearing it, so a call from Initialize keeps
            // suppression on until Initialize's finally block.
            this.initialization = ((bool) this.ourStack.Pop());
        }

        private void InitializeSecRateField()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // Same scheme as the primary field: null is drawn as a hidden, read-only 0; otherwise
            // the stored seconds are shown and editable.
            if (this.dataBlock.SecondaryPollTimeInSeconds == null)
            {
                this.checkBoxSecRateEnabled .Checked     = false;

                this.spinEditorSecRate      .ReadOnly    = true;
                this.spinEditorSecRate      .Value       = 0;
                this .spinEditorSecRate     .ShowUpDownButtons = false;

                this.spinEditorSecRate.SpinElement.TextBoxItem.BackColor = hintergrundFarbe;
                this.spinEditorSecRate.SpinElement.TextBoxItem.ForeColor = hintergrundFarbe;
            }
            else
            {
                this.checkBoxSecRateEnabled .Checked     = true;

                this.spinEditorSecRate      .ReadOnly    = false;
                this.spinEditorSecRate      .Value       = this.dataBlock.SecondaryPollTimeInSeconds.Value;
                this.spinEditorSecRate      .ShowUpDownButtons = true;

                this.spinEditorSecRate.SpinElement.TextBoxItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                this.spinEditorSecRate.SpinElement.TextBoxItem.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }

            this.initialization = ((bool)this.ourStack.Pop());
        }

        private void InitializeAccessTimeField()
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // Same scheme again for the access time, with the flag saved and restored around the
            // control writes.
            if (this.dataBlock.AccessTimeInSeconds == null)
            {
                this.checkBoxAccessTimeEnabled.Checked     = false;

                this.spinEditorAccessTime.ReadOnly   = true;
                this.spinEditorAccessTime.Value      = 0;
                this.spinEditorAccessTime.ShowUpDownButtons = false;

                this.spinEditorAccessTime.SpinElement.TextBoxItem.BackColor = hintergrundFarbe;
                this.spinEditorAccessTime.SpinElement.TextBoxItem.ForeColor = hintergrundFarbe;
            }
            else
            {
                this.checkBoxAccessTimeEnabled.Checked     = true;

                this.spinEditorAccessTime.ReadOnly   = false;
                this.spinEditorAccessTime.Value      = this.dataBlock.AccessTimeInSeconds.Value;
                this.spinEditorAccessTime.ShowUpDownButtons = true;

                this.spinEditorAccessTime.SpinElement.TextBoxItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                this.spinEditorAccessTime.SpinElement.TextBoxItem.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }

            this.initialization = ((bool)this.ourStack.Pop());
        }

        private void InitializeBlockWriteModeComboBox()
        {
            try
            {
                // Clearing first keeps a second Initialize from appending duplicate entries.
                this.dropDownListBlockWriteMode.Items.Clear();

                // One item per dictionary entry, in the dictionary's enumeration order. The item
                // text is the mode's name, and the Tag keeps the flag as an int.
                foreach (KeyValuePair<string, CS7ADataBlock.BlockWriteModeFlags_t> item in CS7ADataBlock.BlockWriteMode_Name2FlagDictionary)
                {
                    RadListDataItem newItem = new RadListDataItem();

                    newItem.Text = item.Key;
                    newItem.Tag  = (int)item.Value;

                    this.dropDownListBlockWriteMode.Items.Add(newItem);
                }

                // Size the drop-down to fit every item at 19 pixels each plus 2: three modes give
                // 3 × 19 + 2 = 59 pixels. This replaces the designer's DropDownHeight of 0 with
                // the same height.
                this.dropDownListBlockWriteMode.DropDownMinSize   = new Size(0, this.dropDownListBlockWriteMode.Items.Count* 19 + 2);
                this.dropDownListBlockWriteMode.DropDownHeight      = this.dropDownListBlockWriteMode.DropDownMinSize.Height;

          }
            catch (Exception)
            {
            }
        }

        private void SetCurrentBlockWriteModeInComboBox()
        {
            var whatever = string.Empty;
            // Reverse lookup from the block's current flag to its display name, which is then used
            // as the selection.
            CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetKey(this.dataBlock.BlockWriteModeFlag, out whatever);

            // Selecting under the raised flag stops
            // dropDownListBlockWriteMode_SelectedIndexChanging from validating the block's own
            // value back into it.
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            this.dropDownListBlockWriteMode.SelectedValue = whatever;

            this.initialization = ((bool) this.ourStack.Pop());
        }

        protected void GetCurrentObject()
        {
            // An ID of 0 skips the lookup and leaves dataBlock unchanged.
            if (this.dataBlockID != 0)
            {
                // Fetched again by ID on every call, replacing the stored reference, so handlers
                // read the instance the parent holds now. The cast throws if the object with that
                // ID is not a CS7ADataBlock.
                this.dataBlock = (CS7ADataBlock)this.parent.GetObjectByID(this.dataBlockID);

                // Not found: an error box is shown and dataBlock is now null.
                if (this.dataBlock == null)
                {
                    RadMessageBox.Show(this, String.Format("Data block object wh ID {0} not found!\n" +
                                                           "Please capture a screen shot and report this error to Contoso!", this.dataBlockID),
                                       "", MessageBoxButtons.OK, RadMessageIcon.Error);                
                }
            }
        }

        private bool DataBlock_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Raised so that the control writes in the matching branch below do not make the
            // controls' changing handlers validate values back into the block.
            this.initialization = true;

            // Keep the object name carried by the notification.
            this.dataBlockName = e.ObjectName;

            // Re-fetch so the branches below read the block's current values.
            GetCurrentObject();

            // The changed property's name is compared with each listed property in turn, and only
            // the first match's control is refreshed. Properties not listed leave the form
            // unchanged.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => this.dataBlock.Name))
            {
                // The old text is captured before it is overwritten, so the tab caption is renamed
                // only when the name really differs.
                string  oldName = this.txtDataBlockName.Text;

                this.txtDataBlockName.Text = this.dataBlock.Name;

                if (oldName != this.dataBlock.Name)
                {
                    UpdateNameInTabStrip(oldName, this.dataBlock.Name);
                }
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.Description)))
            {
                this.txtDataBlockDesc.Text   = this.dataBlock.Description;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.EnabledNum)))
            {
                this.checkBoxEnabled.CheckState = this.dataBlock.EnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.SimulatedNum)))
            {
                this.checkBoxSimulated.CheckState = this.dataBlock.SimulatedNum == 1 ? CheckState.Checked : CheckState.Unchecked;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.PrimaryPollTimeAsMilliseconds)))
            {
                // The block reports its millisecond property, but the field is redrawn from the
                // seconds value by the same helper Initialize uses.
                InitializePrimRateField();                
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.SecondaryPollTimeAsMilliseconds)))
            {
                InitializeSecRateField();
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.AccessTimeAsMilliseconds)))
            {
                InitializeAccessTimeField();
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.PhaseAsMilliseconds)))
            {
                // Phase is likewise reported in milliseconds and shown in seconds.
                this.spinEditorPhase.Value = this.dataBlock.PhaseInSeconds;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.DeadBand)))
            {
                this.spinEditorDeadBand.Value = Convert.ToDecimal(this.dataBlock.DeadBand);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.LatchDataNum)))
            {
                this.checkBoxLatchData.CheckState       = this.dataBlock.LatchDataNum == 1 ? CheckState.Checked : CheckState.Unchecked;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.OutputDisabledNum)))
            {
                this.checkBoxDisableOutput.CheckState   = this.dataBlock.OutputDisabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.CommAlarmingNum)))
            {
                this.checkBoxDisableCommAlarms.CheckState   = this.dataBlock.CommAlarmingNum == 1 ? CheckState.Checked : CheckState.Unchecked;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName((() => this.dataBlock.BlockWriteModeNum)))
            {
                // The block reports the numeric write mode; the drop-down is reselected from the
                // block's flag by name.
                SetCurrentBlockWriteModeInComboBox();
            }

            // Clears the flag on exit. Unlike the field helpers, this handler does not restore an
            // earlier value.
            this.initialization = false;

            return true;
        }

        #endregion

        #region updateObject

        #region abstractMethods

        #endregion

        #endregion

        #region eventHandling

        #region dataBlockDescriptionPanel

        private void txtDataBlockName_Validating(object sender, CancelEventArgs e)
        {
            // Skipped while the form itself is writing the text box.
            if (!this.initialization)
            {
                GetCurrentObject();

                // Only a real change is checked, and the null test covers a failed lookup in
                // GetCurrentObject.
                if (this.dataBlock != null && this.txtDataBlockName.Text != this.dataBlock.Name)
                {
                    // The old name is taken before validation because the dictionary, the tab
                    // strip and the name-changed notification each need both the old and the new
                    // name.
                    string oldName = this.dataBlock.Name;

                    // The name check passes false as its first argument; every other validation in
                    // this form passes true.
                    if (this.dataBlock.ValidatePropertyValue(false,
                                                             () => this.dataBlock.Name,
                                                             this.txtDataBlockName.Text))
                    {
                        this.dataBlockName    = this.dataBlock.Name;

                        // update Dictionary and Tabstrip

                        this.parent.UpdateDataBlockNameInDictionary(oldName, this.dataBlock.Name);
                        // The tab caption is updated after the parent's dictionary. Both use the
                        // name read from the block after validation, and the property-changed and
                        // name-changed notifications follow in that order.
                        UpdateNameInTabStrip(oldName, this.dataBlock.Name);

                        OnObjectPropertyValueChanged(this.dataBlock,
                                                     () => this.dataBlock.Name);

                        OnObjectNameChanged(oldName, this.dataBlock.Name);

                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Data Block name is invalid!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        // Cancelling Validating keeps focus in the name box until the text passes
                        // the check or matches the block's name.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void txtDataBlockDesc_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();

                // Only a changed description is validated.
                if (this.txtDataBlockDesc.Text != this.dataBlock.Description)
                {
                    if (this.dataBlock.ValidatePropertyValue(true, 
                                                             (() => this.dataBlock.Description),
                                                             this.txtDataBlockDesc.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Data Block description is invalid!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        // A cancelled Validating also stops Validated from firing, so the rejected
                        // text is never assigned to the block.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void txtDataBlockDesc_Validated(object sender, EventArgs e)
        {
            if (!this.initialization)
            {
                // Reached only when Validating was not cancelled, so the text assigned here has
                // passed the check, or equals the block's current description.
                this.dataBlock.Description = this.txtDataBlockDesc.Text;
            }
        }

        private void checkBoxEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    GetCurrentObject();

                    // Checked maps to 1; unchecked and indeterminate both map to 0.
                    Int16 newValue = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;

                    // No validation or notification happens when the new state already equals the
                    // block's value.
                    if (newValue != this.dataBlock.EnabledNum)
                    {
                        if (this.dataBlock.ValidatePropertyValue(true,
                                                                 (() => dataBlock.EnabledNum),
                                                                 newValue))
                        {
                            args.Cancel = false;

                            // Listeners receive the name and the EnabledNum read from the block
                            // after validation.
                            this.OnObjectEnableStateChanged(this.dataBlock.Name, this.dataBlock.EnabledNum);
                        }
                        else
                        {
                            // With exactly one property in error, the parent supplies the driver's
                            // own message for it. With no errors or several, a generic message is
                            // shown.
                            if (this.dataBlock.PropertiesWithErrors.Count == 1)
                            {
                                this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);

                                RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:",
                                                   MessageBoxButtons.OK, RadMessageIcon.Error);
                            }
                            else
                            {
                                RadMessageBox.Show(this, String.Format("Failed to set Data Block's enable state!"),
                                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
                            }

                            args.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region pollingSetup

        private void checkBoxPrimRateEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Ticking sends the default of "1000" for the millisecond property; unticking
                    // sends an empty string. On success the field is redrawn from the block.
                    if (args.NewValue == CheckState.Checked)
                    {
                        // prim rate was disabled before, now we want to enable it
                        if (!this.dataBlock.ValidatePropertyValue(true,
                                                                  (() => this.dataBlock.PrimaryPollTimeAsMilliseconds),
                                                                  DefaultPrimaryRate))
                        {
                            RadMessageBox.Show(this, "Failed to enable Primary Poll Rate!",
                                               "", MessageBoxButtons.OK, RadMessageIcon.Error);

                            args.Cancel = true;
                        }
                        else
                        {
                            // Redraw from the block's value. The helper raises the flag, so its
                            // own write to Checked does not re-enter this handler.
                            InitializePrimRateField();
                        }
                    }
                    else
                    {
                        // prim rate was enabled before, now we want to disable it
                        if (!this.dataBlock.ValidatePropertyValue(true,
                                                                  (() => this.dataBlock.PrimaryPollTimeAsMilliseconds),
                                                                  ""))
                        {
                            RadMessageBox.Show(this, "Failed to disable Primary Poll Rate!",
                                               "", MessageBoxButtons.OK, RadMessageIcon.Error);

                            args.Cancel = true;
                        }
                        else
                        {
                            InitializePrimRateField();
                        }
                    }
                }
            }
            catch (Exception exep)
            {
                // An exception is logged and reported, and the check change is not cancelled.
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxPrimRateEnabled_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            
        }

        private void spinEditorPrimRate_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    // The spin value is in seconds and the property in milliseconds. For example,
                    // 2.5 becomes the decimal 2500.0, formatted with the current culture ("2500.0"
                    // where the separator is a point). A refused value cancels the change, so the
                    // editor keeps its previous value.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.PrimaryPollTimeAsMilliseconds),
                                                              string.Format("{0}", ((decimal)e.NewValue) * 1000)))
                    {
                        RadMessageBox.Show(this, "Invalid Primary Poll Rate!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::spinEditorPrimRate_ValueChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void checkBoxSecRateEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Same as the primary rate, with "10000" as the value sent when ticked and an
                    // empty string when unticked.
                    if (args.NewValue == CheckState.Checked)
                    {
                        // sec rate was disabled before, now we want to enable it
                        if (!this.dataBlock.ValidatePropertyValue(true,
                                                                  (() => this.dataBlock.SecondaryPollTimeAsMilliseconds),
                                                                  DefaultSecondaryRate))
                        {
                            RadMessageBox.Show(this, "Failed to enable Secondary Poll Rate!",
                                               "", MessageBoxButtons.OK, RadMessageIcon.Error);

                            args.Cancel = true;
                        }
                        else
                        {
                            InitializeSecRateField();
                        }
                    }
                    else
                    {
                        // sec rate was enabled before, now we want to disable it
                        if (!this.dataBlock.ValidatePropertyValue(true,
                                                                  (() => this.dataBlock.SecondaryPollTimeAsMilliseconds),
                                                                  ""))
                        {
                            RadMessageBox.Show(this, "Failed to disable Secondary Poll Rate!",
                                               "", MessageBoxButtons.OK, RadMessageIcon.Error);

                            args.Cancel = true;
                        }
                        else
                        {
                            InitializeSecRateField();
                        }
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxSecRateEnabled_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        private void spinEditorSecRate_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    // Secondary rate goes out in milliseconds as well: a spin value of 12.5 gives
                    // 12500.0.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.SecondaryPollTimeAsMilliseconds),
                                                              string.Format("{0}", ((decimal)e.NewValue) * 1000)))
                    {
                        RadMessageBox.Show(this, "Invalid Secondary Poll Rate!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::spinEditorSecRate_ValueChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void checkBoxAccessTimeEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Ticking sends DefaultAccessTime, which is "300000" unless a derived form
                    // changed it; unticking sends an empty string.
                    if (args.NewValue == CheckState.Checked)
                    {
                        // Access Time was disabled before, now we want to enable it
                        if (!this.dataBlock.ValidatePropertyValue(true,
                                                                  (() => this.dataBlock.AccessTimeAsMilliseconds),
                                                                  DefaultAccessTime))
                        {
                            RadMessageBox.Show(this, "Failed to enable Access Time!",
                                               "", MessageBoxButtons.OK, RadMessageIcon.Error);

                            args.Cancel = true;
                        }
                        else
                        {
                            InitializeAccessTimeField();
                        }
                    }
                    else
                    {
                        // Access Time was enabled before, now we want to disable it
                        if (!this.dataBlock.ValidatePropertyValue(true,
                                                                  (() => this.dataBlock.AccessTimeAsMilliseconds),
                                                                  ""))
                        {
                            RadMessageBox.Show(this, "Failed to disable Access Time!",
                                               "", MessageBoxButtons.OK, RadMessageIcon.Error);

                            args.Cancel = true;
                        }
                        else
                        {
                            InitializeAccessTimeField();
                        }
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxAccessTimeEnabled_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void spinEditorAccessTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    // Access time seconds are converted the same way: 300 becomes "300000".
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.AccessTimeAsMilliseconds),
                                                              string.Format("{0}", ((decimal)e.NewValue) * 1000)))
                    {
                        RadMessageBox.Show(this, "Invalid Access Time!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::spinEditorAccessTime_ValueChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void spinEditorPhase_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    // Phase is also sent in milliseconds: a spin value of 5 gives "5000". The
                    // designer caps this editor at 86400 seconds.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.PhaseAsMilliseconds),
                                                              string.Format("{0}", ((decimal)e.NewValue)*1000)))
                    {
                        RadMessageBox.Show(this, "Invalid Phase value!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::spinEditorPhase_ValueChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void checkBoxUnsol_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // The designer hides this box. UnsolNum is reached through a cast to
                    // CS7ADataBlock_S7_TCP_IP, and the proposed value is passed as a bool rather
                    // than the Int16 used by the other flags.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => (this.dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum),
                                                              (args.NewValue == CheckState.Checked)))
                    {
                        RadMessageBox.Show(this, "Failed to enable Unsolicited Communication!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        args.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxUnsol_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void spinEditorDeadBand_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    // The spin editor's decimal is passed as a float, for example 0.5 becomes
                    // 0.5f. Initialize converts it back with Convert.ToDecimal.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.DeadBand),
                                                              Convert.ToSingle(e.NewValue)))
                    {
                        RadMessageBox.Show(this, "Invalid Dead Band value!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::spinEditorDeadBand_ValueChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        private void dropDownListBlockWriteMode_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    CS7ADataBlock.BlockWriteModeFlags_t blockWriteModeFlag;
                    CS7ADataBlock.BlockWriteModeNum_t   blockWriteModeNum;

                    // Two lookups: the item text at the new position gives the mode flag, and the
                    // flag gives the number the block stores. If either lookup fails, nothing is
                    // validated and the selection change goes through.
                    if (CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetValue(((RadDropDownList)sender).Items[e.Position].Text, out blockWriteModeFlag))
                    {
                        if (CS7ADataBlock.BlockWriteMode_Num2FlagDictionary.TryGetKey(blockWriteModeFlag, out blockWriteModeNum))
                        {
                            if (!this.dataBlock.ValidatePropertyValue(true,
                                                                      (() => this.dataBlock.BlockWriteModeNum),
                                                                      blockWriteModeNum))
                            {
                                RadMessageBox.Show(this, "Block Write Mode is invalid!",
                                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);

                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::dropDownListBlockWriteMode_SelectedIndexChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        #endregion

        #region otherSettings

        private void checkBoxLatchData_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Checked sends Int16 1; unchecked or indeterminate sends 0.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.LatchDataNum),
                                                              (args.NewValue == CheckState.Checked ? (Int16)1 : (Int16)0)))
                    {
                        RadMessageBox.Show(this, "Failed to enable Latch Data!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        args.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxLatchData_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        private void checkBoxDisableOutput_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Same 1/0 mapping for the disable-outputs flag.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.OutputDisabledNum),
                                                              (args.NewValue == CheckState.Checked ? (Int16)1 : (Int16)0)))
                    {
                        RadMessageBox.Show(this, "Failed to disable Outputs!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        args.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxDisableOutput_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        private void checkBoxDisableCommAlarms_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Same 1/0 mapping for the comm-alarm flag.
                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.CommAlarmingNum),
                                                              (args.NewValue == CheckState.Checked ? (Int16)1 : (Int16)0)))
                    {
                        RadMessageBox.Show(this, "Failed to disable COMm Alarms!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        args.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxDisableCommAlarms_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }
        #endregion

        #region logging

        private void checkBoxLogReads_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Starting from the current flags keeps the other logging bits intact. With
                    // reads|writes set, unticking reads sends writes alone; ticking it again ORs
                    // reads back in.
                    CS7ADataBlock.log2FileNum_t newValue = this.dataBlock.Log2FileNum;

                    if (args.NewValue == CheckState.Checked)
                    {
                        newValue |= CS7ADataBlock.log2FileNum_t.reads;
                    }
                    else
                    {
                        newValue &= ~CS7ADataBlock.log2FileNum_t.reads;
                    }

                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.Log2FileNum),
                                                              newValue))
                    {
                        RadMessageBox.Show(this, "Failed to set Log read operations flag!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        args.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxLogReads_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        private void checkBoxLogWrites_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Only the writes bit is toggled; the reads and unsol bits pass through
                    // unchanged.
                    CS7ADataBlock.log2FileNum_t newValue = this.dataBlock.Log2FileNum;

                    if (args.NewValue == CheckState.Checked)
                    {
                        newValue |= CS7ADataBlock.log2FileNum_t.writes;
                    }
                    else
                    {
                        newValue &= ~CS7ADataBlock.log2FileNum_t.writes;
                    }

                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.Log2FileNum),
                                                              newValue))
                    {
                        RadMessageBox.Show(this, "Failed to set Log write operations flag!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        args.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxLogWrites_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }
        private void checkBoxLogUnsol_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!this.initialization)
                {
                    // Only the unsol bit is toggled; the reads and writes bits pass through
                    // unchanged.
                    CS7ADataBlock.log2FileNum_t newValue = this.dataBlock.Log2FileNum;

                    if (args.NewValue == CheckState.Checked)
                    {
                        newValue |= CS7ADataBlock.log2FileNum_t.unsol;
                    }
                    else
                    {
                        newValue &= ~CS7ADataBlock.log2FileNum_t.unsol;
                    }

                    if (!this.dataBlock.ValidatePropertyValue(true,
                                                              (() => this.dataBlock.Log2FileNum),
                                                              newValue))
                    {
                        RadMessageBox.Show(this, "Failed to set Log unsolicited messages flag!",
                                           "", MessageBoxButtons.OK, RadMessageIcon.Error);

                        args.Cancel = true;
                    }
                }
            }
            catch (Exception exep)
            {
                this.logger.LogException(exep);

                RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Common::checkBoxLogUnsol_CheckStateChanging!",
                                   "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        #endregion

        #region statistics

        private void timerStatistics_Tick(object sender, EventArgs e)
        {
            // While the panel is collapsed no request is queued, so nothing is read while
            // statistics are hidden.
            if (this.collapsiblePanelStatistics.IsExpanded)
            {
                // The request names the block and this form, and it is added to the parent's
                // statistics queue instead of being read here.
                OnlineThreadRequestQueue.OnlineRequest  req = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics,
                                                                                                         this.dataBlock,
                                                                                                         this);

                this.parent.StatisticsRequestQueue.Add(req);
            }
        }

        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject,
                                                     OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType)
        {
            // Only ReadStatistics results are shown; other request types are ignored. The controls
            // are written directly, so this must run on the UI thread.
            if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics)
            {
                // Every line casts s7aObject to CS7ADataBlock again, so the object passed in must
                // be a data block.
                this.txtStatRequests.Text     = (s7aObject as CS7ADataBlock).MsgTransmitCount.ToString();
                this.txtStatResponses.Text    = (s7aObject as CS7ADataBlock).MsgReceiveCount.ToString();
                this.txtStatTimeouts.Text     = (s7aObject as CS7ADataBlock).MsgTimeoutCount.ToString();
                this.txtStatRetries.Text      = (s7aObject as CS7ADataBlock).MsgRetryCount.ToString();
                this.txtStatErrors.Text       = (s7aObject as CS7ADataBlock).MsgErrorCount.ToString();
                this.txtStatOverruns.Text     = (s7aObject as CS7ADataBlock).PollOverrunCount.ToString();

                // The read, write and error times arrive as text and are shown unchanged.
                this.txtStatLastReadTime.Text = (s7aObject as CS7ADataBlock).ReadTime;
                this.txtStatLastWriteTime.Text = (s7aObject as CS7ADataBlock).WriteTime;
                this.txtStatLastErrorTime.Text = (s7aObject as CS7ADataBlock).ErrorTime;

                this.txtStatDataQuality.Text  = (s7aObject as CS7ADataBlock).QualityString;

                this.txtStatLastErrorClass.Text = (s7aObject as CS7ADataBlock).LastErrorClass.ToString();
                this.txtStatLastErrorCode.Text  = (s7aObject as CS7ADataBlock).LastErrorNum.ToString();
                // A null error string is shown as an empty box.
                this.txtStatLastErrorText.Text = (s7aObject as CS7ADataBlock).LastErrorString != null ? (s7aObject as CS7ADataBlock).LastErrorString : "";

                // The set poll time arrives as text, while the actual poll time and the counters
                // below are converted with ToString.
                this.txtStatPollTimeSet.Text = (s7aObject as CS7ADataBlock).PollTimeSet;
                this.txtStatPollTimeActual.Text = (s7aObject as CS7ADataBlock).PollTimeActual.ToString();

                this.txtStatDemandedBytes.Text     = (s7aObject as CS7ADataBlock).CurrReqBytes.ToString();
                this.txtStatDemandedFragments.Text = (s7aObject as CS7ADataBlock).FragmentCount.ToString();

                this.txtStatScanPerSec.Text    = (s7aObject as CS7ADataBlock).ScansPerSecond.ToString();
                this.txtStatRuntimeLast.Text   = (s7aObject as CS7ADataBlock).RuntimeLast.ToString();
                this.txtStatRuntimeMax.Text    = (s7aObject as CS7ADataBlock).RuntimeMax.ToString();

                this.txtStatPendWriteReqCur.Text  = (s7aObject as CS7ADataBlock).PendingWritesCurr.ToString();
                this.txtStatPendWriteReqMax.Text  = (s7aObject as CS7ADataBlock).PendingWritesMax.ToString();
            }
        }

        #endregion

        #endregion
    }
}
