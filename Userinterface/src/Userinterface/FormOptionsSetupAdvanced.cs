/*
 * Shows and edits the driver's advanced option values (server, data block, NIO, write queue,
 * miscellaneous and symbolic access settings) on one form that works on the driver object handed
 * to the constructor. Initialize pulls fresh values from the driver and pushes them into the
 * controls while the inititalization flag is raised, so the change handlers stay silent during
 * that load. After that, each control's handler turns the user's new value into a short and does
 * nothing if it equals the driver's current value. Otherwise it asks the driver to validate the
 * value. An accepted value calls SetDirty, and a rejected one shows the driver's first reported
 * error in a message box.
 */
#region -- Imports --

using System;
using System.Windows.Forms;
using S7AClassLibrary;

using Telerik.WinControls;
using Telerik.WinControls.UI;

#endregion

namespace Userinterface
{
    public partial class FormOptionsSetupAdvanced : FormOptionsBase
    {
        #region -- Constructors --

        /// <summary>
        /// Passes the main form, logger and driver on to FormOptionsBase, then lets
        /// InitializeComponent build the controls and attach every ValueChanging and
        /// SelectedIndexChanging handler below.
        /// </summary>
        public FormOptionsSetupAdvanced(RadFormMain _parent, CErrorLogger _logger, CS7ADrv _s7aDrv)
            : base(_parent, _logger, _s7aDrv)
        {
            InitializeComponent();
        }

        #endregion

        #region -- Methods --

