/*
 * Shows and edits the driver's advanced options (server, data block, I/O, write queue, TIA and
 * misc settings) through the driver object reached via parentInterface.S7ADrv. Initialize pulls
 * the stored option and property values from the driver and pushes them into the toggles, spin
 * editors and drop-down while the inititalization flag is raised. Each control's change handler
 * turns the new control value into a short, compares it with the driver's current property, asks
 * the driver to validate it, and then either marks the page dirty or reports a property error.
 * Save writes the option values back before the base class save runs. Save-and-restart runs a
 * restart dialog and reloads the page when it returns OK.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using S7AClassLibrary;
using Telerik.WinControls;
using System.Linq.Expressions;

namespace EvraBex
{
    public partial class CUserControlOptionsSetupAdvanced : CUserControlOptionsBase
    {
		/// <summary>
		/// Optional help provider supplied by the caller, separate from the designer's
		/// helpProvider; the Load handler assigns topic keywords to it only when it is not null.
		/// </summary>
		private HelpProvider helpProv;

        public CUserControlOptionsSetupAdvanced(IParentInterface parentInterface, HelpProvider helpProv = null)
            : base(parentInterface, true)
        {
			// Stored before InitializeComponent so it is already set when the Load handler later
			// reads it.
			this.helpProv = helpProv;
			InitializeComponent();

            // Position the buttons
            btnSaveAndRestart.Top = btnSave.Top;
            // Must run after InitializeComponent, which gives btnSave its position and size from
            // resources; the restart button goes on the same row, 10 pixels to the right of Save,
            // e.g. Save at Left 20 with Width 100 puts the restart button at Left 130.
            btnSaveAndRestart.Left = btnSave.Left + btnSave.Width + 10;

			// Applies the designer help provider's show-help setting to the whole control tree, so
			// the HelpRequested handlers wired in the designer can resolve keywords.
			CHelpHandler.SetShowHelpRecursive(helpProvider, Controls);
			// Runs after InitializeComponent, which has already set OnText and OffText on some
			// switches, so the localization pass sees the final designer values.
			CGuiUtils.ApplyToggleSwitchLocalization(Controls);
		}

        /// <summary>
        /// Hands the designer's Save button to the base class so shared save and dirty logic can
        /// drive it.
        /// </summary>
        public override RadButton BtnSave
        {
            get { return btnSave; }
        }

        public override void Initialize(bool areWeRunningElevated)
        {
            base.Initialize(areWeRunningElevated);
            // Raised while the controls are filled: setting Value, SelectedIndex or toggle state
            // fires the ValueChanging handlers, and each one returns at once while this flag is
            // true, so loading never validates values or marks the page dirty.
            inititalization = true;
            // Both fetches must come before the property reads below, because those reads take the
            // driver's current values.
            parentInterface.S7ADrv.GetOptionValues("");
            parentInterface.S7ADrv.GetPropertyValues("Options");

            // Set all the initialization vallues before setting their intialization properties
            toggleSwitchServerShowWindow.SetToggleState(parentInterface.S7ADrv.ShowServerWindow == 1 ? true : false);
            // Driver flags are shorts; only the value 1 turns a switch on, so any other value
            // shows as off.
            toggleSwitchServerRedAlarming.SetToggleState(parentInterface.S7ADrv.ReducedAlarming == 1 ? true : false);
            toggleSwitchServerAutoStart.SetToggleState(parentInterface.S7ADrv.DriverAutoStart == 1 ? true : false);
            toggleSwitchDataBlockAutoCreate.SetToggleState(parentInterface.S7ADrv.DataBlockAutoCreate == 1 ? true : false);
            spinEditorDataBlockGapMax.Value = Convert.ToDecimal(parentInterface.S7ADrv.DataBlockGapMax);
            toggleSwitchNIOSimulationMode.SetToggleState(parentInterface.S7ADrv.NIOSimulation == 1 ? true : false);
            // Inverted mapping: the switch shows on when SuppressFloatCheck is 0, and its handler
            // maps the state back the same way.
            toggleSwitchNIOValidFloat.SetToggleState(parentInterface.S7ADrv.SuppressFloatCheck == 0 ? true : false);
            spinEditorWriteLoadWarnLimit.Value = Convert.ToDecimal(parentInterface.S7ADrv.WriteQueueLoadWarningLimit);
            spinEditorWriteLoadAlarmLimit.Value = Convert.ToDecimal(parentInterface.S7ADrv.WriteQueueLoadAlarmLimit);
            spinEditorWriteAutoBlockWriteDelay.Value = Convert.ToDecimal(parentInterface.S7ADrv.AutoBlockWriteDelay);
            spinEditorWriteAutoBlockWriteTimeout.Value = Convert.ToDecimal(parentInterface.S7ADrv.AutoBlockWriteTimeout);
            spinEditorMiscUnsolConfDelay.Value = Convert.ToDecimal(parentInterface.S7ADrv.UnsolConfimationDelay);
			// The index is taken straight from RedNodeType; the designer adds the items in the
			// order Single, Primary, Backup, so the driver values 0, 1 and 2 select them in that
			// order.
			dropDownListMiscRedNodeType.SelectedIndex = parentInterface.S7ADrv.RedNodeType;
            spinEditorMiscShMemSize.Value = Convert.ToDecimal(parentInterface.S7ADrv.SharedMemMaxSize);
            spinEditorMiscTIALoadWaitTime.Value = Convert.ToDecimal(parentInterface.S7ADrv.TIASymbolLoadWaitTime);
			spinEditorTIAMaxCollectiveSymbols.Value = Convert.ToDecimal(parentInterface.S7ADrv.TIAMaxCollectiveSymbols);
			toggleSwitchTIADBNameIsPartOfIOAddress.SetToggleState(parentInterface.S7ADrv.TIADBNameIsPartOfIOAddress == 1 ? true : false);

			// Styles the six section header labels; panelBase_SizeChanged keeps the same six
			// stretched to the panel width.
			ApplyLabelTheme(new RadLabel[] { lblServer, lblDataBlock, lblNIO, lblWriteOperation, lblTIA, lblMisc });

			// From here on, user edits reach the driver through the ValueChanging handlers.
			inititalization = false;
        }

        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
			// Shared by the labels, switches and editors wired in the designer; the sender is cast
			// to Control so its keyword can be read from the designer's helpProvider and passed
			// with that provider's HelpNamespace.
			CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
		}

        private void FormOptionsSetupAdvanced_Load(object sender, EventArgs e)
        {
            // When no provider was passed, the controls keep only the help settings applied from
            // resources.
            if (helpProv != null)
            {
				// Each control gets a Topic navigator plus a keyword into the driver setup help
				// page, so F1 on that control opens the matching section.
				helpProv.SetHelpNavigator(toggleSwitchServerShowWindow, HelpNavigator.Topic);
				helpProv.SetHelpKeyword(toggleSwitchServerShowWindow, "Driver_Setup.html#DRIVER_SETUP_SHOW_WINDOW");

				helpProv.SetHelpNavigator(toggleSwitchServerRedAlarming, HelpNavigator.Topic);
				helpProv.SetHelpKeyword(toggleSwitchServerRedAlarming, "Driver_Setup.html#DRIVER_SETUP_RED_IFIX_ALARMING");
                
                helpProv.SetHelpNavigator(toggleSwitchServerAutoStart, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(toggleSwitchServerAutoStart, "Driver_Setup.html#DRIVER_SETUP_AUTO_START");

                helpProv.SetHelpNavigator(toggleSwitchDataBlockAutoCreate, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(toggleSwitchDataBlockAutoCreate, "Driver_Setup.html#DRIVER_SETUP_AUTO_CREATE");

                helpProv.SetHelpNavigator(spinEditorDataBlockGapMax, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorDataBlockGapMax, "Driver_Setup.html#DRIVER_SETUP_MAX_GAP");

                helpProv.SetHelpNavigator(toggleSwitchNIOSimulationMode, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(toggleSwitchNIOSimulationMode, "Driver_Setup.html#DRIVER_SETUP_SIMULATION_MODE");

                helpProv.SetHelpNavigator(toggleSwitchNIOValidFloat, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(toggleSwitchNIOValidFloat, "Driver_Setup.html#DRIVER_SETUP_VAL_FLOAT_VALUES");

                helpProv.SetHelpNavigator(spinEditorWriteLoadWarnLimit, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorWriteLoadWarnLimit, "Driver_Setup.html#DRIVER_SETUP_WQ_WARN_LIMIT");

                helpProv.SetHelpNavigator(spinEditorWriteLoadAlarmLimit, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorWriteLoadAlarmLimit, "Driver_Setup.html#DRIVER_SETUP_WQ_ALARM_LIMIT");

                helpProv.SetHelpNavigator(spinEditorWriteAutoBlockWriteDelay, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorWriteAutoBlockWriteDelay, "Driver_Setup.html#DRIVER_SETUP_AUTO_BW_DELAY");

                helpProv.SetHelpNavigator(spinEditorWriteAutoBlockWriteTimeout, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorWriteAutoBlockWriteTimeout, "Driver_Setup.html#DRIVER_SETUP_AUTO_BW_TIMEOUT");

                helpProv.SetHelpNavigator(spinEditorMiscUnsolConfDelay, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorMiscUnsolConfDelay, "Driver_Setup.html#DRIVER_SETUP_UNSOL_CONF_DELAY");

                helpProv.SetHelpNavigator(dropDownListMiscRedNodeType, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(dropDownListMiscRedNodeType, "Driver_Setup.html#DRIVER_SETUP_DS_RED_NODE_TYPE");

                helpProv.SetHelpNavigator(spinEditorMiscShMemSize, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorMiscShMemSize, "Driver_Setup.html#DRIVER_SETUP_SH_MEM_SIZE");

                helpProv.SetHelpNavigator(spinEditorMiscTIALoadWaitTime, HelpNavigator.Topic);
                helpProv.SetHelpKeyword(spinEditorMiscTIALoadWaitTime, "Driver_Setup.html#DRIVER_SETUP_TIA_SYM_LOAD_WAIT");
            }
        }

        /// <summary>
        /// The ValueChanging handlers share one pattern: do nothing during Initialize, convert the
        /// new control value to a short, skip if it equals the driver's current property, otherwise
        /// validate it and then either mark the page dirty or report a driver property error.
        /// </summary>
        private void toggleSwitchServerAutoStart_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The switch's new state arrives as an object; true becomes 1 and false becomes 0,
                // the same encoding Initialize reads back.
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;
                // If the new value matches the driver's current one, for example a switch returned
                // to its loaded state, there is no validation and no dirty mark.
                if (parentInterface.S7ADrv.DriverAutoStart != newValue)
                {
                    // The lambda names the property being checked, and newValue is the candidate
                    // value for it.
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.DriverAutoStart, newValue))
                    {
                        // Marks the page as having unsaved changes; the values reach the driver's
                        // option store only when Save calls SetOptionValues.
                        SetDirty();
                    }
                    else
                    {
                        // Lets the parent show or handle the driver's validation failure for this
                        // property.
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void toggleSwitchServerShowWindow_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;
                if (parentInterface.S7ADrv.ShowServerWindow != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.ShowServerWindow, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void toggleSwitchServerRedAlarming_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;
                if (parentInterface.S7ADrv.ReducedAlarming != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.ReducedAlarming, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void toggleSwitchDataBlockAutoCreate_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;
                if (parentInterface.S7ADrv.DataBlockAutoCreate != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.DataBlockAutoCreate, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void spinEditorDataBlockGapMax_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // e.NewValue is always object
                short newValue = Convert.ToInt16(e.NewValue);
                // The designer limits this editor to 0 through 256, so the converted value fits in
                // a short.
                if (parentInterface.S7ADrv.DataBlockGapMax != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.DataBlockGapMax, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void toggleSwitchNIOSimulationMode_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;
                if (parentInterface.S7ADrv.NIOSimulation != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.NIOSimulation, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void toggleSwitchNIOValidFloat_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // Reverses the switch meaning: on means float values are checked, so
                // SuppressFloatCheck becomes 0, and off stores 1.
                short newValue = Convert.ToBoolean(e.NewValue) ? (short)0 : (short)1;
                if (parentInterface.S7ADrv.SuppressFloatCheck != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.SuppressFloatCheck, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        // Anytime this property does not validate for range, it validation will fail with
                        // OK pressed.  Test on property error count.
                        if (parentInterface.S7ADrv.PropertiesWithErrors.Count > 0)
                        {
                            // Reports only when the driver actually recorded a property error, so
                            // a failure without recorded errors changes nothing on screen.
                            parentInterface.DrvPropertyError();
                        }
                    }
                }
            }
        }

        private void spinEditorWriteLoadWarnLimit_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The warning and alarm limit editors both run from 0 to 9999, so each value fits
                // in a short before it is compared.
                short newValue = Convert.ToInt16(e.NewValue);
                if (parentInterface.S7ADrv.WriteQueueLoadWarningLimit != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.WriteQueueLoadWarningLimit, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void spinEditorWriteLoadAlarmLimit_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);
                if (parentInterface.S7ADrv.WriteQueueLoadAlarmLimit != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.WriteQueueLoadAlarmLimit, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void spinEditorWriteAutoBlockWriteDelay_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The delay editor steps by 10 up to 9999; the value is validated as a short like
                // the others.
                short newValue = Convert.ToInt16(e.NewValue);
                if (parentInterface.S7ADrv.AutoBlockWriteDelay != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.AutoBlockWriteDelay, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void spinEditorWriteAutoBlockWriteTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);
                if (parentInterface.S7ADrv.AutoBlockWriteTimeout != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.AutoBlockWriteTimeout, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void spinEditorMiscUnsolConfDelay_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                short newValue = Convert.ToInt16(e.NewValue);
                if (parentInterface.S7ADrv.UnsolConfimationDelay != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.UnsolConfimationDelay, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void dropDownListMiscRedNodeType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!inititalization)
            {
                // The new list position is the value stored: position 0 is Single, 1 is Primary
                // and 2 is Backup, matching the Tag strings set in the designer.
                short newValue = Convert.ToInt16(e.Position);
                if (parentInterface.S7ADrv.RedNodeType != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.RedNodeType, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void spinEditorMiscShMemSize_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The shared memory editor steps by 10 up to 500.
                short newValue = Convert.ToInt16(e.NewValue);
                if (parentInterface.S7ADrv.SharedMemMaxSize != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.SharedMemMaxSize, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void spinEditorMiscTIALoadWaitTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!inititalization)
            {
                // The designer range is 1 through 199, with 1 as the starting value.
                short newValue = Convert.ToInt16(e.NewValue);
                if (parentInterface.S7ADrv.TIASymbolLoadWaitTime != newValue)
                {
                    if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.TIASymbolLoadWaitTime, newValue))
                    {
                        SetDirty();
                    }
                    else
                    {
                        parentInterface.DrvPropertyError();
                    }
                }
            }
        }

        private void panelBase_SizeChanged(object sender, EventArgs e)
        {
            // Keeps every section header band as wide as the scrolling panel, so the coloured
            // caption background spans the full row after a resize.
            lblServer.Width = pnlBase.Width;
            lblDataBlock.Width = pnlBase.Width;
            lblNIO.Width = pnlBase.Width;
            lblWriteOperation.Width = pnlBase.Width;
            lblTIA.Width = pnlBase.Width;
            lblMisc.Width = pnlBase.Width;
        }

		private void spinEditorTIAMaxCollectiveSymbols_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!inititalization)
			{
				// The designer range is 500 through 10000, so the value fits in a short.
				short newValue = Convert.ToInt16(e.NewValue);
				if (parentInterface.S7ADrv.TIAMaxCollectiveSymbols != newValue)
				{
					if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.TIAMaxCollectiveSymbols, newValue))
					{
						SetDirty();
					}
					else
					{
						parentInterface.DrvPropertyError();
					}
				}
			}
		}

		private void toggleSwitchTIADBNameIsPartOfIOAddress_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!inititalization)
			{
				// Uses the same true-to-1 and false-to-0 encoding that Initialize reads back.
				short newValue = Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0;
				if (parentInterface.S7ADrv.TIADBNameIsPartOfIOAddress != newValue)
				{
					if (parentInterface.S7ADrv.ValidatePropertyValue(true, () => parentInterface.S7ADrv.TIADBNameIsPartOfIOAddress, newValue))
					{
						SetDirty();
					}
					else
					{
						parentInterface.DrvPropertyError();
					}
				}
			}
		}

		protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Writes the driver's current option values before the base save runs, so the base
            // handler acts on values that are already stored.
            parentInterface.S7ADrv.SetOptionValues("");
			base.btnSave_Click(sender, e);
        }

        private void btnSaveAndRestart_Click(object sender, EventArgs e)
        {
            // Runs the restart as a modal dialog that receives the same parent interface the page
            // uses.
            FormRestartBackground formRestart = new FormRestartBackground(parentInterface, FormRestartBackground.ERestartType.DriverRestart);
            if (formRestart.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // After a successful restart the page reloads from the driver; false is passed for
                // areWeRunningElevated whatever the earlier call used.
                Initialize(false);
            }
        }

        private void btnSave_EnabledChanged(object sender, EventArgs e)
        {
            // Mirrors Save's enabled state, so save-and-restart is available exactly when Save is.
            btnSaveAndRestart.Enabled = btnSave.Enabled;
        }
    }
}
