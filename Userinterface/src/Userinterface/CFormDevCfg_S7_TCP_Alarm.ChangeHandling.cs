/*
 * Keeps an S7 TCP alarm device configuration form in step with its device object, and checks edits
 * made in the data block grid. Device_PropertyValueChanged first offers each change to the base
 * handler. If the base does not handle it, the handler matches the changed property name to one
 * control and copies the device value into it. While it does so, the shared initialization flag is
 * set, so the grid's ValueChanging handler skips validation for these writes. That grid handler
 * finds the edited column from the editor type and checks the new value against the current row's
 * data block, cancelling the edit on failure. Load and FormClosed attach and detach event
 * handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;




namespace Userinterface
{
    public partial class CFormDevCfg_S7_TCP_Alarm : CFormDevCfg_Common
    {
        #region property change -------------------------------

        //------------------------------------------------------------------------
        /// <summary>
        /// property change handler
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">data part of the event</param>
        /// <returns>flag indicating the property change was covered and no additional action to be performed</returns>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // When the base handler reports the property as covered, this method returns at once
            // and neither the flag nor the stack is touched.
            if (base.Device_PropertyValueChanged(sender, e)) return true; // property covered

            ourStack.Push(initialization);
            // While this is true, gridViewDataBlocks_ValueChanging does no validation, so the
            // form's own writes into controls are not treated as user edits.
            initialization = true;


            // ... backup time out
            if ( e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => device.BackupReplyTimeout))
            {
                txtBackTimeout.Text = device.BackupReplyTimeout;
            }
            // ... backup delay
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => device.BackupDelay))
            {
                txtBackDelay.Text = device.BackupDelay;
            }
            // ... backup retries
            else if ( e.Property.Name  ==  CS7AObjectBase.GetPropertyName<Int32>(() => device.BackupRetries))
            {
                // BackupRetries is already an Int32, so it goes straight into the numeric spin
                // editor without any string conversion.
                spinEditorBackRetries.Value = device.BackupRetries;
            }
            // ... IP address primary destination
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => ((device as CS7ADevice_Alarm).PrimaryIPAddr)))
            {
                // Each branch compares the changed name with the name taken from a lambda over the
                // property, so a renamed property still matches. The device is cast to
                // CS7ADevice_Alarm inside every branch that reads alarm-specific values.
                txtPrimDestIPAddress.Text = (device as CS7ADevice_Alarm).PrimaryIPAddr;
            }
            // ... IP address primary source
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).PrimarySrcIPAddr))
            {
                txtPrimSrcIPAddress.Text = (device as CS7ADevice_Alarm).PrimarySrcIPAddr;
            }
            // ... IP  primary port
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).PrimaryPort))
            {
                // The port is held as a string and converted for the spin editor: "102" becomes
                // 102m, a null string becomes 0, and text that is not numeric makes
                // Convert.ToDecimal throw.
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimaryPort);
            }
            // ... PLC type
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t>(() => (device as CS7ADevice_Alarm).PrimaryPLCTypeNum))
            {
                // The PLC type is not copied directly. InitializePlcType converts the device's PLC
                // type flag into the display name the drop-down list expects.
                InitializePlcType();
            }
            // ... rack
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).PrimaryRack))
            {
                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimaryRack);
            }
            // ... slot
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).PrimarySlot))
            {
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimarySlot);
            }
            // ... connection resource
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).PrimaryResID))
            {
                spinEditorConnResource.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimaryResID);
            }


            // ... IP address backup destination
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).BackupIPAddr))
            {
                txtBackDestIPAddress.Text = (device as CS7ADevice_Alarm).BackupIPAddr;
            }
            // ... IP address backup source
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).BackupSrcIPAddr))
            {
                txtBackSrcIPAddress.Text = (device as CS7ADevice_Alarm).BackupSrcIPAddr;
            }
            // ... IP port backup
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).BackupPort))
            {
                spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupPort);
            }
            // ... rack
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).BackupRack))
            {
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupRack);
            }
            // ... slot
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_Alarm).BackupSlot))
            {
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupSlot);
            }
            // ... auto switch back to primary
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<Int16>(() => (device as CS7ADevice_Alarm).AutoSwitchBack))
            {
                // The Int16 flag counts as Checked only when it equals exactly 1. Values such as
                // 0, 2 or -1 all show Unchecked.
                cbBack_AutoBackToPrimary.CheckState = ((device as CS7ADevice_Alarm).AutoSwitchBack  ==  1 ? CheckState.Checked : CheckState.Unchecked);
            }
            // ... H Series auto switch back
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<Int16>(() => (device as CS7ADevice_Alarm).H_SeriesASB))
            {
                cbBack_H_AutoBackToMaster.CheckState = ((device as CS7ADevice_Alarm).H_SeriesASB  ==  1 ? CheckState.Checked : CheckState.Unchecked);
            }
            // ... H Series auto connect
            else if (e.Property.Name  ==  CS7AObjectBase.GetPropertyName<Int16>(() => (device as CS7ADevice_Alarm).H_Series))
            {
                cbBack_H_AutoConnToMaster.CheckState = ((device as CS7ADevice_Alarm).H_Series  ==  1 ? CheckState.Checked : CheckState.Unchecked);
            }


            // Restores the saved value instead of forcing false, so a caller that was already
            // initializing stays in that mode.
            initialization = (bool)ourStack.Pop();

            // Returns true whether or not any branch matched, so every property that gets this far
            // counts as handled.
            return (true);
        } // Device_PropertyValueChanged

        #endregion property change ----------------------------


        #region change by user ----------------------------------

        //------------------------------------------------------------------------
        /// <summary>
        /// causes validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Any exception in this handler is logged and swallowed. The edit then goes ahead
            // unless e.Cancel was already set.
            try
            {
                // The base handler runs first, even during initialization, before any
                // alarm-specific checks.
                base.gridViewDataBlocks_ValueChanging(sender, e);

                // If the sender is none of the editor types below, this stays empty and the switch
                // matches no case, so nothing is validated.
                String strFieldName = String.Empty;

                // Validation runs only for user edits, not for values the form writes itself.
                if (!initialization)
                {
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor editorTB = sender as RadTextBoxEditor;
                        GridDataCellElement gridDataCell = (editorTB.OwnerElement as GridDataCellElement);
                        strFieldName = gridDataCell.ColumnInfo.Name;
                    }

                    // This if starts a new chain, separate from the text box test above. A
                    // RadTextBoxEditor therefore sets the name there and then still goes through
                    // these type checks.
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo cellEditor = sender as GridViewCellInfo;
                        strFieldName = cellEditor.ColumnInfo.Name;
                    }
                    else if (sender is RadCheckBoxEditor)
                    {
                        RadCheckBoxEditor checkEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement gridDataCell = (checkEditor.OwnerElement as GridCheckBoxCellElement);
                        strFieldName = gridDataCell.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor dropDownEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement gridDataCell = (dropDownEditor.OwnerElement as GridComboBoxCellElement);
                        strFieldName = gridDataCell.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor spinEditor = sender as GridSpinEditor;
                        GridDataCellElement gridDataCell = (spinEditor.OwnerElement as GridDataCellElement);
                        strFieldName = gridDataCell.ColumnInfo.Name;
                    }


                    // The column name is checked against the grid's current row, whose Tag holds
                    // the data block object.
                    if (gridViewDataBlocks.CurrentRow  !=  null)
                    {
                        // When the Tag is not a CS7ADataBlock_Alarm, the as-cast gives null and
                        // the edit passes without checks.
                        CS7ADataBlock_Alarm dataBlock = (this.gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_Alarm);

                        if (dataBlock  !=  null)
                        {
                            
                            // Only the four alarm columns below are validated here; every other
                            // column passes through unchecked.
                            switch (strFieldName)
                            {
                                case CN_ALM_UPPER_ID:
                                    // The new cell value is converted to Int32 and passed,
                                    // together with the property lambda, to ValidatePropertyValue.
                                    // For example, "12" becomes 12. A value that is not numeric
                                    // throws and ends up in the catch block.
                                    if (! dataBlock.ValidatePropertyValue(true, () => dataBlock.EventIdUpperWordNum, System.Convert.ToInt32(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, Userinterface.Properties.Strings.AlarmIDUpperWordInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        // Cancelling the change keeps the cell's previous value
                                        // after the error message has been shown.
                                        e.Cancel = true;
                                    }
                                    break;

                                case CN_ALM_START_ID:
                                    if (! dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddressNum, System.Convert.ToInt32(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, Userinterface.Properties.Strings.AlarmIdStartIndexInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    break;

                                case CN_ALM_END_ID:
                                    if (! dataBlock.ValidatePropertyValue(true, () => dataBlock.EndAddressNum, System.Convert.ToInt32(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, Userinterface.Properties.Strings.AlarmIdEndIndexInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    break;

                                // The same pattern as the ID columns: a rejected length shows its
                                // own error text and cancels the edit.
                                case CN_DB_LENGTH:
                                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.Length, System.Convert.ToInt32(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, Userinterface.Properties.Strings.LengthInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                        e.Cancel = true;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // Writes a generic error entry together with the exception to the main form's log
                // viewer instead of passing the exception on.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), error, false);
            }

        }


        /// <summary>
        /// Looks up the help keyword assigned to the sender control and passes it, with the help
        /// namespace, to the shared help handler.
        /// </summary>
        private void HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Determine the help topic requested on the basis of the HelpNameSpace property of the HelpProvider
            // and the context mode of the control specified by the sender parameter
            CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
        }

        #endregion -----------------------------------------

        #region form handling -----------------------------------

        //---------------------------------------------------------------
        /// <summary>
        /// on load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        private void FormDevCfg_S7_TCP_Alarm_Load(object sender, EventArgs e)
        {
            // Removing each handler before adding it means that running Load again cannot attach
            // it twice. Removing a handler that is not attached has no effect.
            txtPrimDestIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtPrimDestIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtPrimSrcIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtPrimSrcIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtBackDestIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtBackDestIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtBackSrcIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtBackSrcIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(IP_Address_EditBox_KeyDown);
        }

        //---------------------------------------------------------------
        /// <summary>
        /// form closed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        private void FormDevCfg_S7_TCP_Alarm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches the channel change handler so the channel stops calling into the closed
            // form. The null checks cover a form that has no device or a device without a channel.
            if (device != null && device.Channel != null)
                device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
        }

        #endregion form handling --------------------------------

        #region private ----------------------------------------

        //----------------------------------------------------------
        /// <summary>
        /// initialize the device plc type combobox control
        /// </summary>
        private void InitializePlcType()
        {
            String String_PlcType;

            // Searches the name-to-flag dictionary in reverse, from the PrimaryPLCTypeFlag value
            // to its name. If no key matches, the drop-down keeps its current selection.
            if (CS7ADevice_Alarm.PLCType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_Alarm).PrimaryPLCTypeFlag,  out String_PlcType))
            {
                // The selection is set by the name string, so the list items must use the same
                // names as the dictionary keys.
                dropDownListPrimPlcType.SelectedValue = String_PlcType;
            }
        } // InitializePlcType


        #endregion private -------------------------------------
    } // class CFormDevCfg_S7_TCP_Alarm
} // namespace Userinterface
