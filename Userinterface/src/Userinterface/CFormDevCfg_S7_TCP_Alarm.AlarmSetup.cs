/*
 * Drives the alarm device page of the S7 TCP configuration form. It fills the PLC program and
 * timestamp source dropdowns from the device object and adds four numeric ID and length columns to
 * the data block grid under a second column group. Property-change notifications from data blocks
 * and the channel are pushed back into grid cells, column formats and the connection resource
 * fields. Handlers for the IP addresses, TCP port and PLC type first refresh `device` with
 * GetCurrentObject, then ask the device to validate the new value, and cancel the edit with a
 * message box when it fails. The shared `initialization` flag marks programmatic control updates,
 * and every input handler here skips validation while it is set.
 */
namespace Userinterface
{
    using ICSErrorLogger;
    using S7AClassLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    using Userinterface.Properties;

    /// <summary>
    /// Opens the Tabpage in D&S window for S7 TCP alarm device creation/configuration
    /// </summary>
    public partial class CFormDevCfg_S7_TCP_Alarm : CFormDevCfg_Common
    {
        /// <summary>
        /// Initializes PLCProg dropdown list.
        /// </summary>
        private void InitializePlcProgName()
        {
            // Clearing first means a repeated call rebuilds the list instead of appending
            // duplicates. An entry is selected only when it equals the device's current program;
            // if none matches, this method selects nothing.
            dropDownListStep7PlcProgName.Items.Clear();

            foreach (string sPLCProgName in ((CS7ADevice_Alarm)this.device).TCPS7AlarmStep7ProgList)
            {
                // Null entries in the program list are neither shown nor compared with the current
                // program.
                if (sPLCProgName != null)
                {
                    this.dropDownListStep7PlcProgName.Items.Add(sPLCProgName);
                    if (sPLCProgName == ((CS7ADevice_Alarm)this.device).TCPS7AlarmStep7Prog)
                    {
                        this.dropDownListStep7PlcProgName.SelectedValue = sPLCProgName;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the Timestamp source dropdown list
        /// </summary>
        private void InitializeTimestampSource()
        {
            // The dictionary is searched in reverse, from the device's flag value back to its
            // display name. If the flag has no name, TryGetKey fails and the dropdown keeps
            // whatever selection it already had.
            string sSource;
            //retrieve string representation for Enum-Value
            if (CS7ADevice_Alarm.TimestampSource_Name2FlagDictionary.TryGetKey(((CS7ADevice_Alarm)this.device).TCPS7AlarmTimestampSrcFlag, out sSource))
            {
                this.dropDownListTimestampSource.SelectedValue = sSource;
            }
        }

        /// <summary>
        /// Creates IO specific columns which show ID to use together with ID-XML file by
        /// client ... file is created with same wizard
        /// </summary>
        private void AddAlmSpecificColumnsToGridView()
        {
            #region Upper ID Word
            // Column with IO Specific Alarm data
            this.gridViewDecimalColumnAlmIDUpperWord = new GridViewDecimalColumn();
            // The CN_* names are the keys used later to reach these cells by name, both for the
            // column group below and in DataBlock_PropertyValueChanged.
            this.gridViewDecimalColumnAlmIDUpperWord.Name = CN_ALM_UPPER_ID;
            this.gridViewDecimalColumnAlmIDUpperWord.HeaderText = Strings.AlarmIDUpperWord_HeaderText;
            this.gridViewDecimalColumnAlmIDUpperWord.Width = 120;
            this.gridViewDecimalColumnAlmIDUpperWord.TextAlignment = ContentAlignment.MiddleRight;

            // A format number of 1 shows IDs in hexadecimal and any other value, or a missing
            // channel, shows decimal; for example 255 displays as "FF" with {0:X} and as "255"
            // with {0:D}. Channel_PropertyValueChanged applies the same rule when the format
            // changes later, so the two places must stay in step.
            if(this.device.Channel != null && ((CS7AChannel_Alarm)this.device.Channel).TCPS7AlarmIDFormatNum == 1)
            {
                this.gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:X}";
            }
            else
            {
                this.gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:D}";
            }
            // An int type with the range 0 to 65535 keeps each ID within one 16-bit word; 65535 is
            // shown as "FFFF" in hex mode.
            this.gridViewDecimalColumnAlmIDUpperWord.DataType = typeof(int);
            this.gridViewDecimalColumnAlmIDUpperWord.Minimum = 0;
            this.gridViewDecimalColumnAlmIDUpperWord.Maximum = 65535;
            this.gridViewDecimalColumnAlmIDUpperWord.DecimalPlaces = 0;
            #endregion

            #region IO Specific Alarm ID Start
            // Column with IO Specific Signal ID
            this.gridViewDecimalColumnAlmIDStartIndex = new GridViewDecimalColumn();
            this.gridViewDecimalColumnAlmIDStartIndex.Name = CN_ALM_START_ID;
            this.gridViewDecimalColumnAlmIDStartIndex.HeaderText = Strings.StartAlarmID_HeaderText;
            this.gridViewDecimalColumnAlmIDStartIndex.Width = 120;
            this.gridViewDecimalColumnAlmIDStartIndex.TextAlignment = ContentAlignment.MiddleRight;

            // Same hex or decimal choice as the upper word column, so all three ID columns always
            // share one display format.
            if(this.device.Channel != null && ((CS7AChannel_Alarm)this.device.Channel).TCPS7AlarmIDFormatNum == 1)
            {
                this.gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:X}";
            }
            else
            {
                this.gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:D}";
            }
            this.gridViewDecimalColumnAlmIDStartIndex.DataType = typeof(int);
            this.gridViewDecimalColumnAlmIDStartIndex.Minimum = 0;
            this.gridViewDecimalColumnAlmIDStartIndex.Maximum = 65535;
            this.gridViewDecimalColumnAlmIDStartIndex.DecimalPlaces = 0;
            #endregion

            #region IO Specific Alarm ID End
            // Column with IO Specific Signal ID
            this.gridViewDecimalColumnAlmIDEndIndex = new GridViewDecimalColumn();
            this.gridViewDecimalColumnAlmIDEndIndex.Name = CN_ALM_END_ID;
            this.gridViewDecimalColumnAlmIDEndIndex.HeaderText = Strings.EndAlarmID_HeaderText;
            this.gridViewDecimalColumnAlmIDEndIndex.Width = 120;
            this.gridViewDecimalColumnAlmIDEndIndex.TextAlignment = ContentAlignment.MiddleRight;

            // Same format rule as the other two ID columns.
            if (this.device.Channel != null && ((CS7AChannel_Alarm)this.device.Channel).TCPS7AlarmIDFormatNum == 1)
            {
                this.gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:X}";
            }
            else
            {
                this.gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:D}";
            }
            this.gridViewDecimalColumnAlmIDEndIndex.DataType = typeof(int);
            this.gridViewDecimalColumnAlmIDEndIndex.Minimum = 0;
            this.gridViewDecimalColumnAlmIDEndIndex.Maximum = 65535;
            this.gridViewDecimalColumnAlmIDEndIndex.DecimalPlaces = 0;
            // The end ID is not typed by the user; its cell is filled from the data block's
            // EndAddressNum when DataBlock_PropertyValueChanged reports that property.
            this.gridViewDecimalColumnAlmIDEndIndex.ReadOnly = true;
            #endregion

