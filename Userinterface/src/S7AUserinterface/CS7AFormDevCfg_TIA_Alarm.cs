/*
 * Binds the settings of one alarm-receiving TIA device to the form's controls in both directions.
 * Device values flow into the controls through Initialize, Device_PropertyValueChanged,
 * Channel_PropertyValueChanged and the server notification handler. User edits flow out through
 * the Validating, ValueChanging, CheckStateChanging and SelectedIndexChanging handlers, which pass
 * each new value to device.ValidatePropertyValue and cancel the edit when it is rejected. The
 * shared initialization flag keeps the two directions apart: code that writes into controls sets
 * it, and each outgoing handler that checks it does nothing while it is set, so loaded values are
 * not sent back. The runtime constructor must run before Initialize, because it fills the PLC type
 * and timestamp lists whose item texts Initialize then selects by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using S7AClassLibrary;
using BriraVan;
using ICSUserinterface.BaseForms;
using System.Resources;
using S7AUserinterface.Properties;
using System.Drawing;
using System.Linq.Expressions;
using ICSErrorLogger;
using ICSUserinterface;
using ICSUserinterface.DeviceForms;
using Telerik.WinControls;

namespace S7AUserinterface
{
    /// <summary>
    /// Settings form for one alarm-receiving TIA device. It adds the primary address, port, PLC
    /// type, PLC name, symbol upload and alarm timestamp controls to the common device form, and
    /// hosts the backup device panel and the statistics control.
    /// </summary>
    public class CS7AFormDevCfg_TIA_Alarm : CICSFormDevCfg_Common
    {
        public CS7AFormDevCfg_TIA_Alarm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runtime constructor. The parameterless one above only builds the controls and does none
        /// of the wiring below.
        /// </summary>
        public CS7AFormDevCfg_TIA_Alarm(CICSFormMain parent)
            : base(parent)
        {
            // InitializeComponent must run first. It creates the backup panel, both drop-down
            // lists and the statistics control used below, and it adds the designer's PLC type
            // items that the next steps clear.
            InitializeComponent();

            // The backup panel is moved out of the form's own control list and into the backup
            // group box. It starts collapsed.
            Controls.Remove(collapsiblePanelBackupDevice);
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            collapsiblePanelBackupDevice.IsExpanded = false;

            // This clears the six items the designer added, so the list holds only the dictionary
            // entries. Each entry's Tag is the flag value cast to Int32, and
            // dropDownListPLCType_SelectedIndexChanging reads it back through that Tag.
            dropDownListPrimPLCType.Items.Clear();
            // Items are added in the dictionary's enumeration order, and each item's Text is the
            // dictionary key. InitializePlcType later assigns that same key to SelectedValue to
            // pick the matching entry.
            foreach (KeyValuePair<string, CS7ADevice_TIA_Alarm.EPrimaryPLCTypeFlags_t> curEmPair in CS7ADevice_TIA_Alarm.PlcType_Name2FlagDictionary)
            {
                var curItem = new Telerik.WinControls.UI.RadListDataItem();
                curItem.Text = curEmPair.Key;
                // Convert.ToInt32 in the selection handler reads this boxed Int32 back before it
                // is cast to the flag enum.
                curItem.Tag = (Int32)curEmPair.Value;
                dropDownListPrimPLCType.Items.Add(curItem);
            }

            // The timestamp list is built the same way. Its handler maps position 0 to the client
            // source and any other position to the server source, so the dictionary order must
            // match that mapping.
            dropDownListTimestampSource.Items.Clear();
            foreach (KeyValuePair<string, CS7ADevice_TIA_Alarm.ETimestampSourceFlags_t> curEmPair in CS7ADevice_TIA_Alarm.TimestampSource_Name2FlagDictionary)
            {
                var curItem = new Telerik.WinControls.UI.RadListDataItem();
                curItem.Text = curEmPair.Key;
                // The key becomes the item text that InitializeTimestampSource later selects
                // through the reverse lookup.
                curItem.Tag = (Int32)curEmPair.Value;
                dropDownListTimestampSource.Items.Add(curItem);
            }

            // One topic name is shared by the form and the statistics control, so both open the
            // same help page.
            string helpTopic = @"S7_1200_1500_Alarm";
            // This calls the override below, which registers the common controls through the base
            // class and then this form's own fields.
            AddHelpControls(helpTopic);
            userControlDevStat_TCP_TIA.AddHelpControls(helpTopic);
        }

        /// <summary>
        /// Loads every control from the device selected in the tree. The initialization flag stays
        /// set for the whole load, so the Validating and Changing handlers ignore the values
        /// written here. The finally block clears the flag even when loading throws, and any
        /// exception is only logged.
        /// </summary>
        public override void Initialize(UInt32 deviceID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
        {
            try
            {
                initialization = true;

                // The backup panel is passed to the base class along with the device ID and tree
                // node.
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);

                //Backup device
                txtBackDelay.Text = device.BackupDelay;
                // The delay and timeout are strings shown as text, while the retry count is an int
                // handed to the spin editor.
                spinEditorBackRetries.Value = device.BackupRetries;
                txtBackTimeout.Text = device.BackupReplyTimeout;

                //PLC Alarm specific configuration
                txtPrimDestIPAddr.Text = (device as CS7ADevice_TIA_Alarm).PrimaryIPAddr;
                // A device of another type makes this cast null, and the exception is caught
                // below. The controls after the failing line then keep their previous values.
                txtPrimSrcIPAddr.Text = (device as CS7ADevice_TIA_Alarm).PrimarySrcIPAddr;
                // The spin editor works in decimal, so the integer port is converted. For example,
                // 102 becomes 102m.
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TIA_Alarm).PrimaryPortNum);

                // The PLC type is selected from the device alone, so this runs before the channel
                // is checked.
                InitializePlcType();

                // Later code casts the channel to CS7AChannel_TIA_Alarm. A channel of any other
                // type is replaced by a new one built from the same driver object and handle.
                if ((device.Channel as CS7AChannel_TIA_Alarm) == null)
                {
                    device.Channel = new CS7AChannel_TIA_Alarm(device.Channel.DrvObject as CS7ADrv, device.Channel.Handle);
                }
                // This has to follow the channel replacement, because InitializePlcName casts
                // device.Channel to CS7AChannel_TIA_Alarm to read its symbol source.
                InitializePlcName();

                // The timestamp source and offset are loaded before the log checkbox. All three
                // are written while the flag is still set, so their Changing handlers validate
                // nothing.
                InitializeTimestampSource();
                spinEditorTSOffset.Value = Convert.ToDecimal((device as CS7ADevice_TIA_Alarm).TCPTiaAlarmTimestmpOffset);
                // The device stores alarm logging as a number. Only 1 shows as checked, and any
                // other value shows as unchecked.
                cbPrimLogAlarms.CheckState = ((device as CS7ADevice_TIA_Alarm).TCPTiaAlarmLog == 1) ? CheckState.Checked : CheckState.Unchecked;


                // The connection type read catches its own errors, so a failure there does not
                // skip the handler subscription below.
                InitializeConnectionTypeSpecificFields();

                // The handler is removed before it is added, so calling Initialize again never
                // leaves two subscriptions that would each fire.
                if (device.Channel != null)
                {
                    device.Channel.PropertyValueChanged -=
                        new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);

                    device.Channel.PropertyValueChanged +=
                        new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);
                }
            }
            catch (Exception ex)
            {
                // Errors from any step above end up here and appear only in the log viewer. The
                // user sees no dialog.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// Statistics updates are forwarded unchanged to the embedded statistics control.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject,
            CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            userControlDevStat_TCP_TIA.ProcessStatisticsObject(s7aObject, requestType);
        }

        /// <summary>
        /// Links each control and its label to a topic key under "Device_" plus the postfix. For
        /// example, "S7_1200_1500_Alarm" becomes "Device_S7_1200_1500_Alarm".
        /// </summary>
        protected override void AddHelpControls(string topicPostfix)
        {
            // The base version runs first, so the common controls get their help links before this
            // form's fields are added.
            base.AddHelpControls(topicPostfix);

            string deviceHelpTopic = @"Device_" + topicPostfix;

            // Each label shares its input control's key, so help resolves to the same topic from
            // either one. The upload button and the auto-switchback checkbox each have an entry of
            // their own.
            EvraBex.CHelpHandler.AddHelpControls(
                    deviceHelpTopic,
                    new Dictionary<Control, string> { 
                    { txtPrimDestIPAddr, "PRIM_PLC_IP_ADDRESS" }, 
                    { lblPrimDestIPAddr, "PRIM_PLC_IP_ADDRESS" },
                    { txtPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS" },
                    { lblPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS" },
                    { spinEditorPrimTCPPort, "PRIM_TCP_PORT" },
                    { lblPrimTCPPort, "PRIM_TCP_PORT" },
                    { dropDownListPrimTIAPlcName, "PRIM_TIA_PLC_NAME" },
                    { lblPrimTIAPlcName, "PRIM_TIA_PLC_NAME" },
                    { btnPlcSymbolUpload, "PRIM_UPLOAD_SYMBOLS" },
                    { dropDownListPrimPLCType, "PRIM_TIA_PLC_TYPE" },
                    { lblPrimPLCType, "PRIM_TIA_PLC_TYPE" },
                    // backup device 
                    { txtBackDestIPAddr, "BACK_PLC_IP_ADDRESS" }, 
                    { lblBackDestIPAddr, "BACK_PLC_IP_ADDRESS" },
                    { txtBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS" },
                    { lblBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS" },
                    { spinEditorBackTCPPort, "BACK_TCP_PORT" },
                    { lblBackTCPPort, "BACK_TCP_PORT" },
                    { cbPrimAutoBackToPrimary, "BACK_AUTO_SWITCHBACK_PRIM_DEVICE" }
                });
        }

        /// <summary>
        /// Pushes device property changes into the controls. If the base class already handled the
        /// property, this method stops there. The method always returns true.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // When the base class reports that it handled the property, the method returns before
            // the flag is pushed, so the stack stays balanced.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                return true;
            }

            // The current flag is saved on a stack rather than simply set and cleared. A nested
            // update then restores the outer caller's state instead of forcing it to false while
            // the outer update is still running.
            ourStack.Push(initialization);
            // With the flag set, the Validating and Changing handlers ignore the values written
            // below. Each branch compares e.Property.Name with the name GetPropertyName returns
            // for its lambda. Only the first match runs, and an unknown property writes nothing.
            initialization = true;

            //Backup device
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => device.BackupReplyTimeout))
            {
                txtBackTimeout.Text = device.BackupReplyTimeout;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => device.BackupDelay))
            {
                txtBackDelay.Text = device.BackupDelay;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<int>(() => device.BackupRetries))
            {
                spinEditorBackRetries.Value = device.BackupRetries;
            }

            //PLC Alarm specific configuration
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA_Alarm).PrimaryIPAddr))
            {
                // Each device property updates only its own control, so a change to one address
                // leaves the other address box as it is.
                txtPrimDestIPAddr.Text = (device as CS7ADevice_TIA_Alarm).PrimaryIPAddr;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => (device as CS7ADevice_TIA_Alarm).PrimarySrcIPAddr))
            {
                txtPrimSrcIPAddr.Text = (device as CS7ADevice_TIA_Alarm).PrimarySrcIPAddr;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<int>(() => (device as CS7ADevice_TIA_Alarm).PrimaryPortNum))
            {
                // The port is converted to decimal for the spin editor, as Initialize does.
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TIA_Alarm).PrimaryPortNum);
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<CS7ADevice_TIA_Alarm.EPrimaryPLCTypeNum_t>(() => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCTypeNum))
            {
                // The PLC type list is reselected from its flag through the name dictionary.
                InitializePlcType();
            }

            // The flag goes back to the value it had on entry. It stays true when this runs inside
            // Initialize, and it returns to false after a change that came from outside.
            initialization = (bool)ourStack.Pop();
            return true;

        }


        /// <summary>
        /// Removing each handler before adding it keeps a repeated Load from registering it twice.
        /// This includes the server event, which lives on the longer-lived parent.
        /// </summary>
        private void FormDevCfg_TIA_Alarm_Load(object sender, EventArgs e)

            {
                // All four address boxes, primary and backup, share one key handler.
                txtPrimDestIPAddr.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
                txtPrimDestIPAddr.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);

                txtPrimSrcIPAddr.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
                txtPrimSrcIPAddr.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);

                txtBackDestIPAddr.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
                txtBackDestIPAddr.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);

                txtBackSrcIPAddr.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
                txtBackSrcIPAddr.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);

                // The handler returns bool, which matches the
                // ServerObjectPropertyChangedEventHandler signature and the
                // ObjectPropertyChangedHelper delegate used for re-posting.
                parent.LogViewerServer.ServerObjectPropertyChanged -= new ServerObjectPropertyChangedEventHandler(Server_ObjectPropertyChanged);
                parent.LogViewerServer.ServerObjectPropertyChanged += new ServerObjectPropertyChangedEventHandler(Server_ObjectPropertyChanged);
            }

        /// <summary>
        /// If the flag has no name in the dictionary, the current selection is left as it is.
        /// </summary>
        private void InitializePlcType()
        {
            // TryGetKey is a reverse lookup that finds the name whose flag equals the device's
            // flag. The name matches an item's Text because the constructor used the keys as
            // texts. Every caller has the flag set, so the selection does not trigger validation.
            if (CS7ADevice_TIA_Alarm.PlcType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCTypeFlag, out string key))
            {
                dropDownListPrimPLCType.SelectedValue = key;
            }
        }

        /// <summary>
        /// Rebuilds the PLC name list according to the channel's symbol source. With include files,
        /// the list holds only the online name, is read-only, and the upload button is active.
        /// Otherwise the list holds the device's PLC names, null entries are skipped, the entry
        /// equal to the offline name is selected, and upload is disabled with a greyed-out icon.
        /// </summary>
        private void InitializePlcName()
        {
            // The cast relies on Initialize having replaced any channel of another type.
            if ((device.Channel as CS7AChannel_TIA_Alarm).TCPTIASymbolSourceNum == CS7AChannel_TIA_Alarm.ESymbolSourceTCPNum_t.eIncludeFiles)
            {
                dropDownListPrimTIAPlcName.Items.Clear();
                // In this mode the list holds exactly one entry, the online name, even if the
                // device also holds a PLC list.
                dropDownListPrimTIAPlcName.Items.Add((device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCNameOnline);
                dropDownListPrimTIAPlcName.SelectedValue = (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCNameOnline;
                dropDownListPrimTIAPlcName.ReadOnly = true;
                btnPlcSymbolUpload.Enabled = true;
                btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24;
            }
            else
            {
                dropDownListPrimTIAPlcName.Items.Clear();
                // A null list leaves the drop-down empty, while upload is still disabled below.
                if ((device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCList != null)
                {
                    foreach (string curPlcName in (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCList)
                    {
                        if (curPlcName != null)
                        {
                            dropDownListPrimTIAPlcName.Items.Add(curPlcName);
                            // If no entry matches the offline name, nothing is selected.
                            if (curPlcName == (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCNameOffline)
                            {
                                dropDownListPrimTIAPlcName.SelectedValue = curPlcName;
                            }
                        }
                    }
                }
                dropDownListPrimTIAPlcName.ReadOnly = false;
                btnPlcSymbolUpload.Enabled = false;
                btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24_greyed_out;
            }
        }

        /// <summary>
        /// Selects the timestamp entry whose name maps to the device's timestamp flag. An unknown
        /// flag leaves the selection unchanged, as in InitializePlcType.
        /// </summary>
        private void InitializeTimestampSource()
        {
            if (CS7ADevice_TIA_Alarm.TimestampSource_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TIA_Alarm).TCPTiaAlarmTimestmpSrcFlag, out string key))
            {
                dropDownListTimestampSource.SelectedValue = key;
            }
        }

        /// <summary>
        /// Server notifications can arrive off the UI thread. They are re-posted with BeginInvoke,
        /// which returns at once without waiting. A disposed form ignores them.
        /// </summary>
        private bool Server_ObjectPropertyChanged(object sender, CServerObjectPropertyChangedEventArgs e)
            {
                if (!IsDisposed)
                {
                    if (InvokeRequired)
                    {
                        // The delegate wraps this same method, so the re-posted call runs it again
                        // on the UI thread, where InvokeRequired is false and the work below is
                        // done.
                        BeginInvoke(new ObjectPropertyChangedHelper(Server_ObjectPropertyChanged), new object[] { sender, e });
                        // The caller gets true at once, before the UI thread has handled the
                        // notification.
                        return true;
                    }

                    // Only notifications for this device are acted on. They are skipped while an
                    // update is already in progress.
                    if (e.ObjectName == device.Name)
                    {
                        if (!initialization)
                        {
                            // The PLC list and online name are read again before the list is
                            // rebuilt from them.
                            device.GetPropertyValue(() => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCList);
                            // The list and online name are read before InitializePlcName, which
                            // builds the list from the device's current values.
                            device.GetPropertyValue(() => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCNameOnline);

                            // With the flag set, the selection made during the rebuild does not
                            // reach the SelectedIndexChanging handler, so there is no validation
                            // and no data block warning.
                            initialization = true;
                            InitializePlcName();
                            initialization = false;
                        }
                    }
                }
                // True is returned whether or not the notification concerned this device.
                return true;
            }


        /// <summary>
        /// Reacts to channel changes. A connection type change reloads that property. A symbol
        /// source change rebuilds the PLC name list with the flag saved and restored around it.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<CS7AChannel_TIA_Alarm.EConnTypeTCPNum_t>(
                () => (device.Channel as CS7AChannel_TIA_Alarm).TCPTIAConnTypeNum))
            {
                // A connection type change returns here, so the symbol source check below is not
                // reached for the same event.
                InitializeConnectionTypeSpecificFields();
                return true;
            }

            // The symbol source decides whether the list shows the online name or the offline
            // list. The flag is pushed rather than simply cleared, because this can fire during
            // Initialize or another update.
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<CS7AChannel_TIA_Alarm.ESymbolSourceTCPNum_t>(
                () => (device.Channel as CS7AChannel_TIA_Alarm).TCPTIASymbolSourceNum))
            {
                ourStack.Push(initialization);
                initialization = true;
                InitializePlcName();
                initialization = (bool)ourStack.Pop();
            }
            // True is returned for every property, including ones this handler ignores.
            return true;
        }

        /// <summary>
        /// A failed read here is logged rather than thrown, so Initialize and the channel handler
        /// can continue.
        /// </summary>
        private void InitializeConnectionTypeSpecificFields()
        {
            try
            {
                // Only the call matters here, because nothing in this method uses a returned
                // value.
                device.Channel.GetPropertyValue(
                        () => (device.Channel as CS7AChannel_TIA_Alarm).TCPTIAConnTypeNum);
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Runs when focus leaves the primary destination address box. GetCurrentObject is called
        /// before device is used, and a null device lets focus leave without any check.
        /// </summary>
        private void txtPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {

            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // A value is validated only when it differs from what the device already
                    // holds. This avoids an error message when focus leaves an unchanged box.
                    if ((device as CS7ADevice_TIA_Alarm).PrimaryIPAddr != txtPrimDestIPAddr.Text)
                    {
                        // Passing true to ValidatePropertyValue appears to apply the value to the
                        // device. If it is rejected, the errors are shown and e.Cancel keeps focus
                        // in the box.
                        if (!device.ValidatePropertyValue(true,
                            () => (device as CS7ADevice_TIA_Alarm).PrimaryIPAddr, txtPrimDestIPAddr.Text))
                        {
                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            // Setting false explicitly lets focus leave once the value is
                            // accepted.
                            e.Cancel = false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Same flow as the destination box: the value is compared first, then validated with true,
        /// and a rejection cancels the focus change.
        /// </summary>
        private void txtPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {

            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    if ((device as CS7ADevice_TIA_Alarm).PrimarySrcIPAddr != txtPrimSrcIPAddr.Text)
                    {
                        if (!device.ValidatePropertyValue(true,
                            () => (device as CS7ADevice_TIA_Alarm).PrimarySrcIPAddr, txtPrimSrcIPAddr.Text))
                        {
                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The spin editor limits the port to 1 to 65535. The device's validation can still reject
        /// a value inside that range.
        /// </summary>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            // Unlike the address boxes, every new value is validated, even one equal to the
            // device's current port. For example, e.NewValue 502m becomes 502 through
            // Convert.ToInt32, and a rejection keeps the previous value in the editor.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    if (!device.ValidatePropertyValue(true,
                        () => (device as CS7ADevice_TIA_Alarm).PrimaryPortNum, Convert.ToInt32(e.NewValue)))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }


        /// <summary>
        /// Runs before the PLC type selection moves. Validation is done against the item at the new
        /// position, not the current selection.
        /// </summary>
        private void dropDownListPLCType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // A negative position means there is no selection, so nothing is validated.
                    if (e.Position >= 0)
                    {
                        // The Tag holds the flag that the constructor stored as a boxed Int32. It
                        // is cast back to the flag enum before the number lookup.
                        CS7ADevice_TIA_Alarm.EPrimaryPLCTypeFlags_t curDeviceType =
                            (CS7ADevice_TIA_Alarm.EPrimaryPLCTypeFlags_t)Convert.ToInt32(this.dropDownListPrimPLCType.Items[e.Position].Tag);
                        // The device property takes the type number, not the flag. The flag from
                        // the Tag is therefore translated through PLCType_Num2FlagDictionary.
                        CS7ADevice_TIA_Alarm.PLCType_Num2FlagDictionary.TryGetKey(curDeviceType, out CS7ADevice_TIA_Alarm.EPrimaryPLCTypeNum_t curDevicetypeNum);
                        if (!device.ValidatePropertyValue(true,
                            () => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCTypeNum, curDevicetypeNum))
                        {
                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The list is refreshed each time it opens, so it shows the latest PLC names and offline
        /// choice. The flag is set so that rebuilding the list does not trigger the selection
        /// handler.
        /// </summary>
        private void dropDownListTIAPlcName_PopupOpening(object sender, CancelEventArgs e)
        {
            // device is used here without the null check the other handlers make after
            // GetCurrentObject.
            device.GetPropertyValue(() => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCList);
            device.GetPropertyValue(() => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCNameOffline);

            initialization = true;
            InitializePlcName();
            initialization = false;
        }

        /// <summary>
        /// Runs before the PLC name selection moves. The user confirms the change when data blocks
        /// exist, and the offline name is then validated with the chosen item's text.
        /// </summary>
        private void dropDownListTIAPlcName_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                // With include files, the list is read-only, so selections are not processed here.
                if ((device.Channel as CS7AChannel_TIA_Alarm).TCPTIASymbolSourceNum != CS7AChannel_TIA_Alarm.ESymbolSourceTCPNum_t.eIncludeFiles)
                {
                    GetCurrentObject();

                    if (device != null)
                    {
                        // A negative position means no item is being selected, so the user is not
                        // asked and nothing is validated.
                        if (e.Position >= 0)
                        {
                            // The default is Yes, so the user is asked only when data blocks
                            // exist.
                            DialogResult answer = DialogResult.Yes;
                            if (device.DataBlockList.Count > 0)
                            {
                                // MessageBoxDefaultButton.Button1 makes Yes the default button, so
                                // pressing Enter accepts the change.
                                answer = RadMessageBox.Show(this,
                                    Strings.SelectedSymbolsMightBeDeleted,
                                    Strings.SelectedSymbolsMightBeDeletedCaption,
                                    MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                            if (answer == DialogResult.Yes)
                            {
                                // The validated value is the item's Text, which InitializePlcName
                                // filled with the PLC name strings.
                                if (!device.ValidatePropertyValue(true,
                                    () => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCNameOffline, this.dropDownListPrimTIAPlcName.Items[e.Position].Text))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                else
                                {
                                    // After a new offline name is accepted, the in-use name is
                                    // read again.
                                    device.GetPropertyValue(() => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmPLCNameInUse);
                                    // The selection is allowed to move only after the offline name
                                    // has been accepted.
                                    e.Cancel = false;
                                }
                            }
                            else
                            {
                                // If the user declines, the selection change is cancelled.
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The upload is requested only in include-files mode, by setting the upload property to
        /// true through validation. A missing device or any exception is logged rather than shown.
        /// </summary>
        private void btnPlcSymbolUpload_Click(object sender, EventArgs e)
        {
            // The try covers the channel cast as well, so a channel of another type or a null
            // device is logged, not thrown.
            try
            {
                // Outside include-files mode the button is disabled, and a click does nothing
                // here.
                if ((device.Channel as CS7AChannel_TIA_Alarm).TCPTIASymbolSourceNum == CS7AChannel_TIA_Alarm.ESymbolSourceTCPNum_t.eIncludeFiles)
                {
                    GetCurrentObject();
                    if (device != null)
                    {
                        // Validating true on the upload property is the only request this handler
                        // makes. The result is not examined.
                        device.ValidatePropertyValue(true, () => ((device as CS7ADevice_TIA_Alarm).TCPTiaAlarmDeviceUpload), true);
                    }
                    else
                    {
                        // A null device after GetCurrentObject produces a log entry with no
                        // exception attached.
                        CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                             CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error, null, false);
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        private void btnPlcSymbolUpload_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // The text is read from the resource strings each time a tooltip is requested.
            e.ToolTipText = Strings.ToolTip_btnSymbolUpload;
        }

        private void txtBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {

            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {

                }
            }
        }

        private void txtBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {

            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {

                }
            }
        }

        private void spinEditorBackTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {

                }
            }
        }

        private void cbPrimAutoBackToPrimary_CheckStateChanging(object sender, Telerik.WinControls.UI.CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {

                }
            }
        }

        private void dropDownListTimestampSource_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                // There is no position check here. For example, position -1 is not 0 and so maps
                // to eServer, like position 1.
                if (device != null)
                {
                    // Position 0 selects the client source; every other position selects the
                    // server source.
                    if (!device.ValidatePropertyValue(true,
                        () => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmTimestmpSrcNum, e.Position == 0 ? CS7ADevice_TIA_Alarm.ETimestampSourceNum_t.eClient : CS7ADevice_TIA_Alarm.ETimestampSourceNum_t.eServer))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// The offset editor allows whole values from -12 to 12.
        /// </summary>
        private void spinEditorTimestampOffset_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            // Every new value is validated. A rejection keeps the previous offset shown.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    if (!device.ValidatePropertyValue(true,
                        () => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmTimestmpOffset, Convert.ToInt32(e.NewValue)))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// The log flag is validated as a short, so this checkbox shows the device value only
        /// through the mapping in Initialize.
        /// </summary>
        private void cbPrimLogAlarms_CheckStateChanging(object sender, Telerik.WinControls.UI.CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // The checkbox state is stored as a short: 1 for checked, 0 otherwise.
                    // Initialize reads it back the same way.
                    short enable = args.NewValue == CheckState.Checked ? (short)1 : (short)0;

                    if (!device.ValidatePropertyValue(true,
                        () => (device as CS7ADevice_TIA_Alarm).TCPTiaAlarmLog, enable))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        args.Cancel = true;
                    }
                    else
                    {
                        args.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Disposing components also releases the tooltip, which was created with this container.
        /// The base class then disposes the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls, applies the localized resources and subscribes most of the
        /// Validating, Changing, Click and Load handlers. The six PLC type items added here are
        /// replaced by the runtime constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_TIA_Alarm));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.cbPrimAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.txtBackSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPrimPLCType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTIAPlcName = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPrimTIAPlcName = new Telerik.WinControls.UI.RadDropDownList();
            this.btnPlcSymbolUpload = new Telerik.WinControls.UI.RadButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.userControlDevStat_TCP_TIA = new ICSUserinterface.DeviceForms.CUserControlDevStat_Symb();
            this.groupBoxAlarmSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.lblTSOffset = new Telerik.WinControls.UI.RadLabel();
            this.lblForward = new Telerik.WinControls.UI.RadLabel();
            this.lblClientTimestamp = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListTimestampSource = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorTSOffset = new Telerik.WinControls.UI.RadSpinEditor();
            this.cbPrimLogAlarms = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            this.collapsiblePanelDataBlocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.collapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimAutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTIAPlcName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimTIAPlcName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlcSymbolUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAlarmSettings)).BeginInit();
            this.groupBoxAlarmSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTSOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTSOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimLogAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrimDevSettings
            // 
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.Add(this.groupBoxAlarmSettings);
            this.gbPrimDevSettings.Controls.Add(this.btnPlcSymbolUpload);
            this.gbPrimDevSettings.Controls.Add(this.dropDownListPrimTIAPlcName);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTIAPlcName);
            this.gbPrimDevSettings.Controls.Add(this.dropDownListPrimPLCType);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimPLCType);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddr);
            this.toolTip.SetToolTip(this.gbPrimDevSettings, resources.GetString("gbPrimDevSettings.ToolTip"));
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimPLCType, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListPrimPLCType, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTIAPlcName, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListPrimTIAPlcName, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.btnPlcSymbolUpload, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.groupBoxAlarmSettings, 0);
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            this.toolTip.SetToolTip(this.gbBackDevSettings, resources.GetString("gbBackDevSettings.ToolTip"));
            // 
            // gbDataBlockList
            // 
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            this.toolTip.SetToolTip(this.gbDataBlockList, resources.GetString("gbDataBlockList.ToolTip"));
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            this.toolTip.SetToolTip(this.gbStatistics, resources.GetString("gbStatistics.ToolTip"));
            // 
            // collapsiblePanelDataBlocks
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks, "collapsiblePanelDataBlocks");
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            this.toolTip.SetToolTip(this.collapsiblePanelDataBlocks.PanelContainer, resources.GetString("collapsiblePanelDataBlocks.PanelContainer.ToolTip"));
            this.toolTip.SetToolTip(this.collapsiblePanelDataBlocks, resources.GetString("collapsiblePanelDataBlocks.ToolTip"));
            // 
            // collapsiblePanelStatistics
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 305);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_TCP_TIA);
            this.toolTip.SetToolTip(this.collapsiblePanelStatistics.PanelContainer, resources.GetString("collapsiblePanelStatistics.PanelContainer.ToolTip"));
            this.toolTip.SetToolTip(this.collapsiblePanelStatistics, resources.GetString("collapsiblePanelStatistics.ToolTip"));
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.toolTip.SetToolTip(this.splitContainer, resources.GetString("splitContainer.ToolTip"));
            // 
            // cbBackupEnabled
            // 
            resources.ApplyResources(this.cbBackupEnabled, "cbBackupEnabled");
            this.toolTip.SetToolTip(this.cbBackupEnabled, resources.GetString("cbBackupEnabled.ToolTip"));
            // 
            // collapsiblePanelBackupDevice
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 786, 130);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.cbPrimAutoBackToPrimary);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackSrcIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.toolTip.SetToolTip(this.collapsiblePanelBackupDevice.PanelContainer, resources.GetString("collapsiblePanelBackupDevice.PanelContainer.ToolTip"));
            this.toolTip.SetToolTip(this.collapsiblePanelBackupDevice, resources.GetString("collapsiblePanelBackupDevice.ToolTip"));
            // 
            // txtBackDelay
            // 
            resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
            this.toolTip.SetToolTip(this.txtBackDelay, resources.GetString("txtBackDelay.ToolTip"));
            // 
            // txtBackTimeout
            // 
            resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
            this.toolTip.SetToolTip(this.txtBackTimeout, resources.GetString("txtBackTimeout.ToolTip"));
            // 
            // spinEditorBackRetries
            // 
            resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
            this.toolTip.SetToolTip(this.spinEditorBackRetries, resources.GetString("spinEditorBackRetries.ToolTip"));
            // 
            // lblPrimRetries
            // 
            resources.ApplyResources(this.lblPrimRetries, "lblPrimRetries");
            this.toolTip.SetToolTip(this.lblPrimRetries, resources.GetString("lblPrimRetries.ToolTip"));
            // 
            // lblPrimTimeout
            // 
            resources.ApplyResources(this.lblPrimTimeout, "lblPrimTimeout");
            this.toolTip.SetToolTip(this.lblPrimTimeout, resources.GetString("lblPrimTimeout.ToolTip"));
            // 
            // lblPrimDelay
            // 
            resources.ApplyResources(this.lblPrimDelay, "lblPrimDelay");
            this.toolTip.SetToolTip(this.lblPrimDelay, resources.GetString("lblPrimDelay.ToolTip"));
            // 
            // spinEditorPrimRetries
            // 
            resources.ApplyResources(this.spinEditorPrimRetries, "spinEditorPrimRetries");
            this.toolTip.SetToolTip(this.spinEditorPrimRetries, resources.GetString("spinEditorPrimRetries.ToolTip"));
            // 
            // txtPrimTimeout
            // 
            resources.ApplyResources(this.txtPrimTimeout, "txtPrimTimeout");
            this.toolTip.SetToolTip(this.txtPrimTimeout, resources.GetString("txtPrimTimeout.ToolTip"));
            // 
            // txtPrimDelay
            // 
            resources.ApplyResources(this.txtPrimDelay, "txtPrimDelay");
            this.toolTip.SetToolTip(this.txtPrimDelay, resources.GetString("txtPrimDelay.ToolTip"));
            // 
            // lblBackTimeout
            // 
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            this.toolTip.SetToolTip(this.lblBackTimeout, resources.GetString("lblBackTimeout.ToolTip"));
            // 
            // lblBackRetries
            // 
            resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
            this.toolTip.SetToolTip(this.lblBackRetries, resources.GetString("lblBackRetries.ToolTip"));
            // 
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.toolTip.SetToolTip(this.lblBackDelay, resources.GetString("lblBackDelay.ToolTip"));
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 369);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -167);
            this.toolTip.SetToolTip(this.splitPanel1, resources.GetString("splitPanel1.ToolTip"));
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 182);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.3277778F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 236);
            this.toolTip.SetToolTip(this.splitPanel2, resources.GetString("splitPanel2.ToolTip"));
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.toolTip.SetToolTip(this.pnlBase, resources.GetString("pnlBase.ToolTip"));
            // 
            // lblBackSrcIPAddr
            // 
            resources.ApplyResources(this.lblBackSrcIPAddr, "lblBackSrcIPAddr");
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            this.toolTip.SetToolTip(this.lblBackSrcIPAddr, resources.GetString("lblBackSrcIPAddr.ToolTip"));
            // 
            // cbPrimAutoBackToPrimary
            // 
            resources.ApplyResources(this.cbPrimAutoBackToPrimary, "cbPrimAutoBackToPrimary");
            this.cbPrimAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPrimAutoBackToPrimary.Name = "cbPrimAutoBackToPrimary";
            this.toolTip.SetToolTip(this.cbPrimAutoBackToPrimary, resources.GetString("cbPrimAutoBackToPrimary.ToolTip"));
            this.cbPrimAutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimAutoBackToPrimary_CheckStateChanging);
            // 
            // spinEditorBackTCPPort
            // 
            resources.ApplyResources(this.spinEditorBackTCPPort, "spinEditorBackTCPPort");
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
            this.spinEditorBackTCPPort.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorBackTCPPort, resources.GetString("spinEditorBackTCPPort.ToolTip"));
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // lblBackTCPPort
            // 
            resources.ApplyResources(this.lblBackTCPPort, "lblBackTCPPort");
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            this.toolTip.SetToolTip(this.lblBackTCPPort, resources.GetString("lblBackTCPPort.ToolTip"));
            // 
            // txtBackSrcIPAddr
            // 
            resources.ApplyResources(this.txtBackSrcIPAddr, "txtBackSrcIPAddr");
            this.txtBackSrcIPAddr.Name = "txtBackSrcIPAddr";
            this.txtBackSrcIPAddr.TabStop = false;
            this.toolTip.SetToolTip(this.txtBackSrcIPAddr, resources.GetString("txtBackSrcIPAddr.ToolTip"));
            this.txtBackSrcIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSrcIPAddress_Validating);
            // 
            // txtBackDestIPAddr
            // 
            resources.ApplyResources(this.txtBackDestIPAddr, "txtBackDestIPAddr");
            this.txtBackDestIPAddr.Name = "txtBackDestIPAddr";
            this.txtBackDestIPAddr.TabStop = false;
            this.toolTip.SetToolTip(this.txtBackDestIPAddr, resources.GetString("txtBackDestIPAddr.ToolTip"));
            this.txtBackDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            this.toolTip.SetToolTip(this.lblBackDestIPAddr, resources.GetString("lblBackDestIPAddr.ToolTip"));
            // 
            // txtPrimDestIPAddr
            // 
            resources.ApplyResources(this.txtPrimDestIPAddr, "txtPrimDestIPAddr");
            this.txtPrimDestIPAddr.Name = "txtPrimDestIPAddr";
            this.txtPrimDestIPAddr.TabStop = false;
            this.toolTip.SetToolTip(this.txtPrimDestIPAddr, resources.GetString("txtPrimDestIPAddr.ToolTip"));
            this.txtPrimDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddress_Validating);
            // 
            // txtPrimSrcIPAddr
            // 
            resources.ApplyResources(this.txtPrimSrcIPAddr, "txtPrimSrcIPAddr");
            this.txtPrimSrcIPAddr.Name = "txtPrimSrcIPAddr";
            this.txtPrimSrcIPAddr.TabStop = false;
            this.toolTip.SetToolTip(this.txtPrimSrcIPAddr, resources.GetString("txtPrimSrcIPAddr.ToolTip"));
            this.txtPrimSrcIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSrcIPAddress_Validating);
            // 
            // spinEditorPrimTCPPort
            // 
            resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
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
            this.spinEditorPrimTCPPort.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorPrimTCPPort, resources.GetString("spinEditorPrimTCPPort.ToolTip"));
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.toolTip.SetToolTip(this.lblPrimDestIPAddr, resources.GetString("lblPrimDestIPAddr.ToolTip"));
            // 
            // lblPrimSrcIPAddr
            // 
            resources.ApplyResources(this.lblPrimSrcIPAddr, "lblPrimSrcIPAddr");
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            this.toolTip.SetToolTip(this.lblPrimSrcIPAddr, resources.GetString("lblPrimSrcIPAddr.ToolTip"));
            // 
            // lblPrimTCPPort
            // 
            resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            this.toolTip.SetToolTip(this.lblPrimTCPPort, resources.GetString("lblPrimTCPPort.ToolTip"));
            // 
            // dropDownListPrimPLCType
            // 
            resources.ApplyResources(this.dropDownListPrimPLCType, "dropDownListPrimPLCType");
            this.dropDownListPrimPLCType.DropDownAnimationEnabled = true;
            radListDataItem1.Tag = "32";
            resources.ApplyResources(radListDataItem1, "radListDataItem1");
            radListDataItem2.Tag = "64";
            resources.ApplyResources(radListDataItem2, "radListDataItem2");
            radListDataItem3.Tag = "65";
            resources.ApplyResources(radListDataItem3, "radListDataItem3");
            radListDataItem4.Tag = "128";
            resources.ApplyResources(radListDataItem4, "radListDataItem4");
            radListDataItem5.Tag = "256";
            resources.ApplyResources(radListDataItem5, "radListDataItem5");
            radListDataItem6.Tag = "2";
            resources.ApplyResources(radListDataItem6, "radListDataItem6");
            this.dropDownListPrimPLCType.Items.Add(radListDataItem1);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem2);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem3);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem4);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem5);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem6);
            this.dropDownListPrimPLCType.Name = "dropDownListPrimPLCType";
            this.toolTip.SetToolTip(this.dropDownListPrimPLCType, resources.GetString("dropDownListPrimPLCType.ToolTip"));
            this.dropDownListPrimPLCType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPLCType_SelectedIndexChanging);
            // 
            // lblPrimPLCType
            // 
            resources.ApplyResources(this.lblPrimPLCType, "lblPrimPLCType");
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            this.toolTip.SetToolTip(this.lblPrimPLCType, resources.GetString("lblPrimPLCType.ToolTip"));
            // 
            // lblPrimTIAPlcName
            // 
            resources.ApplyResources(this.lblPrimTIAPlcName, "lblPrimTIAPlcName");
            this.lblPrimTIAPlcName.Name = "lblPrimTIAPlcName";
            this.toolTip.SetToolTip(this.lblPrimTIAPlcName, resources.GetString("lblPrimTIAPlcName.ToolTip"));
            // 
            // dropDownListPrimTIAPlcName
            // 
            resources.ApplyResources(this.dropDownListPrimTIAPlcName, "dropDownListPrimTIAPlcName");
            this.dropDownListPrimTIAPlcName.DropDownAnimationEnabled = true;
            this.dropDownListPrimTIAPlcName.Name = "dropDownListPrimTIAPlcName";
            this.toolTip.SetToolTip(this.dropDownListPrimTIAPlcName, resources.GetString("dropDownListPrimTIAPlcName.ToolTip"));
            this.dropDownListPrimTIAPlcName.PopupOpening += new System.ComponentModel.CancelEventHandler(this.dropDownListTIAPlcName_PopupOpening);
            this.dropDownListPrimTIAPlcName.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTIAPlcName_SelectedIndexChanging);
            // 
            // btnPlcSymbolUpload
            // 
            resources.ApplyResources(this.btnPlcSymbolUpload, "btnPlcSymbolUpload");
            this.btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24;
            this.btnPlcSymbolUpload.Name = "btnPlcSymbolUpload";
            this.toolTip.SetToolTip(this.btnPlcSymbolUpload, resources.GetString("btnPlcSymbolUpload.ToolTip"));
            this.btnPlcSymbolUpload.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnPlcSymbolUpload_ToolTipTextNeeded);
            this.btnPlcSymbolUpload.Click += new System.EventHandler(this.btnPlcSymbolUpload_Click);
            // 
            // userControlDevStat_TCP_TIA
            // 
            resources.ApplyResources(this.userControlDevStat_TCP_TIA, "userControlDevStat_TCP_TIA");
            this.userControlDevStat_TCP_TIA.Name = "userControlDevStat_TCP_TIA";
            this.toolTip.SetToolTip(this.userControlDevStat_TCP_TIA, resources.GetString("userControlDevStat_TCP_TIA.ToolTip"));
            // 
            // groupBoxAlarmSettings
            // 
            resources.ApplyResources(this.groupBoxAlarmSettings, "groupBoxAlarmSettings");
            this.groupBoxAlarmSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxAlarmSettings.Controls.Add(this.lblTSOffset);
            this.groupBoxAlarmSettings.Controls.Add(this.lblForward);
            this.groupBoxAlarmSettings.Controls.Add(this.lblClientTimestamp);
            this.groupBoxAlarmSettings.Controls.Add(this.dropDownListTimestampSource);
            this.groupBoxAlarmSettings.Controls.Add(this.spinEditorTSOffset);
            this.groupBoxAlarmSettings.Controls.Add(this.cbPrimLogAlarms);
            this.groupBoxAlarmSettings.Name = "groupBoxAlarmSettings";
            this.toolTip.SetToolTip(this.groupBoxAlarmSettings, resources.GetString("groupBoxAlarmSettings.ToolTip"));
            // 
            // lblTSOffset
            // 
            resources.ApplyResources(this.lblTSOffset, "lblTSOffset");
            this.lblTSOffset.Name = "lblTSOffset";
            this.toolTip.SetToolTip(this.lblTSOffset, resources.GetString("lblTSOffset.ToolTip"));
            // 
            // lblForward
            // 
            resources.ApplyResources(this.lblForward, "lblForward");
            this.lblForward.Name = "lblForward";
            this.toolTip.SetToolTip(this.lblForward, resources.GetString("lblForward.ToolTip"));
            // 
            // lblClientTimestamp
            // 
            resources.ApplyResources(this.lblClientTimestamp, "lblClientTimestamp");
            this.lblClientTimestamp.Name = "lblClientTimestamp";
            this.toolTip.SetToolTip(this.lblClientTimestamp, resources.GetString("lblClientTimestamp.ToolTip"));
            // 
            // dropDownListTimestampSource
            // 
            resources.ApplyResources(this.dropDownListTimestampSource, "dropDownListTimestampSource");
            this.dropDownListTimestampSource.DropDownAnimationEnabled = true;
            this.dropDownListTimestampSource.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListTimestampSource.Name = "dropDownListTimestampSource";
            this.toolTip.SetToolTip(this.dropDownListTimestampSource, resources.GetString("dropDownListTimestampSource.ToolTip"));
            this.dropDownListTimestampSource.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTimestampSource_SelectedIndexChanging);
            // 
            // spinEditorTSOffset
            // 
            resources.ApplyResources(this.spinEditorTSOffset, "spinEditorTSOffset");
            this.spinEditorTSOffset.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditorTSOffset.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.spinEditorTSOffset.Name = "spinEditorTSOffset";
            this.spinEditorTSOffset.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorTSOffset.TabStop = false;
            this.toolTip.SetToolTip(this.spinEditorTSOffset, resources.GetString("spinEditorTSOffset.ToolTip"));
            this.spinEditorTSOffset.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorTSOffset.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimestampOffset_ValueChanging);
            // 
            // cbPrimLogAlarms
            // 
            resources.ApplyResources(this.cbPrimLogAlarms, "cbPrimLogAlarms");
            this.cbPrimLogAlarms.Name = "cbPrimLogAlarms";
            this.toolTip.SetToolTip(this.cbPrimLogAlarms, resources.GetString("cbPrimLogAlarms.ToolTip"));
            this.cbPrimLogAlarms.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimLogAlarms_CheckStateChanging);
            // 
            // CS7AFormDevCfg_TIA_Alarm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormDevCfg_TIA_Alarm";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.FormDevCfg_TIA_Alarm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            this.gbPrimDevSettings.ResumeLayout(false);
            this.gbPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            this.collapsiblePanelDataBlocks.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
            this.collapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimAutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTIAPlcName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimTIAPlcName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlcSymbolUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAlarmSettings)).EndInit();
            this.groupBoxAlarmSettings.ResumeLayout(false);
            this.groupBoxAlarmSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTSOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTSOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimLogAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddr;
        private Telerik.WinControls.UI.RadTextBox txtPrimSrcIPAddr;
        /// <summary>
        /// Limited to 1 to 65535, with a designer default of 255 that Initialize overwrites.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        /// <summary>
        /// Shown in the backup panel and linked to the auto-switchback help key, although the name
        /// starts with Prim.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox cbPrimAutoBackToPrimary;
        /// <summary>
        /// Limited to 1 to 65535, with a designer default of 1000.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadLabel lblBackTCPPort;
        private Telerik.WinControls.UI.RadTextBox txtBackSrcIPAddr;
        private Telerik.WinControls.UI.RadTextBox txtBackDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackSrcIPAddr;
        /// <summary>
        /// After construction, each item's Tag holds a PLC type flag as Int32, and each Text holds
        /// its dictionary name.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimPLCType;
        private Telerik.WinControls.UI.RadLabel lblPrimPLCType;
        private Telerik.WinControls.UI.RadLabel lblPrimTIAPlcName;
        /// <summary>
        /// Holds either the single online name or the device's PLC names, depending on the
        /// channel's symbol source.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimTIAPlcName;
        private Telerik.WinControls.UI.RadButton btnPlcSymbolUpload;
        /// <summary>
        /// Created with components, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Receives every statistics object forwarded by ProcessStatisticsObject and uses the same
        /// help topic as the form.
        /// </summary>
        private ICSUserinterface.DeviceForms.CUserControlDevStat_Symb userControlDevStat_TCP_TIA;
        private Telerik.WinControls.UI.RadGroupBox groupBoxAlarmSettings;
        private Telerik.WinControls.UI.RadLabel lblTSOffset;
        private Telerik.WinControls.UI.RadLabel lblForward;
        private Telerik.WinControls.UI.RadLabel lblClientTimestamp;
        /// <summary>
        /// The selection handler maps position 0 to the client source and any other position to the
        /// server source.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList dropDownListTimestampSource;
        /// <summary>
        /// Limited to -12 to 12, with a designer default of 2.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTSOffset;
        private Telerik.WinControls.UI.RadCheckBox cbPrimLogAlarms;
        /// <summary>
        /// Stays null until InitializeComponent assigns it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Matches the Server_ObjectPropertyChanged signature so that BeginInvoke can call it on
        /// the UI thread.
        /// </summary>
        private delegate bool ObjectPropertyChangedHelper(object sender, CServerObjectPropertyChangedEventArgs e);
    }
}
