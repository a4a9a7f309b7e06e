/*
 * Edits the connection, PLC and symbol filter settings of one TCP/TIA device object in a Windows
 * Forms dialog built on the symbol-device base form, and keeps the controls in step when that
 * object changes. Initialize copies device values into the controls while the shared
 * `initialization` flag is true. The Validating and Changing handlers check that flag before
 * passing user input to device.ValidatePropertyValue, and they cancel the edit when it returns
 * false. Outside changes flow back through Device_PropertyValueChanged,
 * Channel_PropertyValueChanged and Server_ObjectPropertyChanged, and the server and channel
 * handlers set the flag while they rebuild the PLC name list. The `ourStack` stack holds saved
 * flag values and a saved cursor, and each push here has its pop later in the same method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using S7AClassLibrary;
using S7AClassLibrary.Helpers;
using System.Diagnostics;

namespace Userinterface
{
    /// <summary>
    /// Settings form for a TCP/TIA device. It edits the primary and backup connection, the PLC name
    /// and type, and the symbol filter, and shows symbol load statistics.
    /// </summary>
    public class FormDevCfg_TCP_TIA : FormDevCfg_Symb
    {
        /// <summary>
        /// Parameterless constructor, used by the designer. Without a parent, logger or tree node,
        /// none of the runtime handlers can work here.
        /// </summary>
        public FormDevCfg_TCP_TIA()
        {
            // Only the designer controls are built here. The PLC type list keeps the six fixed
            // designer items, whose Tags are strings rather than the ints the runtime constructor
            // stores.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls, then moves the backup panel into the backup group box and fills the
        /// PLC type list from the device type table.
        /// </summary>
        public FormDevCfg_TCP_TIA(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            // add the collapsible radPanelBackupDevice control to the backup delay etc. group box
            Controls.Remove(radCollapsiblePanelBackupDevice);

            // set the radCollapsiblePanelBackupDevice position and size
            SetPosOfCollapsiblePanelBackupDevice(radCollapsiblePanelBackupDevice);

            // The panel is moved from the form into the group box, so the group box owns it and
            // its position comes from SetPosOfCollapsiblePanelBackupDevice.
            this.groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);
            // The panel starts collapsed, so the backup fields stay hidden until the user opens
            // it.
            radCollapsiblePanelBackupDevice.IsExpanded = false;

            // now populate the tpye dropdown-list box
            dropDownListPlcType.Items.Clear();

            // This replaces the designer's fixed item list. The dictionary key becomes the text
            // and the flag becomes the Tag, as an int.
            foreach (KeyValuePair<string, CS7ADevice_TIA.PrimaryPLCTypeFlags_t> plctype in CS7ADevice_TIA.PlcType_Name2FlagDictionary)
            {
                // Each table entry becomes one list item, so the list holds exactly the types the
                // device class knows.
                RadListDataItem lbi = new RadListDataItem();
                // The key text is also what InitializePlcType assigns to SelectedValue, so both
                // places must use the same dictionary keys.
                lbi.Text = plctype.Key;
                // The Tag is stored as an int, and dropDownListPLCType_SelectedIndexChanging reads
                // it back with Convert.ToInt32.
                lbi.Tag = (int)plctype.Value;
                // After this loop, only items from the table remain, because the designer items
                // were cleared just above.
                dropDownListPlcType.Items.Add(lbi);
            }
        }

        /// <summary>
        /// Wires the IP edit boxes and the server notification when the form loads.
        /// </summary>
        private void FormDevCfg_TCP_TIA_Load(object sender, EventArgs e)
        {
            // Each handler is removed before it is added, so a second Load does not attach it
            // twice and fire it twice.
            textBoxPrimDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            // All four IP boxes share one KeyDown handler.
            textBoxPrimDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
            textBoxPrimSrcIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            textBoxPrimSrcIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
            textBoxBackDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            textBoxBackDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
            textBoxBackSrcIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            textBoxBackSrcIPAddress.KeyDown += IP_Address_EditBox_KeyDown;

            // The same remove-then-add pattern keeps a single server subscription per form.
            parent.LogViewerServer.ServerObjectPropertyChanged -= Server_ObjectPropertyChanged;
            parent.LogViewerServer.ServerObjectPropertyChanged += Server_ObjectPropertyChanged;
        }

        private void FormDevCfg_TCP_TIA_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Loads all device values into the controls. The second parameter is ignored, and the
        /// backup panel is passed to the base class instead.
        /// </summary>
        public override void Initialize(uint deviceID, RadControl dummy)
        {
            try
            {
                // The base class has to run first, because it sets up the device that every line
                // below reads.
                base.Initialize(deviceID, radCollapsiblePanelBackupDevice);

                // While this flag is true, the validating and changing handlers skip validation,
                // so filling the controls does not write back to the device.
                initialization = true;

                // The backup delay, retries and timeout are read from the base device, while the
                // lines that follow cast to CS7ADevice_TIA for the TCP-specific values.
                textBoxBackDelay.Text = device.BackupDelay;
                // BackupRetries is an int and widens to the editor's decimal without a conversion
                // call. The designer caps this editor at 10.
                spinEditorBackRetries.Value = device.BackupRetries;
                textBoxBackTimeout.Text = device.BackupReplyTimeout;
                textBoxPrimDestIPAddress.Text = (device as CS7ADevice_TIA).PrimaryIPAddr;
                textBoxPrimSrcIPAddress.Text = (device as CS7ADevice_TIA).PrimarySrcIPAddr;
                // Ports are kept as strings on the device, while the spin editors take a decimal,
                // so they are converted here.
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TIA).PrimaryPort);

                textBoxSymFilterExpression.Text = (device as CS7ADevice_TIA).TCPTIASymbolFilterExpr;
                // The icon shows whether the stored filter expression was accepted.
                if ((device as CS7ADevice_TIA).TCPTIASymbolFilterExprVal == true)
                {
                    pictureBoxFilterExprValid.Image = Properties.Resources.OK;
                }
                else
                {
                    pictureBoxFilterExprValid.Image = Properties.Resources.Warning;
                }

                // The PLC type is set before the channel check, because it reads only the device
                // and not the channel.
                InitializePlcType();


                // Makes sure the channel is a TIA channel before the PLC name list and the connection
                // type are read and before the handler below is attached.
                if (!(device.Channel is CS7AChannel_TIA))
                {
                    // The new channel is built from the old channel's DrvObject and Handle.
                    // Channel_PropertyValueChanged is attached at the end of this method, so it
                    // lands on whichever channel object is current then.
                    device.Channel = new CS7AChannel_TIA(device.Channel.DrvObject, device.Channel.Handle);
                }

                // InitializePlcName casts Channel to CS7AChannel_TIA and reads its symbol source,
                // which is why it must follow the swap above.
                InitializePlcName();
                // Reads the connection type, which needs the TIA channel from the step above.
                InitializeConnectionTypeSpecificFields();

                // The backup connection fields are filled after the channel steps. Because they
                // sit in the same try block, a failure above leaves them at their designer values.
                textBoxBackDestIPAddress.Text = (device as CS7ADevice_TIA).BackupIPAddr;
                textBoxBackSrcIPAddress.Text = (device as CS7ADevice_TIA).BackupSrcIPAddr;
                spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TIA).BackupPort);
                // AutoSwitchBack is stored as an Int16. Only 1 counts as checked, and every other
                // value shows as unchecked.
                checkBoxAutoBackToPrimary.CheckState = ((device as CS7ADevice_TIA).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;

                // The inherited statistics label is renamed, so this dialog reports symbols where
                // the base label would show fragments.
                lblStatFragments.Text = "Symb.:"; // on TCP/TIA devices we need the symbol stats

                // The handler is removed before it is added, so calling Initialize again leaves
                // one subscription.
                if (device.Channel != null)
                {
                    device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported, and the form stays open with whatever fields
                // were filled before the error.
                logger.LogException(ex);
                // The text names this method, so a user report can be traced to where the
                // exception was caught.
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_TCP_TIA::Initialize", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs even after an exception, so the controls never stay stuck in the
                // no-validation state.
                initialization = false;
            }
        }

        /// <summary>
        /// Selects the list entry that matches the device's type flag. If the flag is not in the
        /// table, the current selection is left as it is.
        /// </summary>
        private void InitializePlcType()
        {
            // This holds the dictionary key found for the device's flag. It is used only when
            // TryGetKey succeeds.
            string sPlcType;

            // set the type drop down list box item
            if (CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TIA).TCPTIAPLCTypeFlag, out sPlcType))
            {
                // Setting SelectedValue here runs while the caller holds `initialization` true, so
                // dropDownListPLCType_SelectedIndexChanging skips validation for this programmatic
                // change.
                dropDownListPlcType.SelectedValue = sPlcType;
            }
        }

        /// <summary>
        /// Fills the PLC name list based on the symbol source. An online PLC gets one fixed,
        /// read-only entry and an enabled upload button. An offline PLC gets the full list, which
        /// can be edited, and the upload button is disabled.
        /// </summary>
        private void InitializePlcName()
        {
            // The symbol source comes from the TIA channel, so callers must make sure Channel is a
            // CS7AChannel_TIA before calling. Initialize does this.
            if ((device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.SymbolSourceTCPNum_t.TCPTIASymbolSourceOnlinePLC) // online-PLC -> TagTable-memberID is static and can be fixed in the UI
            {
                dropDownListTIAPlcName.Items.Clear(); // remove last or previous offline entries
                dropDownListTIAPlcName.Items.Add((device as CS7ADevice_TIA).TCPTIAPLCNameOnline);
                dropDownListTIAPlcName.SelectedValue = (device as CS7ADevice_TIA).TCPTIAPLCNameOnline;
                // In online mode the single entry cannot be changed by the user, and
                // dropDownListTIAPlcName_SelectedIndexChanging also ignores online sources.
                dropDownListTIAPlcName.ReadOnly = true;
                // enable the button for the symbols upload from TCP source when an online PLC is used as source
                btnPlcSymbolUpload.Enabled = true;
                btnPlcSymbolUpload.Image = Properties.Resources.Device_Upload_24x24;
            }
            else // offline (Tia import) PLC
            {
                // Clearing first matters because this method runs again from the popup, channel
                // and server handlers, and without it the entries would pile up.
                dropDownListTIAPlcName.Items.Clear();

                // now fill the plc list data into the drop down list
                if ((device as CS7ADevice_TIA).TIAPLCList != null)
                {
                    // Null entries are skipped. The selection is set only when an entry equals the
                    // stored offline name, so if nothing matches, nothing is selected.
                    foreach (string plc in (device as CS7ADevice_TIA).TIAPLCList)
                    {
                        if (plc != null)
                        {
                            dropDownListTIAPlcName.Items.Add(plc);
                            if (plc == (device as CS7ADevice_TIA).TCPTIAPLCNameOffline)
                            {
                                dropDownListTIAPlcName.SelectedValue = plc;
                            }
                        }
                    }
                }

                // An offline list can be edited, and dropDownListTIAPlcName_SelectedIndexChanging
                // asks for confirmation before a new name takes effect.
                dropDownListTIAPlcName.ReadOnly = false;
                // the button for PLC symbol upload will be only enabled for an online source PLC with infrastructure TCP symbol source
                btnPlcSymbolUpload.Enabled = false;
                btnPlcSymbolUpload.Image = Properties.Resources.Device_Upload_24x24_greyed_out;
            }
        }

        /// <summary>
        /// Lets the handler call itself on the UI thread through BeginInvoke.
        /// </summary>
        private delegate bool ObjectPropertyChangedHelper(object sender, ServerObjectPropertyChangedEventArgs e);

        /// <summary>
        /// Handles server-side object changes. The call may arrive off the UI thread, and only
        /// changes to this device cause the PLC name list to be rebuilt.
        /// </summary>
        private bool Server_ObjectPropertyChanged(object sender, ServerObjectPropertyChangedEventArgs e)
        {
            // A disposed form has no usable window handle for BeginInvoke and no live controls, so
            // events arriving after disposal are ignored.
            if (!this.IsDisposed)
            {
                // When called from another thread, the work is queued to the UI thread and this
                // returns at once without waiting.
                if (InvokeRequired)
                {
                    // The delegate points back at this same method. The queued call then runs on
                    // the UI thread, sees InvokeRequired as false, and takes the else branch.
                    ObjectPropertyChangedHelper objectPropertyChangedHandler = new ObjectPropertyChangedHelper(Server_ObjectPropertyChanged);
                    BeginInvoke(objectPropertyChangedHandler, new object[] { sender, e });
                    return true;
                }
                else
                {
                    // Matching is by object name, so server changes to any other object leave this
                    // form untouched.
                    if (e.ObjectName == device.Name)
                    {
                        // Skipped during initialization, so a refresh does not run in the middle
                        // of filling the form.
                        if (!initialization)
                        {
                            // Both values are fetched again before the list is rebuilt, so the
                            // list reflects the server's current state.
                            device.GetPropertyValue<object[]>(() => (device as CS7ADevice_TIA).TIAPLCList);
                            device.GetPropertyValue<string>(() => (device as CS7ADevice_TIA).TCPTIAPLCNameOnline);

                            // The flag is set around the rebuild, so changing the selection does
                            // not trigger the name-change confirmation or validation.
                            initialization = true;
                            // This rebuild uses the values fetched just above, so the online entry
                            // or offline list reflects the server's latest state.
                            InitializePlcName();
                            initialization = false;
                        }
                    }
                }

                // Every path returns true, whether the call was queued, handled, skipped or the
                // form was disposed.
                return true;
            }

            return true;
        }

        /// <summary>
        /// Copies device property changes back into the matching control. Properties that the base
        /// class handles do not reach the code below.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // A true result from the base means it recognised and handled the property itself, so
            // the TIA-specific checks below are not needed.
            if (base.Device_PropertyValueChanged(sender, e) == true) 
            {
                return true;
            }

            // The earlier flag value is pushed and then restored, so a nested call does not clear
            // a true value set by an outer caller.
            ourStack.Push(initialization);
            // The flag is forced true while controls are written, so their Validating and Changing
            // handlers do not send these values straight back for validation.
            initialization = true;

            // Each branch gets the property name through GetPropertyName with a lambda, so
            // renaming a device property keeps these comparisons matching at compile time.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.BackupReplyTimeout))
            {
                textBoxBackTimeout.Text = device.BackupReplyTimeout;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.BackupDelay))
            {
                textBoxBackDelay.Text = device.BackupDelay;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => device.BackupRetries))
            {
                spinEditorBackRetries.Value = device.BackupRetries;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA).PrimaryIPAddr))
            {
                textBoxPrimDestIPAddress.Text = (device as CS7ADevice_TIA).PrimaryIPAddr;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA).PrimarySrcIPAddr))
            {
                textBoxPrimSrcIPAddress.Text = (device as CS7ADevice_TIA).PrimarySrcIPAddr;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA).PrimaryPort))
            {
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TIA).PrimaryPort);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADevice_TIA.PrimaryPLCTypeNum_t>(() => (device as CS7ADevice_TIA).TCPTIAPLCTypeNum))
            {
                // A change of the type number rebuilds the selection from TCPTIAPLCTypeFlag
                // through InitializePlcType, which reads the flag and not the number.
                InitializePlcType();
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA).BackupIPAddr))
            {
                textBoxBackDestIPAddress.Text = (device as CS7ADevice_TIA).BackupIPAddr;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA).BackupSrcIPAddr))
            {
                textBoxBackSrcIPAddress.Text = (device as CS7ADevice_TIA).BackupSrcIPAddr;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA).BackupPort))
            {
                spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TIA).BackupPort);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => (device as CS7ADevice_TIA).AutoSwitchBack))
            {
                // This uses the same mapping as Initialize: 1 shows as checked, and a stored 0 or
                // 2 shows as unchecked.
                checkBoxAutoBackToPrimary.CheckState = ((device as CS7ADevice_TIA).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;
            }
            // Restores the flag value that was saved at the start, instead of forcing it to false.
            initialization = (bool)ourStack.Pop();

            // True is returned even when no branch matched, after the flag has been restored.
            return true;
        }

        /// <summary>
        /// Reacts to channel changes. A change of symbol source rebuilds the PLC name list, because
        /// the source decides between online and offline mode.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // A change of connection type only makes the form fetch that value again. No controls
            // are touched in this branch.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7AChannel_TIA.ConnTypeTCPNum_t>(() => (device.Channel as CS7AChannel_TIA).TCPTIAConnTypeNum))
            {
                InitializeConnectionTypeSpecificFields();
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7AChannel_TIA.SymbolSourceTCPNum_t>(() => (device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum))
            {
                // The flag suppresses the selection handlers while the list is refilled.
                initialization = true;
                InitializePlcName();
                initialization = false;
            }
            // Properties other than these two are ignored here.
            return true;
        }

        /// <summary>
        /// Asks the channel for its connection type. A failure is logged and reported, and is not
        /// passed on to the caller.
        /// </summary>
        private void InitializeConnectionTypeSpecificFields()
        {
            // The try keeps a failed fetch from escaping into Initialize or
            // Channel_PropertyValueChanged, which both call this method.
            try
            {
                device.Channel.GetPropertyValue<CS7AChannel_TIA.ConnTypeTCPNum_t>(() => (device.Channel as CS7AChannel_TIA).TCPTIAConnTypeNum);
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_TCP_TIA::InitializeConnectionType", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The base class reaches the backup panel through this override, and it is the same panel
        /// the constructor moved into the group box.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice { get { return radCollapsiblePanelBackupDevice; } }

        /// <summary>
        /// Validates the primary IP address only when it differs from the stored value. If the
        /// address is rejected, the user cannot leave the box.
        /// </summary>
        private void textBoxPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // While the form is being filled or refreshed, focus changes pass without validation.
            if (!initialization)
            {
                // GetCurrentObject runs before `device` is tested for null, and a null device lets
                // focus leave without any check.
                GetCurrentObject();

                // An unchanged address skips validation. For example, tabbing through a box that
                // still shows the stored address raises no error dialog.
                if ((device != null) && ((device as CS7ADevice_TIA).PrimaryIPAddr != textBoxPrimDestIPAddress.Text))
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).PrimaryIPAddr, textBoxPrimDestIPAddress.Text) == true)
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        // The dialog appears before focus is held, so the user sees why leaving
                        // the box is blocked.
                        RadMessageBox.Show(this, "Primary IP address is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Cancelling keeps focus in the box until the user enters a valid address.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// This works like the destination address handler: validation runs only when the text
        /// differs from the stored PrimarySrcIPAddr, and a rejected address keeps focus in the box.
        /// </summary>
        private void textBoxPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if ((device != null) && ((device as CS7ADevice_TIA).PrimarySrcIPAddr != textBoxPrimSrcIPAddress.Text))
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).PrimarySrcIPAddr, textBoxPrimSrcIPAddress.Text) == true)
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary Source IP address is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the new port before the spin editor accepts it. The designer limits the range
        /// to 1 to 65535.
        /// </summary>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The new value is checked before the editor accepts it, so a rejected port leaves the
            // editor showing the previous value.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // PrimaryPort is a string property, so the decimal from the editor is passed
                    // as text. For example, 502 becomes "502".
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).PrimaryPort, (e.NewValue).ToString()) == true)
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary TCP Port value is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the filter expression. When it is accepted, the expression is stored on the
        /// device and the icon shows OK. When it is rejected, the icon shows a warning and focus
        /// stays in the box.
        /// </summary>
        private void textBoxSymFilterExpression_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the IP handlers, this one validates on every exit, even when the text matches
            // the stored expression, and it writes the property itself after a successful check.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).TCPTIASymbolFilterExpr, textBoxSymFilterExpression.Text) == true)
                    {
                        (device as CS7ADevice_TIA).TCPTIASymbolFilterExpr = textBoxSymFilterExpression.Text;
                        // The icon here uses the same OK and Warning images as Initialize, so both
                        // places show the filter state the same way.
                        pictureBoxFilterExprValid.Image = Properties.Resources.OK;
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        pictureBoxFilterExprValid.Image = Properties.Resources.Warning;
                        RadMessageBox.Show(this, "Symbol Filter Expression is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the stored filter to the loaded symbols. A non-zero result is an error code,
        /// which is turned into a message for the user.
        /// </summary>
        private void btnSymbolFilterApply_Click(object sender, EventArgs e)
        {
            // Holds the result code of the apply call, where 0 means success.
            int error;

            // The current cursor is saved so it can be restored after the wait cursor.
            ourStack.Push(this.Cursor);
            // The wait cursor stays on for the whole apply call, which runs on the UI thread.
            Cursor = Cursors.WaitCursor;

            // The device handle picks which device's symbols are filtered. A non-zero code is
            // turned into readable text by GetS7ADrvErrorMessage.
            if ((error = parent.ApplySymbolFilter(device.Handle)) != 0)
            {
                string msg = string.Format("Failed to apply the current symbol filter expression!\nS7ADRV Error message is: {0}", parent.GetS7ADrvErrorMessage(error));
                RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // The pop is cast to Cursor because the same stack also holds saved bool flags, so
            // this pop must pair with the push at the start of this method.
            Cursor = (Cursor)ourStack.Pop();
        }

        private void btnSymbolFilterApply_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = "Applies the current filter expression for the loaded symbols";
        }

        /// <summary>
        /// Turns the selected item's Tag into a type flag and then into a type number, and
        /// validates that number before the selection changes.
        /// </summary>
        private void dropDownListPLCType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // Programmatic selection changes made during initialization skip validation.
            if (!initialization)
            {
                GetCurrentObject();

                // A negative position means nothing is selected, so there is nothing to check.
                if ((device != null) && (e.Position >= 0))
                {
                    // translate the dropdownlist tag value to the type number
                    CS7ADevice_TIA.PrimaryPLCTypeFlags_t plctypeflag = (CS7ADevice_TIA.PrimaryPLCTypeFlags_t)Convert.ToInt32(dropDownListPlcType.Items[e.Position].Tag);
                    // Convert.ToInt32 reads both int Tags from the runtime constructor and string
                    // Tags such as "128" from the designer items, so either list content gives a
                    // usable flag.
                    CS7ADevice_TIA.PrimaryPLCTypeNum_t plctypenum;

                    // If the flag is not in the table, plctypenum keeps its default value, and
                    // that value is what gets validated.
                    CS7ADevice_TIA.PLCType_Num2FlagDictionary.TryGetKey(plctypeflag, out plctypenum);
                    // The number, not the flag, is what the device validates, so any table gap
                    // shows up here as the default number.
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).TCPTIAPLCTypeNum, plctypenum) == true)
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary PLC Type is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The list and the offline name are read again each time the list opens, because the
        /// system can change them while the program runs.
        /// </summary>
        private void dropDownListTIAPlcName_PopupOpening(object sender, CancelEventArgs e)
        {
            // Some initialization info may be changed by the system at runtime, so get this info again.
            device.GetPropertyValue<object[]>(() => (device as CS7ADevice_TIA).TIAPLCList);
            // Only the offline name is fetched here. The online name is refreshed by
            // Server_ObjectPropertyChanged.
            device.GetPropertyValue<string>(() => (device as CS7ADevice_TIA).TCPTIAPLCNameOffline);

            // The flag stops the rebuild from triggering the name-change confirmation below.
            initialization = true;
            // The rebuild runs before the popup shows, so the user picks from the refreshed list.
            InitializePlcName();
            initialization = false;
        }

        /// <summary>
        /// Changing the offline PLC name can remove symbols that were selected. When the device has
        /// data blocks, the user must confirm first. An online source is never handled here.
        /// </summary>
        private void dropDownListTIAPlcName_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // `initialization` is tested before the cast, and online sources are excluded, because
            // their single entry is read-only.
            if (!initialization && ((device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum != CS7AChannel_TIA.SymbolSourceTCPNum_t.TCPTIASymbolSourceOnlinePLC))
            {
                GetCurrentObject();

                // A negative position means no new item, so nothing is asked or validated.
                if ((device != null) && (e.Position >= 0))
                {
                    // Starting at Yes lets a device with an empty data block list move straight on
                    // to validation.
                    DialogResult res = DialogResult.Yes;

                    // Without any data blocks nothing can be lost, so the answer is taken as Yes
                    // and no question is asked.
                    if (device.DataBlockList.Count > 0)
                    {
                        // The question is asked before validation, so answering No leaves the
                        // device and the selection unchanged.
                        res = RadMessageBox.Show(this, "Note: All selected symbols in the data blocks of this device might be deleted!\nContinue?", "PLC Name change", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                    if (res == DialogResult.Yes)
                    {
                        // The text validated is that of the item at e.Position, which is the item
                        // about to be selected, not the current one.
                        if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).TCPTIAPLCNameOffline, dropDownListTIAPlcName.Items[e.Position].Text) == true)
                        {
                            // After the new name is accepted, the name in use is read again so it
                            // matches the new name.
                            device.GetPropertyValue<string>(() => (device as CS7ADevice_TIA).TCPTIAPLCNameInUse);

                            e.Cancel = false;
                            return;
                        }
                        else
                        {
                            RadMessageBox.Show(this, "TIA PLC Name is invalid!", "PLC Name change", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Cancelling the position change keeps the previous PLC name selected.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Starts a symbol upload, but only when the symbol source is an online PLC. Validating the
        /// upload property with true is what requests the upload.
        /// </summary>
        private void btnPlcSymbolUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // For offline sources the click does nothing. InitializePlcName also disables the
                // button in that case.
                if ((device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.SymbolSourceTCPNum_t.TCPTIASymbolSourceOnlinePLC)
                {
                    // GetCurrentObject runs only for online sources, just before the null check
                    // below.
                    GetCurrentObject();

                    if (device != null)
                    {
                        if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).TIASymbolUpload, /*newVal*/ true) == true)
                        {
                        }
                    }
                    else
                    {
                        // This is reached only for an online source when no device object is
                        // available.
                        RadMessageBox.Show(this, "No device object found!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, including a cast to CS7AChannel_TIA returning null, are logged and
                // shown without closing the form.
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_TCP_TIA::btnPlcSymbolUpload_Click", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnPlcSymbolUpload_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = "Uploads the symbols from the PLC and reinitializes the data blocks.";
        }

        /// <summary>
        /// Validates the backup IP address every time the box is left, even when the text has not
        /// changed.
        /// </summary>
        private void textBoxBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // Because there is no comparison with the stored BackupIPAddr, each exit from the box
            // with a non-null device calls ValidatePropertyValue.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).BackupIPAddr, textBoxBackDestIPAddress.Text) == true)
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup IP address is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Like the backup destination handler, this validates on every exit without comparing
        /// against the stored BackupSrcIPAddr.
        /// </summary>
        private void textBoxBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).BackupSrcIPAddr, textBoxBackSrcIPAddress.Text) == true)
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup Source IP address is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// As with the primary port, the decimal is passed as text, so 1000 is checked as "1000"
        /// against BackupPort.
        /// </summary>
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).BackupPort, (e.NewValue).ToString()) == true)
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup TCP Port value is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Converts the check state to 1 or 0, the Int16 form that the device stores, before
        /// validating.
        /// </summary>
        private void checkBoxAutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // Setting CheckState from Initialize or Device_PropertyValueChanged happens under the
            // flag, so it does not come back through here.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // Only Checked maps to 1. Unchecked and Indeterminate both map to 0.
                    Int16 val = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;

                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_TIA).AutoSwitchBack, val) == true)
                    {
                        args.Cancel = false;
                        return;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Autom. switch back to primary state is invalid!", "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the change to the base class's shared check for backup retries.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The retries field shares its check with the other device forms through the base
            // class.
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        /// <summary>
        /// Passes the check to the base class's shared check for backup delay. The designer limits
        /// the input to 4 characters.
        /// </summary>
        private void textBoxBackDelay_Validating(object sender, CancelEventArgs e)
        {
            // The delay check also lives in the base class, and the designer caps the field at 4
            // characters.
            Base_textBoxBackDelay_Validating(sender, e);
        }

        // this function is used to update realtime statistics that are not contained in S7ADRV-server CStatistic object instance.
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType)
        {
            // Only ReadStatistics requests update the display. The base class fills in the shared
            // statistics, and then the symbol load time and symbol count are added.
            switch (requestType)
            {
                // The base class handles the shared statistics first, and then the two symbol
                // fields are added from the same object.
                case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics:
                    base.ProcessStatisticsObject(s7aObject, requestType);

                    // device infrastructure statistics
                    txtStatSymbolLoadTime.Text = (s7aObject as CS7ADevice_TIA).TCPTIASymbolLoadTime.ToString();
                    // These fields need the object to be a CS7ADevice_TIA. Another type yields a
                    // null from the cast.
                    txtStatSymbolsLoaded.Text = (s7aObject as CS7ADevice_TIA).TCPTIASymbolsLoaded.ToString();
                    break;
                // All other request types leave the statistics display unchanged.
                default:
                    break;
            }
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer components, then lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, where disposing is
            // true, and not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own resources whether or not components were present.
            base.Dispose(disposing);
        }
        #endregion

        #region Well it's also clutter, but cannot be rendered to the auto-generated code ...
        /// <summary>
        /// Container for designer-created components. It is released in Dispose when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadTextBox textBoxPrimDestIPAddress;
        private RadTextBox textBoxPrimSrcIPAddress;
        private RadSpinEditor spinEditorPrimTCPPort;
        private RadLabel lblPrimDestIPAddr;
        private RadLabel lblPrimSrcIPAddr;
        private RadLabel lblPrimTCPPort;
        /// <summary>
        /// The designer places the panel on the form, and the runtime constructor then moves it
        /// into groupBoxBackDevSettings and collapses it.
        /// </summary>
        private RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        /// <summary>
        /// Backup delay field, limited to 4 characters and checked by the base class on Validating.
        /// </summary>
        private RadTextBox textBoxBackDelay;
        /// <summary>
        /// Backup timeout field. The designer makes it read-only, so it only displays the device
        /// value.
        /// </summary>
        private RadTextBox textBoxBackTimeout;
        private RadCheckBox checkBoxAutoBackToPrimary;
        private RadSpinEditor spinEditorBackTCPPort;
        private RadLabel lblBackTCPPort;
        private RadTextBox textBoxBackSrcIPAddress;
        private RadTextBox textBoxBackDestIPAddress;
        private RadLabel lblBackDestIPAddr;
        /// <summary>
        /// Backup retries editor with a designer maximum of 10.
        /// </summary>
        private RadSpinEditor spinEditorBackRetries;
        private RadLabel lblBackRetries;
        private RadLabel lblBackSrcIPAddr;
        private RadLabel lblBackDelay;
        private RadLabel lblBackTimeout;
        /// <summary>
        /// PLC type list. The designer marks it hidden and disabled, and the runtime constructor
        /// replaces its items with the device type table.
        /// </summary>
        private RadDropDownList dropDownListPlcType;
        private RadLabel lblPrimPLCType;
        private RadLabel lblPrimTIAPlcName;
        /// <summary>
        /// PLC name list. Its contents and read-only state are set by InitializePlcName for the
        /// current symbol source.
        /// </summary>
        private RadDropDownList dropDownListTIAPlcName;
        /// <summary>
        /// Symbol upload button, enabled only while the symbol source is an online PLC.
        /// </summary>
        private RadButton btnPlcSymbolUpload;
        private RadTextBox textBoxSymFilterExpression;
        private RadLabel radLabel2;
        /// <summary>
        /// Shows the OK or Warning image for the current filter expression.
        /// </summary>
        private PictureBox pictureBoxFilterExprValid;
        private Telerik.WinControls.UI.RadButton btnSymbolFilterApply;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds every control, adds the primary fields and the filter row to the base group box
        /// grpPrimDevSettings, fills the backup panel, and puts the panel on the form. It also
        /// attaches the Validating, Changing, click and tooltip handlers, plus Load and FormClosed.
        /// BeginInit and SuspendLayout calls come first and the matching EndInit and ResumeLayout
        /// calls come last, so layout is computed once after all settings are in place.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem listDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            this.textBoxPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.checkBoxAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPlcType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTIAPlcName = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListTIAPlcName = new Telerik.WinControls.UI.RadDropDownList();
            this.btnPlcSymbolUpload = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.textBoxSymFilterExpression = new Telerik.WinControls.UI.RadTextBox();
            this.pictureBoxFilterExprValid = new System.Windows.Forms.PictureBox();
            this.btnSymbolFilterApply = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
            this.grpPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
            this.groupBoxBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTIAPlcName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTIAPlcName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlcSymbolUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSymFilterExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.btnSymbolFilterApply);
            this.grpPrimDevSettings.Controls.Add(this.pictureBoxFilterExprValid);
            this.grpPrimDevSettings.Controls.Add(this.textBoxSymFilterExpression);
            this.grpPrimDevSettings.Controls.Add(this.radLabel2);
            this.grpPrimDevSettings.Controls.Add(this.btnPlcSymbolUpload);
            this.grpPrimDevSettings.Controls.Add(this.dropDownListTIAPlcName);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimTIAPlcName);
            this.grpPrimDevSettings.Controls.Add(this.dropDownListPlcType);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimPLCType);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimDestIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimSrcIPAddress);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimSrcIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimDestIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimPLCType, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.dropDownListPlcType, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimTIAPlcName, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.dropDownListTIAPlcName, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.btnPlcSymbolUpload, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel2, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxSymFilterExpression, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.pictureBoxFilterExprValid, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.btnSymbolFilterApply, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 283);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Size = new System.Drawing.Size(912, 355);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 355);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -181);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 359);
            this.splitPanel2.Size = new System.Drawing.Size(912, 459);
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 198);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.09808613F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 181);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(912, 818);
            // 
            // textBoxPrimDestIPAddress
            // 
            this.textBoxPrimDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimDestIPAddress.Location = new System.Drawing.Point(125, 24);
            this.textBoxPrimDestIPAddress.Name = "textBoxPrimDestIPAddress";
            this.textBoxPrimDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimDestIPAddress.TabIndex = 44;
            this.textBoxPrimDestIPAddress.TabStop = false;
            this.textBoxPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimDestIPAddress_Validating);
            // 
            // textBoxPrimSrcIPAddress
            // 
            this.textBoxPrimSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimSrcIPAddress.Location = new System.Drawing.Point(329, 24);
            this.textBoxPrimSrcIPAddress.Name = "textBoxPrimSrcIPAddress";
            this.textBoxPrimSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimSrcIPAddress.TabIndex = 45;
            this.textBoxPrimSrcIPAddress.TabStop = false;
            this.textBoxPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimSrcIPAddress_Validating);
            // 
            // spinEditorPrimTCPPort
            // 
            this.spinEditorPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimTCPPort.Location = new System.Drawing.Point(502, 24);
            this.spinEditorPrimTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Name = "spinEditorPrimTCPPort";
            this.spinEditorPrimTCPPort.NullableValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimTCPPort.TabIndex = 46;
            this.spinEditorPrimTCPPort.TabStop = false;
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            // 
            // lblPrimDestIPAddr
            // 
            this.lblPrimDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimDestIPAddr.Location = new System.Drawing.Point(20, 26);
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.lblPrimDestIPAddr.Size = new System.Drawing.Size(87, 17);
            this.lblPrimDestIPAddr.TabIndex = 47;
            this.lblPrimDestIPAddr.Text = "Dest. IP Addr.:";
            // 
            // lblPrimSrcIPAddr
            // 
            this.lblPrimSrcIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSrcIPAddr.Location = new System.Drawing.Point(226, 26);
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            this.lblPrimSrcIPAddr.Size = new System.Drawing.Size(97, 17);
            this.lblPrimSrcIPAddr.TabIndex = 48;
            this.lblPrimSrcIPAddr.Text = "Source IP Addr.:";
            // 
            // lblPrimTCPPort
            // 
            this.lblPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimTCPPort.Location = new System.Drawing.Point(432, 26);
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            this.lblPrimTCPPort.Size = new System.Drawing.Size(61, 17);
            this.lblPrimTCPPort.TabIndex = 49;
            this.lblPrimTCPPort.Text = "TCP Port:";
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(33, 207);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            // 
            // 
            // 
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(33, 207, 768, 130);
            // 
            // radCollapsiblePanelBackupDevice.PanelContainer
            // 
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.checkBoxAutoBackToPrimary);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackSrcIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDestIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
            this.radCollapsiblePanelBackupDevice.TabIndex = 50;
            // 
            // lblBackDelay
            // 
            this.lblBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackDelay.Location = new System.Drawing.Point(644, 73);
            this.lblBackDelay.Name = "lblBackDelay";
            this.lblBackDelay.Size = new System.Drawing.Size(42, 17);
            this.lblBackDelay.TabIndex = 52;
            this.lblBackDelay.Text = "Delay:";
            // 
            // lblBackTimeout
            // 
            this.lblBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTimeout.Location = new System.Drawing.Point(644, 8);
            this.lblBackTimeout.Name = "lblBackTimeout";
            this.lblBackTimeout.Size = new System.Drawing.Size(55, 17);
            this.lblBackTimeout.TabIndex = 51;
            this.lblBackTimeout.Text = "Timeout:";
            // 
            // lblBackSrcIPAddr
            // 
            this.lblBackSrcIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSrcIPAddr.Location = new System.Drawing.Point(204, 8);
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            this.lblBackSrcIPAddr.Size = new System.Drawing.Size(113, 17);
            this.lblBackSrcIPAddr.TabIndex = 50;
            this.lblBackSrcIPAddr.Text = "Source IP Address:";
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackDelay.TabIndex = 49;
            this.textBoxBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDelay_Validating);
            // 
            // textBoxBackTimeout
            // 
            this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackTimeout.Location = new System.Drawing.Point(701, 6);
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
            this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackTimeout.TabIndex = 48;
            // 
            // checkBoxAutoBackToPrimary
            // 
            this.checkBoxAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAutoBackToPrimary.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxAutoBackToPrimary.Location = new System.Drawing.Point(421, 41);
            this.checkBoxAutoBackToPrimary.Name = "checkBoxAutoBackToPrimary";
            this.checkBoxAutoBackToPrimary.Size = new System.Drawing.Size(193, 17);
            this.checkBoxAutoBackToPrimary.TabIndex = 47;
            this.checkBoxAutoBackToPrimary.Text = "Switch autom. back to primary  ";
            this.checkBoxAutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxAutoBackToPrimary_CheckStateChanging);
            // 
            // spinEditorBackTCPPort
            // 
            this.spinEditorBackTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackTCPPort.Location = new System.Drawing.Point(490, 6);
            this.spinEditorBackTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Name = "spinEditorBackTCPPort";
            this.spinEditorBackTCPPort.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackTCPPort.TabIndex = 40;
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // lblBackTCPPort
            // 
            this.lblBackTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTCPPort.Location = new System.Drawing.Point(421, 8);
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            this.lblBackTCPPort.Size = new System.Drawing.Size(61, 17);
            this.lblBackTCPPort.TabIndex = 38;
            this.lblBackTCPPort.Text = "TCP Port:";
            // 
            // textBoxBackSrcIPAddress
            // 
            this.textBoxBackSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackSrcIPAddress.Location = new System.Drawing.Point(317, 6);
            this.textBoxBackSrcIPAddress.Name = "textBoxBackSrcIPAddress";
            this.textBoxBackSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackSrcIPAddress.TabIndex = 39;
            this.textBoxBackSrcIPAddress.TabStop = false;
            this.textBoxBackSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackSrcIPAddress_Validating);
            // 
            // textBoxBackDestIPAddress
            // 
            this.textBoxBackDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDestIPAddress.Location = new System.Drawing.Point(100, 6);
            this.textBoxBackDestIPAddress.Name = "textBoxBackDestIPAddress";
            this.textBoxBackDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackDestIPAddress.TabIndex = 36;
            this.textBoxBackDestIPAddress.TabStop = false;
            this.textBoxBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            this.lblBackDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackDestIPAddr.Location = new System.Drawing.Point(1, 8);
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            this.lblBackDestIPAddr.Size = new System.Drawing.Size(103, 17);
            this.lblBackDestIPAddr.TabIndex = 35;
            this.lblBackDestIPAddr.Text = "Dest. IP Address:";
            // 
            // spinEditorBackRetries
            // 
            this.spinEditorBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRetries.Location = new System.Drawing.Point(701, 39);
            this.spinEditorBackRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Name = "spinEditorBackRetries";
            this.spinEditorBackRetries.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Size = new System.Drawing.Size(59, 19);
            this.spinEditorBackRetries.TabIndex = 26;
            this.spinEditorBackRetries.TabStop = false;
            this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
            // 
            // lblBackRetries
            // 
            this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
            this.lblBackRetries.Name = "lblBackRetries";
            this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
            this.lblBackRetries.TabIndex = 22;
            this.lblBackRetries.Text = "Retries:";
            // 
            // dropDownListPlcType
            // 
            this.dropDownListPlcType.DropDownAnimationEnabled = false;
            this.dropDownListPlcType.Enabled = false;
            this.dropDownListPlcType.Font = new System.Drawing.Font("Arial", 9F);
            listDataItem1.Tag = "32";
            listDataItem1.Text = "S7-200";
            listDataItem2.Tag = "64";
            listDataItem2.Text = "S7-300/400";
            listDataItem3.Tag = "65";
            listDataItem3.Text = "S7-1500";
            listDataItem4.Tag = "128";
            listDataItem4.Text = "S7-1200";
            listDataItem5.Tag = "256";
            listDataItem5.Text = "!LOGO";
            listDataItem6.Tag = "2";
            listDataItem6.Text = "S5 via S5-LAN++";
            this.dropDownListPlcType.Items.Add(listDataItem1);
            this.dropDownListPlcType.Items.Add(listDataItem2);
            this.dropDownListPlcType.Items.Add(listDataItem3);
            this.dropDownListPlcType.Items.Add(listDataItem4);
            this.dropDownListPlcType.Items.Add(listDataItem5);
            this.dropDownListPlcType.Items.Add(listDataItem6);
            this.dropDownListPlcType.Location = new System.Drawing.Point(502, 57);
            this.dropDownListPlcType.Name = "dropDownListPlcType";
            this.dropDownListPlcType.Size = new System.Drawing.Size(95, 19);
            this.dropDownListPlcType.TabIndex = 52;
            this.dropDownListPlcType.Visible = false;
            this.dropDownListPlcType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPLCType_SelectedIndexChanging);
            // 
            // lblPrimPLCType
            // 
            this.lblPrimPLCType.Enabled = false;
            this.lblPrimPLCType.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimPLCType.Location = new System.Drawing.Point(432, 59);
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            this.lblPrimPLCType.Size = new System.Drawing.Size(65, 17);
            this.lblPrimPLCType.TabIndex = 51;
            this.lblPrimPLCType.Text = "PLC Type:";
            this.lblPrimPLCType.Visible = false;
            // 
            // lblPrimTIAPlcName
            // 
            this.lblPrimTIAPlcName.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimTIAPlcName.Location = new System.Drawing.Point(20, 59);
            this.lblPrimTIAPlcName.Name = "lblPrimTIAPlcName";
            this.lblPrimTIAPlcName.Size = new System.Drawing.Size(93, 17);
            this.lblPrimTIAPlcName.TabIndex = 53;
            this.lblPrimTIAPlcName.Text = "TIA PLC Name:";
            // 
            // dropDownListTIAPlcName
            // 
            this.dropDownListTIAPlcName.DropDownAnimationEnabled = false;
            this.dropDownListTIAPlcName.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListTIAPlcName.Location = new System.Drawing.Point(125, 57);
            this.dropDownListTIAPlcName.Name = "dropDownListTIAPlcName";
            this.dropDownListTIAPlcName.Size = new System.Drawing.Size(221, 19);
            this.dropDownListTIAPlcName.TabIndex = 54;
            this.dropDownListTIAPlcName.PopupOpening += new System.ComponentModel.CancelEventHandler(this.dropDownListTIAPlcName_PopupOpening);
            this.dropDownListTIAPlcName.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTIAPlcName_SelectedIndexChanging);
            // 
            // btnPlcSymbolUpload
            // 
            this.btnPlcSymbolUpload.Image = Properties.Resources.Device_Upload_24x24;
            this.btnPlcSymbolUpload.Location = new System.Drawing.Point(354, 54);
            this.btnPlcSymbolUpload.Name = "btnPlcSymbolUpload";
            this.btnPlcSymbolUpload.Size = new System.Drawing.Size(24, 24);
            this.btnPlcSymbolUpload.TabIndex = 55;
            this.btnPlcSymbolUpload.Text = "radButton1";
            this.btnPlcSymbolUpload.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnPlcSymbolUpload_ToolTipTextNeeded);
            this.btnPlcSymbolUpload.Click += new System.EventHandler(this.btnPlcSymbolUpload_Click);
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel2.Location = new System.Drawing.Point(20, 92);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(101, 17);
            this.radLabel2.TabIndex = 93;
            this.radLabel2.Text = "Sym. Filter Expr.:";
            // 
            // textBoxSymFilterExpression
            // 
            this.textBoxSymFilterExpression.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxSymFilterExpression.Location = new System.Drawing.Point(125, 90);
            this.textBoxSymFilterExpression.Name = "textBoxSymFilterExpression";
            this.textBoxSymFilterExpression.Size = new System.Drawing.Size(472, 19);
            this.textBoxSymFilterExpression.TabIndex = 94;
            this.textBoxSymFilterExpression.TabStop = false;
            this.textBoxSymFilterExpression.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSymFilterExpression_Validating);
            // 
            // pictureBoxFilterExprValid
            // 
            this.pictureBoxFilterExprValid.ErrorImage = Properties.Resources.Warning;
            this.pictureBoxFilterExprValid.Image = Properties.Resources.OK;
            this.pictureBoxFilterExprValid.Location = new System.Drawing.Point(598, 92);
            this.pictureBoxFilterExprValid.Name = "pictureBoxFilterExprValid";
            this.pictureBoxFilterExprValid.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFilterExprValid.TabIndex = 95;
            this.pictureBoxFilterExprValid.TabStop = false;
            // 
            // btnSymbolFilterApply
            // 
            this.btnSymbolFilterApply.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnSymbolFilterApply.Image = global::Userinterface.Properties.Resources.filter;
            this.btnSymbolFilterApply.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSymbolFilterApply.Location = new System.Drawing.Point(621, 89);
            this.btnSymbolFilterApply.Name = "btnSymbolFilterApply";
            this.btnSymbolFilterApply.Size = new System.Drawing.Size(20, 20);
            this.btnSymbolFilterApply.TabIndex = 96;
            this.btnSymbolFilterApply.TextWrap = true;
            this.btnSymbolFilterApply.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnSymbolFilterApply_ToolTipTextNeeded);
            this.btnSymbolFilterApply.Click += new System.EventHandler(this.btnSymbolFilterApply_Click);
            // 
            // FormDevCfg_TCP_TIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(912, 818);
            this.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.Name = "FormDevCfg_TCP_TIA";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDevCfg_TCP_TIA_FormClosed);
            this.Load += new System.EventHandler(this.FormDevCfg_TCP_TIA_Load);
            this.Controls.SetChildIndex(this.BasePanel, 0);
            this.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).EndInit();
            this.grpPrimDevSettings.ResumeLayout(false);
            this.grpPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).EndInit();
            this.groupBoxBackDevSettings.ResumeLayout(false);
            this.groupBoxBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTIAPlcName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTIAPlcName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlcSymbolUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSymFilterExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