            #region Length
            // Length
            this.gridViewDecimalColumnLength = new GridViewDecimalColumn();
            this.gridViewDecimalColumnLength.Name = CN_DB_LENGTH;
            this.gridViewDecimalColumnLength.HeaderText = Strings.Length_HeaderText;
            this.gridViewDecimalColumnLength.Width = 50;
            this.gridViewDecimalColumnLength.TextAlignment = ContentAlignment.MiddleRight;
            // Length is limited to 0 through 1024 with no decimals. No DataType is set here,
            // unlike the ID columns, so the column keeps its default type.
            this.gridViewDecimalColumnLength.Minimum = 0;
            this.gridViewDecimalColumnLength.Maximum = 1024;
            this.gridViewDecimalColumnLength.DecimalPlaces = 0;
            #endregion

            // Zur Liste der Datenblöcke Spalten hinzufügen
            this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
            {
                this.gridViewDecimalColumnAlmIDUpperWord,
                this.gridViewDecimalColumnAlmIDStartIndex,
                this.gridViewDecimalColumnAlmIDEndIndex, 
                this.gridViewDecimalColumnLength
            });

            // this column group contains Column under "IOAddressSetup".
            this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup(Strings.IOAddressSetup));

            // Add a row to this column group and it contains Columns from alarm id upper word to length under "IO Address Setup".
            this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
            // Index 1 is the group added just above only if exactly one group already exists at
            // index 0. The lookups by CN name need the columns to be in the grid, so the AddRange
            // call must run before these lines.
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_ALM_UPPER_ID].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_ALM_START_ID].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_ALM_END_ID].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_LENGTH].Name);

            // Füge Eventhandler hinzu
            this.gridViewDataBlocks.CellEditorInitialized += new GridViewCellEventHandler(this.radGridViewDataBlocks_CellEditorInitialized);
        }

        /// <summary>
        /// Nimmt Änderungen an den Werten, die in der Liste der Datenblockeinträge angezeigt werden, vor.  
        /// Der Rückgabewert gibt an, ob der Wert bearbeitet wurde (true) ansonsten false.
        /// </summary>
        /// <param name="sender">Objects which sends the event</param>
        /// <param name="e">Event Arguments</param>
        /// <returns>true, falls der Wert bearbeitet wurde, ansonsten false</returns>
        private bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Starts as true and becomes false only when the base class did not handle the change
            // and the property is none of the four mapped here. A missing row or a change already
            // handled by the base class also returns true.
            bool bHandled = true;               // Variable d. Rückgabewert

            // Set while cells are written so that handlers checking this flag treat the writes as
            // programmatic. It is cleared again just before returning.
            this.initialization = true;

            // The `as` cast yields null when the looked-up object is not an alarm data block.
            CS7ADataBlock_Alarm oDB = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADataBlock_Alarm;

            // Suche die Zeile, die dem Datenblock entspricht, in der GridView
            GridViewRowInfo oRowInfo = null;
            foreach (GridViewRowInfo oGridRow in this.gridViewDataBlocks.Rows)
            {
                // Rows are matched by reference identity of their Tag, so only the row that holds
                // this exact data block object is updated.
                if (Object.ReferenceEquals(oGridRow.Tag, oDB))
                {
                    oRowInfo = oGridRow;
                    break;
                }
            }

            // When no row holds the data block, nothing is written and the method returns true.
            if (oRowInfo != null)
            {
                //falls bereits von oberer Klasse behandelt
                if (!base.DataBlock_PropertyValueChanged(sender, e))
                {
                    // The lambda only supplies the property name to compare against. The cell
                    // value is then read from the data block itself; for example, a
                    // StartAddressNum change writes that number into the start ID cell of the
                    // matching row.
                    if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => oDB.EventIdUpperWordNum))
                    {
                        oRowInfo.Cells[CN_ALM_UPPER_ID].Value = oDB.EventIdUpperWordNum;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => oDB.StartAddressNum))
                    {
                        oRowInfo.Cells[CN_ALM_START_ID].Value = oDB.StartAddressNum;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => oDB.EndAddressNum))
                    {
                        oRowInfo.Cells[CN_ALM_END_ID].Value = oDB.EndAddressNum;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => oDB.Length))
                    {
                        oRowInfo.Cells[CN_DB_LENGTH].Value = oDB.Length;
                    }
                    else
                    {
                        // Returning false lets the caller go on evaluating properties that neither
                        // this class nor the base class maps to a grid cell.
                        bHandled = false;
                    }
                }
            }

            this.initialization = false;
            return bHandled;
        }

        /// <summary>
        /// Handler for reporting changed values of the shown channel
        /// </summary>
        /// <param name="sender">Objects which sends the event</param>
        /// <param name="e">Event Arguments</param>
        /// <returns>true, falls der Wert bearbeitet wurde, ansonsten false</returns>
        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The two checks are independent, and the method returns true whatever the property
            // name. A connection type of OP reloads the whole dock window for the driver object.
            // Any other type only refreshes the primary connection resource fields.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (this.device.Channel as CS7AChannel_Alarm).ConnTypeTCPNum))
            {
                // Verbindungstyp hat sich geändert
                if (this.device.Channel != null && ((CS7AChannel_Alarm)this.device.Channel).ConnTypeTCPNum == EConnTypeTCPNum_t.OP)
                {
                    // dann muss gesamter Dockingframe neu initialisiert werden
                    this.OnReloadDockWindow(this.device.DrvObjectID);
                }
                else
                {
                    this.InitializeConnectionTypeSpecificFields();
                }
            }

            // This keeps the three ID column formats in step with the rule used when the columns
            // were created. The length column is not affected.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (this.device.Channel as CS7AChannel_Alarm).TCPS7AlarmIDFormatNum))
            {
                if(this.device.Channel != null && ((CS7AChannel_Alarm)this.device.Channel).TCPS7AlarmIDFormatNum == 1)
                {
                    this.gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:X}";
                    this.gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:X}";
                    this.gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:X}";
                }
                else
                {
                    this.gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:D}";
                    this.gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:D}";
                    this.gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:D}";
                }
            }

            // Wird vom Aufrufer weiter ausgewertet, wenn false zurückgegeben wird.
            return true;
        }

        /// <summary>
        /// Initializes fields which are connection type specific
        /// </summary>
        private void InitializeConnectionTypeSpecificFields()
        {
            try
            {
                this.device.Channel.GetPropertyValue(() => (this.device.Channel as CS7AChannel_Alarm).ConnTypeTCPNum);
                // Only the OT connection type enables the primary resource editor and loads the
                // device's PrimaryResID into it. Every other type disables the editor and resets
                // it to 0.
                if ((this.device.Channel as CS7AChannel_Alarm).ConnTypeTCPNum == EConnTypeTCPNum_t.OT)
                {
                    this.lblPrimConnResource.Enabled = true;
                    this.spinEditorConnResource.Enabled = true;

                    // The spin editor holds a decimal value, so the resource ID is converted
                    // before it is assigned.
                    this.spinEditorConnResource.Value = Convert.ToDecimal((this.device as CS7ADevice_Alarm).PrimaryResID);
                }
                else
                {
                    this.lblPrimConnResource.Enabled = false;
                    this.spinEditorConnResource.Enabled = false;
                    spinEditorConnResource.Value = 0;
                }
            }
            catch (Exception e)
            {
                // Exceptions from this block are written to the log viewer and not rethrown, so
                // the label and spin editor can be left partly updated.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), e, false);
            }
        }

        /// <summary>
        /// Methode überprüft die übergebene IP Adresse, die ein Server benutzt. 
        /// </summary>
        /// <param name="sender">Objects which sends the event</param>
        /// <param name="e">Event Arguments</param>
        private void txtPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // Programmatic updates made while `initialization` is set skip validation entirely.
            if (!this.initialization)
            {
                // Refreshes `device` before the comparison so the check runs against the currently
                // selected object.
                this.GetCurrentObject();
                // Validation runs only when the text differs from the stored address. Leaving the
                // field unchanged is accepted without calling the device.
                if (this.device != null && (this.device as CS7ADevice_Alarm).PrimaryIPAddr != txtPrimDestIPAddress.Text)
                {
                    
                    /* Um TextBoxen auch validieren zu können, z.B. im Fall eines leeren Strings, wird der Code
                       für das Aktualisieren der Message Properties hierher verschoben, da ansonsten _alle_ leeren
                       Textboxen mit der Warnung versehen würden. */
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_Alarm).PrimaryIPAddr, txtPrimDestIPAddress.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // When the device recorded property errors, the message shown comes from
                        // the first entry. Otherwise a generic invalid-address text is used.
                        if (this.device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.PrimIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        // Setting Cancel in a Validating handler keeps focus in the text box until
                        // a valid address is entered.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Überprüft die als primäre Source IP Adresse angegebene IP Adresse.
        /// </summary>
        /// <param name="sender">Objects which sends the event</param>
        /// <param name="e">Event Arguments.</param>
        private void txtPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                // Same flow as the destination address: compare with the stored value, validate on
                // the device, and on failure show the device's first error or a generic text.
                if (this.device != null && (this.device as CS7ADevice_Alarm).PrimarySrcIPAddr != txtPrimSrcIPAddress.Text)
                {
                    
                    /* Um TextBoxen auch validieren zu können, z.B. im Fall eines leeren Strings, wird der Code
                       für das Aktualisieren der Message Properties hierher verschoben, da ansonsten _alle_ leeren
                       Textboxen mit der Warnung versehen würden. */
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_Alarm).PrimarySrcIPAddr, txtPrimSrcIPAddress.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (this.device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            // This is the fallback text used when the device recorded no property
                            // error.
                            RadMessageBox.Show(this, Strings.PrimSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ändert die primäre Port Nummer
        /// </summary>
        /// <param name="sender">Objects which sends the event</param>
        /// <param name="e">Event Arguments.</param>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // The proposed value is validated as a string before the spin editor commits
                    // it. Unlike the text box handlers, this check runs even when the new value
                    // equals the stored port.
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_Alarm).PrimaryPort, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (this.device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.PrimTCPPortValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        // Cancelling the ValueChanging event keeps the editor at its previous port
                        // value.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Methode nimmt Änderung am gewählten SPS Typen über die DropDown Liste vor. /
        /// Original Name: onPrimPLCTypeSelect
        /// </summary>
        /// <param name="sender">Wird nicht verwendet.</param>
        /// <param name="e">Event Argument.</param>
        private void dropDownListPrimPLCType_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // A negative position means no item is being selected, so the change goes
                    // through without validation.
                    if (e.Position >= 0)
                    {
                        // The item's Tag holds the PLC type flag. It is converted to int and cast
                        // to the flag enum, then looked up in reverse to get the number enum that
                        // the device property uses.
                        CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t eType = (CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t)Convert.ToInt32(this.dropDownListPrimPlcType.Items[e.Position].Tag);
                        CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t eTypeNum; 
                        CS7ADevice_Alarm.PLCType_Num2FlagDictionary.TryGetKey(eType, out eTypeNum);

                        // The value validated is the number enum from the lookup, not the flag
                        // stored in the Tag.
                        if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_Alarm).PrimaryPLCTypeNum, eTypeNum))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            if (this.device.PropertiesWithErrors.Count > 0)
                            {
                                this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                RadMessageBox.Show(this, Strings.PrimPLCTypeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }

                            // Cancelling the position change keeps the previous PLC type selected
                            // in the dropdown.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
    }
}