        /// <summary>
        /// Runs on the form's Load event and binds each editing control (not the labels) to a
        /// section of Driver_Setup.html through the main form's help provider. HelpNavigator.Topic
        /// makes the keyword be read as a topic reference, so help requested on a focused control
        /// opens that section.
        /// </summary>
        private void FormOptionsSetupAdvanced_Load(object sender, EventArgs e)
        {
            // help context for Server
            parent.HelpProv.SetHelpNavigator(tsbServerShowWindow, HelpNavigator.Topic);
            // Navigator and keyword are set in pairs per control; a control given a navigator but
            // no keyword has no topic to open.
            parent.HelpProv.SetHelpKeyword(tsbServerShowWindow, "Driver_Setup.html#DRIVER_SETUP_SHOW_WINDOW");
            parent.HelpProv.SetHelpNavigator(tsbServerRedAlarming, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(tsbServerRedAlarming, "Driver_Setup.html#DRIVER_SETUP_RED_IFIX_ALARMING");
            parent.HelpProv.SetHelpNavigator(tsbServerAutoStart, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(tsbServerAutoStart, "Driver_Setup.html#DRIVER_SETUP_AUTO_START");
            // help context for Data Block
            parent.HelpProv.SetHelpNavigator(tsbDataBlockAutoCreate, HelpNavigator.Topic);
            // The data block group has one help entry per editor: auto create and max gap.
            parent.HelpProv.SetHelpKeyword(tsbDataBlockAutoCreate, "Driver_Setup.html#DRIVER_SETUP_AUTO_CREATE");
            parent.HelpProv.SetHelpNavigator(spinEditorDataBlockGapMax, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorDataBlockGapMax, "Driver_Setup.html#DRIVER_SETUP_MAX_GAP");
            // help context for NIO
            parent.HelpProv.SetHelpNavigator(tsbNIOSimulationMode, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(tsbNIOSimulationMode, "Driver_Setup.html#DRIVER_SETUP_SIMULATION_MODE");
            parent.HelpProv.SetHelpNavigator(tsbNIOValidFloat, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(tsbNIOValidFloat, "Driver_Setup.html#DRIVER_SETUP_VAL_FLOAT_VALUES");
            // help context for Write Queue
            parent.HelpProv.SetHelpNavigator(spinEditorWriteLoadWarnLimit, HelpNavigator.Topic);
            // Each of the write queue spin editors gets its own anchor in the same help page.
            parent.HelpProv.SetHelpKeyword(spinEditorWriteLoadWarnLimit, "Driver_Setup.html#DRIVER_SETUP_WQ_WARN_LIMIT");
            parent.HelpProv.SetHelpNavigator(spinEditorWriteLoadAlarmLimit, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorWriteLoadAlarmLimit, "Driver_Setup.html#DRIVER_SETUP_WQ_ALARM_LIMIT");
            parent.HelpProv.SetHelpNavigator(spinEditorWriteAutoBlockWriteDelay, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorWriteAutoBlockWriteDelay, "Driver_Setup.html#DRIVER_SETUP_AUTO_BW_DELAY");
            parent.HelpProv.SetHelpNavigator(spinEditorWriteAutoBlockWriteTimeout, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorWriteAutoBlockWriteTimeout, "Driver_Setup.html#DRIVER_SETUP_AUTO_BW_TIMEOUT");
            parent.HelpProv.SetHelpNavigator(spinEditorWriteAutoBlockWriteTimeout, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorWriteAutoBlockWriteTimeout, "Driver_Setup.html#DRIVER_SETUP_AUTO_BW_TIMEOUT");
            // help context for Miscellaneous
            parent.HelpProv.SetHelpNavigator(spinEditorMiscUnsolConfDelay, HelpNavigator.Topic);
            // The red node type drop-down is registered like the spin editors, so help works on
            // the list as well.
            parent.HelpProv.SetHelpKeyword(spinEditorMiscUnsolConfDelay, "Driver_Setup.html#DRIVER_SETUP_UNSOL_CONF_DELAY");
            parent.HelpProv.SetHelpNavigator(dropDownListMiscRedNodeType, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(dropDownListMiscRedNodeType, "Driver_Setup.html#DRIVER_SETUP_DS_RED_NODE_TYPE");
            parent.HelpProv.SetHelpNavigator(spinEditorMiscShMemSize, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorMiscShMemSize, "Driver_Setup.html#DRIVER_SETUP_SH_MEM_SIZE");
            // help context for Symbolic Access
            parent.HelpProv.SetHelpNavigator(spinEditorTIALoadWaitTime, HelpNavigator.Topic);
            // Symbolic access entries cover load wait time, collective symbol limit and the DB
            // name prefix switch.
            parent.HelpProv.SetHelpKeyword(spinEditorTIALoadWaitTime, "Driver_Setup.html#DRIVER_SETUP_TIA_SYM_LOAD_WAIT");
            parent.HelpProv.SetHelpNavigator(spinEditorTIAMaxCollectiveSymbols, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorTIAMaxCollectiveSymbols, "Driver_Setup.html#DRIVER_SETUP_TIA_MAX_SYM_COL_REQ");
            parent.HelpProv.SetHelpNavigator(tsbTIADBNameIsPartOfIOAddress, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(tsbTIADBNameIsPartOfIOAddress, "Driver_Setup.html#DRIVER_SETUP_TIA_DB_NAME_IN_PREFIX");
        }

        /// <summary>
        /// Reloads the driver's values and copies each one into its control. Every assignment here
        /// fires the matching change handler, which is why the whole body runs between raising and
        /// lowering the inititalization flag.
        /// </summary>
        public override void Initialize()
        {
            // Base setup runs first, before the flag is raised and before any control is touched.
            base.Initialize();

            // Every handler in this class reads this flag. Without it, each control update below
            // would be compared, validated, and could mark the form dirty or pop an error box
            // while only displaying stored values.
            inititalization = true;

            // refresh property values
            s7aDrv.GetOptionValues("");
            // GetOptionValues with an empty string, then GetPropertyValues with "Options", refresh
            // the driver's values before they are read. The form then shows what those calls load
            // rather than whatever the properties held before.
            s7aDrv.GetPropertyValues("Options");
            // display Server values
            tsbServerShowWindow.SetToggleState(s7aDrv.ShowServerWindow == 1 ? true : false);
            // Driver flags are shorts: exactly 1 turns a switch on, and any other value (0, 2, -1)
            // leaves it off.
            tsbServerRedAlarming.SetToggleState(s7aDrv.ReducedAlarming == 1 ? true : false);
            tsbServerAutoStart.SetToggleState(s7aDrv.DriverAutoStart == 1 ? true : false);
            // display Data Block values
            tsbDataBlockAutoCreate.SetToggleState(s7aDrv.DataBlockAutoCreate == 1 ? true : false);
            // Convert.ToDecimal widens the short into the spin editor's decimal type; for example,
            // a gap of 128 becomes 128m.
            spinEditorDataBlockGapMax.Value = Convert.ToDecimal(s7aDrv.DataBlockGapMax);
            // dislplay NIO values
            tsbNIOSimulationMode.SetToggleState(s7aDrv.NIOSimulation == 1 ? true : false);
            // Inverted mapping: the switch means "validate" while the driver property means
            // "suppress". So SuppressFloatCheck 0 shows YES and 1 shows NO.
            tsbNIOValidFloat.SetToggleState(s7aDrv.SuppressFloatCheck == 0 ? true : false);
            // display Write Queue values
            spinEditorWriteLoadWarnLimit.Value = Convert.ToDecimal(s7aDrv.WriteQueueLoadWarningLimit);
            spinEditorWriteLoadAlarmLimit.Value = Convert.ToDecimal(s7aDrv.WriteQueueLoadAlarmLimit);
            spinEditorWriteAutoBlockWriteDelay.Value = Convert.ToDecimal(s7aDrv.AutoBlockWriteDelay);
            // The timeout editor's designer range is 500 to 60000, and its value starts at 500
            // until this line overwrites it.
            spinEditorWriteAutoBlockWriteTimeout.Value = Convert.ToDecimal(s7aDrv.AutoBlockWriteTimeout);
            // display Miscellaneous values
            spinEditorMiscUnsolConfDelay.Value = Convert.ToDecimal(s7aDrv.UnsolConfimationDelay);
            // RedNodeType is used directly as the list index: 0 selects Single, 1 Primary and 2
            // Backup, following the order the items were added in the designer.
            dropDownListMiscRedNodeType.SelectedIndex = s7aDrv.RedNodeType;
            spinEditorMiscShMemSize.Value = Convert.ToDecimal(s7aDrv.SharedMemMaxSize);
            // display Symbolic Access values
            spinEditorTIALoadWaitTime.Value = Convert.ToDecimal(s7aDrv.TIASymbolLoadWaitTime);
            // The collective symbols editor's designer range is 500 to 10000, in steps of 100.
            spinEditorTIAMaxCollectiveSymbols.Value = Convert.ToDecimal(s7aDrv.TIAMaxCollectiveSymbols);
            tsbTIADBNameIsPartOfIOAddress.SetToggleState(s7aDrv.TIADBNameIsPartOfIOAddress == 1 ? true : false);

            // determine save button position
            SetSaveButtonPosition(grpMisc);

            // Lowered only after every control holds the driver's value, so from here on each
            // handler treats changes as user input.
            inititalization = false;
        }

        /// <summary>
        /// Handles the Auto Start switch for DriverAutoStart. Convert.ToBoolean(e.NewValue) is true
        /// when the switch is turning on, which gives 1; turning off gives 0.
        /// </summary>
        private void tsbServerAutoStart_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Skips changes made by Initialize while it loads values.
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;

                // An equal value skips validation. Switching back to the driver's current state
                // neither dirties the form nor reports an error.
                if (s7aDrv.DriverAutoStart != newValue)
                {
                    // The driver checks the candidate for the property the lambda reads. Only a
                    // true result reaches SetDirty.
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.DriverAutoStart, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        // A rejection with an empty error list shows nothing. Otherwise only the
                        // first listed property's error is turned into text by the main form and
                        // shown modally over this form.
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Show Window switch mapped to ShowServerWindow, with the same on-is-1 conversion,
        /// equality check and validation flow as the Auto Start switch.
        /// </summary>
        private void tsbServerShowWindow_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;

                if (s7aDrv.ShowServerWindow != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.ShowServerWindow, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Reduced iFIX Alarming switch mapped to ReducedAlarming. On gives 1, off gives 0.
        /// </summary>
        private void tsbServerRedAlarming_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;

                if (s7aDrv.ReducedAlarming != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.ReducedAlarming, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Auto Create / Auto Select switch mapped to DataBlockAutoCreate, with the same
        /// boolean-to-short conversion.
        /// </summary>
        private void tsbDataBlockAutoCreate_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;

                if (s7aDrv.DataBlockAutoCreate != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.DataBlockAutoCreate, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Max gap spin editor for DataBlockGapMax. Convert.ToInt16 turns the decimal spin value
        /// into a short; with the designer maximum of 256, the largest value, 256m, becomes 256.
        /// </summary>
        private void spinEditorDataBlockGapMax_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The spin editor has no decimal places set, so the conversion sees whole numbers.
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.DataBlockGapMax != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.DataBlockGapMax, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Simulation Mode switch mapped to NIOSimulation. On gives 1, off gives 0.
        /// </summary>
        private void tsbNIOSimulationMode_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;

                if (s7aDrv.NIOSimulation != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.NIOSimulation, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Validate Float Values switch, stored inverted in SuppressFloatCheck, matching the
        /// display mapping in Initialize.
        /// </summary>
        private void tsbNIOValidFloat_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // Example: turning the switch on (validate) yields 0, so floats are not
                // suppressed. Turning it off yields 1.
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)0 : (short)1;

                // The comparison is against the stored suppress value, so the inverted newValue
                // must be used here and not the raw switch state.
                if (s7aDrv.SuppressFloatCheck != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.SuppressFloatCheck, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Warning limit spin editor (designer maximum 9999) for WriteQueueLoadWarningLimit,
        /// converted to short as with the gap editor.
        /// </summary>
        private void spinEditorWriteLoadWarnLimit_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.WriteQueueLoadWarningLimit != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.WriteQueueLoadWarningLimit, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Alarm limit spin editor (designer maximum 9999) for WriteQueueLoadAlarmLimit. This
        /// handler compares only against the stored alarm limit and does not check the value
        /// against the warning limit itself.
        /// </summary>
        private void spinEditorWriteLoadAlarmLimit_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.WriteQueueLoadAlarmLimit != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.WriteQueueLoadAlarmLimit, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Auto block write delay in milliseconds (designer step 10, maximum 9999) for
        /// AutoBlockWriteDelay.
        /// </summary>
        private void spinEditorWriteAutoBlockWriteDelay_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.AutoBlockWriteDelay != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.AutoBlockWriteDelay, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Auto block write timeout in milliseconds for AutoBlockWriteTimeout. The designer sets
        /// steps of 100 and a minimum of 500.
        /// </summary>
        private void spinEditorWriteAutoBlockWriteTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.AutoBlockWriteTimeout != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.AutoBlockWriteTimeout, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Unsolicited confirmation delay in milliseconds (designer maximum 9999), written to the
        /// property named UnsolConfimationDelay.
        /// </summary>
        private void spinEditorMiscUnsolConfDelay_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.UnsolConfimationDelay != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.UnsolConfimationDelay, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Red node type drop-down. e.Position is the index about to be selected, converted from
        /// int to short. For example, choosing Primary gives position 1, which is compared with and
        /// validated as RedNodeType 1.
        /// </summary>
        private void dropDownListMiscRedNodeType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!inititalization)
            {
                // The index itself is the stored value, so reordering the designer items would
                // change which node type each entry saves.
                short newValue = Convert.ToInt16(e.Position);

                if (s7aDrv.RedNodeType != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.RedNodeType, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Shared memory size in MB (designer step 10, maximum 500) for SharedMemMaxSize.
        /// </summary>
        private void spinEditorMiscShMemSize_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.SharedMemMaxSize != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.SharedMemMaxSize, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Symbol load wait time in seconds (designer range 1 to 199) for TIASymbolLoadWaitTime.
        /// </summary>
        private void spinEditorTIALoadWaitTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.TIASymbolLoadWaitTime != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.TIASymbolLoadWaitTime, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Collective symbols per read request (designer range 500 to 10000, step 100) for
        /// TIAMaxCollectiveSymbols.
        /// </summary>
        private void spinEditorTIAMaxCollectiveSymbols_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);

                if (s7aDrv.TIAMaxCollectiveSymbols != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.TIAMaxCollectiveSymbols, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// DB Name in IO Address Prefix switch mapped to TIADBNameIsPartOfIOAddress. On gives 1,
        /// off gives 0, following the same flow as the other switches.
        /// </summary>
        private void tsbTIADBNameIsPartOfIOAddress_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;

                if (s7aDrv.TIADBNameIsPartOfIOAddress != newValue)
                {
                    if (s7aDrv.ValidatePropertyValue<short>(true, () => s7aDrv.TIADBNameIsPartOfIOAddress, newValue))
                    {
                        SetDirty();
                    }
                    else if (s7aDrv.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(s7aDrv.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        #endregion
    }
}
