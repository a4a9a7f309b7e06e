/*
 * Configures an S7 alarm device reached over TCP. The constructor moves the backup-device
 * collapsible panel into the backup settings group box and fills the PLC type and timestamp source
 * drop-downs from the device library's name-to-flag dictionaries. Initialize copies the device's
 * primary, backup, time-sync and timestamp settings into the controls while the initialization
 * flag is set. It then rebuilds the data-block grid with general and alarm columns, one row per
 * data block. SetSpecificDataBlockProperties fills a row's alarm cells and saves and restores the
 * initialization flag through ourStack, so a call made during Initialize leaves the caller's flag
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ICSErrorLogger;
using S7AClassLibrary;

namespace Userinterface
{
    public partial class CFormDevCfg_S7_TCP_Alarm: CFormDevCfg_Common
    {
        /// <summary>
        /// These names are the keys used to look up cells in SetSpecificDataBlockProperties, so the
        /// grid's alarm columns must carry exactly the same names or the cell lookup fails.
        /// </summary>
        const string CN_ALM_UPPER_ID = "AlmIdUpperWord";
        const string CN_ALM_START_ID = "StartAlarmID";
        const string CN_ALM_END_ID = "EndAlarmID";
        const string CN_DB_LENGTH = "Length";
        GridViewDecimalColumn gridViewDecimalColumnAlmIDUpperWord;
        GridViewDecimalColumn gridViewDecimalColumnAlmIDStartIndex;
        GridViewDecimalColumn gridViewDecimalColumnAlmIDEndIndex;
        GridViewDecimalColumn gridViewDecimalColumnLength;
        bool connectionTypeChangedEventWired = false;
        IContainer components = null;

        public CFormDevCfg_S7_TCP_Alarm(CFormMain parent) : base(parent)
        {
            InitializeComponent();

            //we need to change juzt a few stuff in backup device panel

            //Overwrite panel 
            Controls.Remove(collapsiblePanelBackupDevice);
            // The panel is taken off the form itself, repositioned and hosted inside
            // gbBackDevSettings, and it starts collapsed.
            SetPosOfCollapsiblePanelBackupDevice(collapsiblePanelBackupDevice);
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            collapsiblePanelBackupDevice.IsExpanded = false;

            dropDownListPrimPlcType.Items.Clear();
            foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> kvp in CS7ADevice_Alarm.PLCType_Name2FlagDictionary)
            {
                // Each item shows the dictionary name and keeps the flag as an int in Tag, so code
                // that reads the selection must cast Tag back to the enum.
                RadListDataItem item = new RadListDataItem();
                item.Text = kvp.Key;
                item.Tag = (int)kvp.Value;
                dropDownListPrimPlcType.Items.Add(item);
            }

            dropDownListTimestampSource.Items.Clear();
            foreach (KeyValuePair<string, CS7ADevice_Alarm.ETimestampSourceFlags_t> kvp in CS7ADevice_Alarm.TimestampSource_Name2FlagDictionary)
            {
                RadListDataItem item = new RadListDataItem();
                item.Text = kvp.Key;
                item.Tag = (int)kvp.Value;
                dropDownListTimestampSource.Items.Add(item);
            }

            EvraBex.CHelpHandler.SetShowHelpRecursive(helpProvider, Controls);

            // Links the group box to the collapsible panel that now sits inside it.
            AddGroupBoxExpander(new CGroupBoxExpander(gbBackDevSettings, collapsiblePanelBackupDevice, null));
        }

        public override RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            get
            {
                return collapsiblePanelBackupDevice;
            }
        }
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);

                // fill textboxes and lists
                initialization = true;

                // TCP-specific backup device settings
                txtBackDelay.Text = device.BackupDelay;
                // The backup delay and timeout are shown as text, while the retry count goes into
                // a spin editor.
                spinEditorBackRetries.Value = device.BackupRetries;
                txtBackTimeout.Text = device.BackupReplyTimeout;

                txtPrimDestIPAddress.Text = (device as CS7ADevice_Alarm).PrimaryIPAddr;
                txtPrimSrcIPAddress.Text = (device as CS7ADevice_Alarm).PrimarySrcIPAddr;
                // Spin editors take decimal values, so the device's port, rack and slot numbers
                // are converted to decimal first.
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimaryPort);

                InitializePlcType();
                InitializePlcProgName();

                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimaryRack);
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimarySlot);

                // First make sure device.Channel is really a CS7AChannel_Alarm (since we might have just changed
                // the device type from something else to alarms - then the channel type might need to change, too).
                // The check is also necessary to preserve valid data when the call to this function reflects an
                // undo operation.
                if (device.Channel as CS7AChannel_Alarm == null)
                {
                    // The replacement channel is built from the old channel's driver object and
                    // handle, so it refers to the same underlying channel. If DrvObject is not a
                    // CS7ADrv, the 'as' cast passes null to the constructor.
                    device.Channel = new CS7AChannel_Alarm((device.Channel.DrvObject as CS7ADrv), device.Channel.Handle);
                }

                InitializeConnectionTypeSpecificFields();

                
                // Only a stored value of 1 checks the box; any other value leaves it unchecked.
                // The same rule applies to the other check boxes below.
                cbPrimTimeSyncJN.CheckState = ((device as CS7ADevice_Alarm).TimeSyncNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                timePickerSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
                // TimeSyncStartNum is split into hours and minutes: 90 gives a TimeSpan of 1 h 30
                // min, shown as 01:30 on DateTime.MinValue's date. Only the time part matters.
                timePickerSyncTimeStart.Value = DateTime.MinValue + new TimeSpan((device as CS7ADevice_Alarm).TimeSyncStartNum / 60, (device as CS7ADevice_Alarm).TimeSyncStartNum % 60, 0);
                spinEditorTimeSyncInterval.Value = (device as CS7ADevice_Alarm).TimeSyncInterval;

                InitializeTimestampSource();

                spinEditorTimestampOffset.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).TCPS7AlarmTimestampOffset);
                cbPrimLogAlarms.CheckState = ((device as CS7ADevice_Alarm).TCPS7AlarmLog == 1) ? CheckState.Checked : CheckState.Unchecked;

                txtBackDestIPAddress.Text = (device as CS7ADevice_Alarm).BackupIPAddr;
                txtBackSrcIPAddress.Text = (device as CS7ADevice_Alarm).BackupSrcIPAddr;
                spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupPort);
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupRack);
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupSlot);
                cbBack_AutoBackToPrimary.CheckState = ((device as CS7ADevice_Alarm).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;
                cbBack_H_AutoBackToMaster.CheckState = ((device as CS7ADevice_Alarm).H_SeriesASB == 1) ? CheckState.Checked : CheckState.Unchecked;
                cbBack_H_AutoConnToMaster.CheckState = ((device as CS7ADevice_Alarm).H_Series == 1) ? CheckState.Checked : CheckState.Unchecked;

                if (device.Channel != null)
                {
                    // Removing the handler before adding it keeps repeated Initialize calls from
                    // attaching it twice. Removing a handler that is not attached has no effect.
                    device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }

                int nIdx = 0;
                // Datablock tableview
                parent.ProgressBar.Maximum = device.DataBlockList.Count;
                gridViewDataBlocks.BeginUpdate();
                // Columns are cleared and added again on every call, so a second Initialize does
                // not duplicate them.
                gridViewDataBlocks.MasterTemplate.Columns.Clear();
                AddGeneralColumsToGridView();
                AddAlmSpecificColumnsToGridView();
                foreach (CS7ADataBlock objCurDataBlocks in device.DataBlockList)
                {
                    parent.ProgressBar.Value1 = nIdx;
                    parent.ProgressBar.RootElement.UpdateLayout();
                    parent.ProgressBar.Refresh();

                    // Get all properties of the data block
                    objCurDataBlocks.GetPropertyValues("Configuration");
                    // Create a row and add it to the grid view
                    GridViewRowInfo row = InitializeChildObjectRow(objCurDataBlocks);
                    gridViewDataBlocks.Rows.Add(row);
                    // Each data block's events are subscribed by its driver object ID.
                    SubsribeForDataBlockEvents(objCurDataBlocks.DrvObjectID);
                    nIdx++;
                }
                gridViewDataBlocks.EndUpdate();
                // Reset the vertical scrollbar
                gridViewDataBlocks.TableElement.VScrollBar.ResetLayout(true);
                gridViewDataBlocks.MasterTemplate.Refresh();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. Controls filled before the failure
                // keep their new values.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                // The flag is reset to false here, not restored to an earlier value as in
                // SetSpecificDataBlockProperties.
                initialization = false;
            }
        }

        /// <summary>
        /// Writes the alarm-specific cells of one grid row from a data block that must be a
        /// CS7ADataBlock_Alarm. It also attaches the property-change handler and stores the block
        /// in the row's Tag.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CS7AObjectBase dataBlock)
        {
            try
            {
                // Pushing the current flag lets the end of the method restore it. If this runs
                // during Initialize with the flag true, it is still true afterwards and not
                // cleared to false.
                ourStack.Push(initialization);

                initialization = true;

                
                // If dataBlock is not a CS7ADataBlock_Alarm, the 'as' cast yields null and the
                // member access throws. That exception is caught below.
                dataBlockRow.Cells[CN_ALM_UPPER_ID].Value = (dataBlock as CS7ADataBlock_Alarm).EventIdUpperWordNum;
                dataBlockRow.Cells[CN_ALM_START_ID].Value = (dataBlock as CS7ADataBlock_Alarm).StartAddressNum;
                dataBlockRow.Cells[CN_ALM_END_ID].Value = (dataBlock as CS7ADataBlock_Alarm).EndAddressNum;

                dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlock_Alarm).Length;

                
                // The handler is attached to the object registered under this ID in CFormMain, not
                // to dataBlock itself. The cast throws if that object is not a CS7ADataBlock.
                CS7ADataBlock foundDb = (CS7ADataBlock)CFormMain.GetObjectByIDStatic(dataBlock.DrvObjectID);
                if (foundDb != null)
                {
                    // OldValue returned in event args contains the old bounded Main object - which is not exactly what we need
                    foundDb.PropertyValueChanged += DataBlock_PropertyValueChanged;
                }

                // "Save" the object (i.e. dataBlock) the rows/cells content is drawn from
                dataBlockRow.Tag = dataBlock;

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                // Popping in the catch as well keeps ourStack balanced, so the flag is still
                // restored when a cell write or the cast fails.
                initialization = (bool)ourStack.Pop();
            }
        }
    }
}
