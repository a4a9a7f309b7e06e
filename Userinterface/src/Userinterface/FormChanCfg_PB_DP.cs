/*
 * Edits the DP-specific settings of a channel on top of the common channel form: a timeout, a
 * board selection, a bus-startup flag and a primary-station column in the device grid. Initialize
 * copies channel values into the controls and rebuilds the device rows while the initialization
 * flag is set, so the Changing handlers skip validation. When the user edits a control, its
 * Changing handler asks the channel to validate the new value and cancels the edit with the
 * driver's error text if validation fails. Model change notifications write values back into the
 * controls, saving and restoring the flag on ourStack around each update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Export;
using Interproc;
using MetaDataMarkup;
using S7AClassLibrary;

namespace Userinterface
{
    public partial class FormChanCfg_PB_DP : FormChanCfg_Common
    {
        #region members

        /// <summary>
        /// Used as the cell key when device rows are filled or updated, so it must match the column
        /// Name set in AddSpecificColumsToGridView.
        /// </summary>
        const string CN_DEV_PRIM_CIFX_CHAN = "CIFX_Chan";
        const string HT_DEV_PRIM_CIFX_CHAN = "cifX Channel";
        GridViewDecimalColumn gridViewDecimalColumnDev_FMS_PrimCifXChannel;

        #endregion

        #region construction


        /// <summary>
        /// Builds only the designer controls; the board list stays empty and no parent or logger is
        /// passed to the base.
        /// </summary>
        public FormChanCfg_PB_DP()
        {
            InitializeComponent();
        }

        public FormChanCfg_PB_DP(
            RadFormMain parent,
            CErrorLogger logger
        )
            : base(parent, logger)
        {
            InitializeComponent();

            // cif/cifX type
            foreach (var keyVal in CS7AChannel_DP_CIFX_CIF50.BoardName2EnumDictionary)
            {
                RadListDataItem lstItemBoard = new RadListDataItem();
                lstItemBoard.Text = keyVal.Key;
                lstItemBoard.Tag = (int)keyVal.Value;
                dropDownListCifBoard.Items.Add(lstItemBoard);
            }
        }

        #endregion

        #region methods
        public override void Initialize(UInt32 channelID)
        {
            try
            {
                base.Initialize(channelID);
                // Set after base.Initialize so that the control assignments below do not run
                // validation in the Changing handlers; finally clears it even when an exception is
                // caught.
                initialization = true;

                spinEditorTimeout.Value = (decimal)((CS7AChannel_DP_CIFX_CIF50)channel).TmoDPCifX;


                string strBoardDPCifX;
                // If the channel's board enum has no name in the dictionary, the dropdown
                // selection is left as it was.
                if (CS7AChannel_DP_CIFX_CIF50.BoardEnum2NameDictionary.TryGetValue(((CS7AChannel_DP_CIFX_CIF50)channel).BoardDPCifX, out strBoardDPCifX))
                {
                    dropDownListCifBoard.SelectedIndex = dropDownListCifBoard.FindStringExact(strBoardDPCifX);
                }

                // Only a stored value of exactly 1 shows as checked; 0 or any other number shows
                // unchecked.
                checkBoxBusStartup.CheckState = ((((CS7AChannel_DP_CIFX_CIF50)channel).BusStartupDPCifX == 1) ? CheckState.Checked : CheckState.Unchecked);


                AddSpecificColumsToGridView();



                // Every device is cast to the DP type, so a device of another type throws
                // InvalidCastException, which the catch below reports, leaving the rows added so
                // far in the grid.
                radGridViewDevices.Rows.Clear();



                foreach (var item in channel.DeviceList)
                {
                    CS7ADevice_DP_CIFX_CIF50 dev = (CS7ADevice_DP_CIFX_CIF50)item;
                    GridViewRowInfo devRow = InitializeChieldObjectRow(dev);

                    radGridViewDevices.Rows.Add(devRow);


                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, @"Runtime error in FormChanCfg_PB_DP::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                initialization = false;
            }
        }


        /// <summary>
        /// Fills the extra cell that AddSpecificColumsToGridView created; the cell is looked up by
        /// the column name constant.
        /// </summary>
        protected override void SetSpecificDeviceProperties(
            GridViewRowInfo deviceRow, 
            CS7ADevice device
        )
        {
            try
            {
                deviceRow.Cells[CN_DEV_PRIM_CIFX_CHAN].Value = ((CS7ADevice_DP_CIFX_CIF50)device).PrimaryStation;


            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, @"Runtime error in FormChanCfg_PB_DP::SetSpecificDeviceProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        void AddSpecificColumsToGridView()
        {
            try
            {
                // Groups are addressed by position, so this one is taken to land at index 1 and
                // the backup group at index 2, after exactly one existing group.
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("Profibus DP Primary"));
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                gridViewDecimalColumnDev_FMS_PrimCifXChannel = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_FMS_PrimCifXChannel.HeaderText = HT_DEV_PRIM_CIFX_CHAN;
                gridViewDecimalColumnDev_FMS_PrimCifXChannel.Name = CN_DEV_PRIM_CIFX_CHAN;
                gridViewDecimalColumnDev_FMS_PrimCifXChannel.Width = 50;
                gridViewDecimalColumnDev_FMS_PrimCifXChannel.TextAlignment = ContentAlignment.MiddleCenter;

                this.radGridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { this.gridViewDecimalColumnDev_FMS_PrimCifXChannel });


                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_CIFX_CHAN].Name);
                // adds timeout column to the gridview
                AddTimeoutColumsToGridView(true);



                // The backup group and its first row are created before the second timeout call,
                // in the same order as for the primary group.
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("Profibus DP Backup"));
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());
                // adds timeout column to the gridview
                AddTimeoutColumsToGridView(false);
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, @"Runtime error in FormChanCfg_PB_DP::AddSpecificColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns true at once if the base handled the property; otherwise it always returns true
        /// after possibly updating the timeout spinner.
        /// </summary>
        protected override bool Channel_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            if (base.Channel_PropertyValueChanged(sender, e))
            {
                return true;
            }

            // The previous flag value is restored instead of false, so a notification arriving
            // during Initialize leaves that method's flag set.
            ourStack.Push(initialization);
            initialization = true;

            if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => ((CS7AChannel_DP_CIFX_CIF50)this.channel).TmoDPCifX))
            {
                // Setting the spinner here fires ValueChanging, which skips validation because the
                // flag is true.
                spinEditorTimeout.Value = Convert.ToDecimal(((CS7AChannel_DP_CIFX_CIF50)this.channel).TmoDPCifX);
            }

            initialization = (bool)ourStack.Pop();
            return true;
        }


        protected override bool Device_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e))
            {
                return true;
            }

            ourStack.Push(initialization);
            initialization = true;

            CS7ADevice_DP_CIFX_CIF50 device = parent.GetObjectByID(e.ObjectID) as CS7ADevice_DP_CIFX_CIF50;

            GridViewRowInfo devRow = null;
            // Rows are matched by reference between their Tag and the device object; if none
            // matches, the grid is not changed but the flag is still restored.
            foreach (GridViewRowInfo gridViewRow in radGridViewDevices.Rows)
            {
                if (gridViewRow.Tag == device)
                {
                    devRow = gridViewRow;
                    break;
                }
            }
            if (devRow != null)
            {
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.PrimaryStation))
                {
                    devRow.Cells[CN_DEV_PRIM_CIFX_CHAN].Value = device.PrimaryStation;
                }
            }

            initialization = (bool)ourStack.Pop();
            return true;
        }

        #endregion

        /// <summary>
        /// Example: stepping up from 1000 proposes 1500 (increment 500); it is converted to int and
        /// validated. On failure the first entry of PropertiesWithErrors supplies the message and
        /// the spinner keeps its old value. During initialization e.Cancel is left untouched.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                if (!((CS7AChannel_DP_CIFX_CIF50)channel).ValidatePropertyValue(true, () => ((CS7AChannel_DP_CIFX_CIF50)this.channel).TmoDPCifX, Convert.ToInt32(e.NewValue)))
                {
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }
        private void dropDownListCifBoard_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            CS7AChannel_DP_CIFX_CIF50.BoardDPCifX_t boardEnumTemp;

            // The conditions short-circuit: an index below 0 (selection cleared) or a name missing
            // from the dictionary lets the change through without validation, and the change is
            // cancelled only when the channel rejects the board.
            if (
                (!initialization) && 
                (e.Position >= 0) &&
                (CS7AChannel_DP_CIFX_CIF50.BoardName2EnumDictionary.TryGetValue(dropDownListCifBoard.Items[e.Position].Text, out boardEnumTemp)) &&
                (!((CS7AChannel_DP_CIFX_CIF50)channel).ValidatePropertyValue(true, () => ((CS7AChannel_DP_CIFX_CIF50)this.channel).BoardDPCifX, boardEnumTemp))
            )
            {
                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
            }
        }
        private void checkBoxBusStartup_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            if (!initialization)
            {
                // On maps to 1; Off and any other state map to 0.
                int selectedBusStartup = ((args.NewValue == ToggleState.On) ? 1 : 0);
                // No validation runs when the new state equals the channel's current value, for
                // example toggling to On while the stored value is already 1.
                if (selectedBusStartup != ((CS7AChannel_DP_CIFX_CIF50)channel).BusStartupDPCifX)
                {
                    if (!((CS7AChannel_DP_CIFX_CIF50)channel).ValidatePropertyValue(true, () => ((CS7AChannel_DP_CIFX_CIF50)this.channel).BusStartupDPCifX, selectedBusStartup))
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                    else
                    {
                        args.Cancel = false;
                    }
                }
            }
        }

    }


}
