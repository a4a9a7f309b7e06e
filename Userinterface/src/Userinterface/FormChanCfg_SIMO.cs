/*
 * Provides the configuration page for one SIMO channel and its devices, built on
 * FormChanCfg_Common. Initialize loads the channel timeout into a spin editor, adds IP address,
 * source IP and port columns to the shared device grid, and fills one row per device. User edits
 * from the grid or the spin editor are checked with ValidatePropertyValue; on failure the driver's
 * error message is shown and the edit is cancelled or reverted. Property-change notifications from
 * the model flow back into the controls. An initialization flag, saved and restored through
 * ourStack, makes the ValueChanging handlers skip validation while the code itself is writing
 * control values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Telerik.WinControls;

using S7AClassLibrary;


namespace Userinterface
{
    public class FormChanCfg_SIMO : FormChanCfg_Common
    {
        /// <summary>
        /// CN_ values serve both as grid column Name and as the cell indexer and switch-case keys
        /// in every handler, so changing one changes all those lookups at once; HT_ values are only
        /// header captions.
        /// </summary>
        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
        private const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";
        private const string CN_DEV_PRIM_SRC_IP_ADDR = "Prim_Src_IP_Addr";
        private const string HT_DEV_PRIM_SRC_IP_ADDR = "Src. IP-Addr.";
        private const string CN_DEV_PRIM_PORT = "Prim_Port";
        private const string HT_DEV_PRIM_PORT = "TCP Port";

        /// <summary>
        /// These three columns are created at runtime in AddSpecificColumsToGridView, not in
        /// InitializeComponent.
        /// </summary>
        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_SIMOTION_IPAddr;
        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr;
        private Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumnDev_SIMOTION_Port;
        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadDropDownList dropDownListReserve;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox groupBoxSpecificSettings;

        /// <summary>
        /// Only builds the controls; unlike the overload below, it hands no parent or logger to the
        /// base constructor, and the handlers here use both for lookups and error reporting.
        /// </summary>
        public FormChanCfg_SIMO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes parent and logger to the base before the controls are built.
        /// </summary>
        public FormChanCfg_SIMO(RadFormMain parent, CErrorLogger logger) : base(parent, logger)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets initialization after base.Initialize so the value and row writes below do not
        /// trigger validation in the ValueChanging handlers; the finally block always clears it,
        /// even after a caught exception.
        /// </summary>
        public override void Initialize(uint channelID)
        {
            try
            {
                base.Initialize(channelID);
                initialization = true;

                // The as-cast yields null for a non-SIMO channel; the next line then throws, and
                // the catch block logs the exception and shows a message.
                CS7AChannel_SIMO channel_im500 = channel as CS7AChannel_SIMO;

                this.spinEditorTimeout.Value = (decimal)channel_im500.SIMOTmo;

                // Nothing here removes columns or groups added earlier, so each call to Initialize
                // appends another set.
                AddSpecificColumsToGridView();

                // Clears old rows before refilling, so the grid mirrors DeviceList exactly.
                this.radGridViewDevices.Rows.Clear();

                foreach (S7AClassLibrary.CS7ADevice device in this.channel.DeviceList)
                {
                    // A direct cast, so a non-SIMO device throws InvalidCastException. The catch
                    // logs it, and rows already added stay in the grid.
                    CS7ADevice_SIMO device_im500 = (S7AClassLibrary.CS7ADevice_SIMO)device;

                    // Later handlers find the device for a row through row.Tag, comparing by
                    // reference.
                    Telerik.WinControls.UI.GridViewRowInfo row = InitializeChieldObjectRow(device_im500);
                    this.radGridViewDevices.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_SIMO::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// Copies the three TCP/IP values into cells looked up by column name, so the columns from
        /// AddSpecificColumsToGridView must already exist. A non-SIMO device makes the as-cast
        /// null, and the exception is logged and reported.
        /// </summary>
        protected override void SetSpecificDeviceProperties(Telerik.WinControls.UI.GridViewRowInfo deviceRow, S7AClassLibrary.CS7ADevice device)
        {
            try
            {
                deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryIPAddr;
                deviceRow.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = (device as S7AClassLibrary.CS7ADevice_SIMO).PrimarySrcIPAddr;
                deviceRow.Cells[CN_DEV_PRIM_PORT].Value = (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryPort;
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_SIMO::SetSpecificDeviceProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Adds two column groups, creates the three device columns, and places them under the
        /// TCP/IP group's first row.
        /// </summary>
        private void AddSpecificColumsToGridView()
        {
            try
            {
                this.columnGroupsView.ColumnGroups.Add(new Telerik.WinControls.UI.GridViewColumnGroup("SIMOTION"));
                this.columnGroupsView.ColumnGroups.Add(new Telerik.WinControls.UI.GridViewColumnGroup("TCP/IP Settings"));

                // A column group needs a row before column names can be listed in it; Rows[0]
                // below is this row. Index 1 is the TCP/IP group only if the collection was empty
                // before the two Add calls.
                this.columnGroupsView.ColumnGroups[1].Rows.Add(new Telerik.WinControls.UI.GridViewColumnGroupRow());

                this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr = new Telerik.WinControls.UI.GridViewMaskBoxColumn();
                this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
                this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.Name = CN_DEV_PRIM_IP_ADDR;
                this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.Width = 80;
                // The IP address mask constrains entry; CellBeginEdit also fixes the editor
                // culture for these columns.
                this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.MaskType = Telerik.WinControls.UI.MaskType.IPAddress;
                this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.TextAlignment = ContentAlignment.MiddleRight;

                this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr = new Telerik.WinControls.UI.GridViewMaskBoxColumn();
                this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.HeaderText = HT_DEV_PRIM_SRC_IP_ADDR;
                this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.Name = CN_DEV_PRIM_SRC_IP_ADDR;
                this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.Width = 80;
                this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IPAddress;
                this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                this.gridViewDecimalColumnDev_SIMOTION_Port = new Telerik.WinControls.UI.GridViewDecimalColumn();
                this.gridViewDecimalColumnDev_SIMOTION_Port.HeaderText = HT_DEV_PRIM_PORT;
                this.gridViewDecimalColumnDev_SIMOTION_Port.Name = CN_DEV_PRIM_PORT;
                this.gridViewDecimalColumnDev_SIMOTION_Port.Width = 50;
                this.gridViewDecimalColumnDev_SIMOTION_Port.TextAlignment = ContentAlignment.MiddleCenter;
                // With no decimal places and a minimum of 0, only non-negative whole ports can be
                // typed; other limits come from driver validation in
                // radGridViewDevices_ValueChanging.
                this.gridViewDecimalColumnDev_SIMOTION_Port.Minimum = (decimal)0;
                this.gridViewDecimalColumnDev_SIMOTION_Port.DecimalPlaces = 0;

                // The columns must be in the grid before the name lookups below, which read them
                // back through radGridViewDevices.Columns.
                this.radGridViewDevices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
                            this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr,
                            this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr,
                            this.gridViewDecimalColumnDev_SIMOTION_Port});

                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDevices.Columns[CN_DEV_PRIM_SRC_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDevices.Columns[CN_DEV_PRIM_PORT].Name);

                AddTimeoutColumsToGridView(true);
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_SIMO::AddSpecificColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// If the base reports the change as handled, this override returns at once. Otherwise it
        /// handles only SIMOTmo and returns true for every other property as well. Pushing and
        /// popping the flag restores its earlier value instead of forcing false, so a notification
        /// that arrives during Initialize leaves initialization still true afterwards.
        /// </summary>
        protected override bool Channel_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            if (base.Channel_PropertyValueChanged(sender, e))
                return true;

            ourStack.Push(initialization);
            initialization = true;

            // GetPropertyName takes the name from the lambda, so the comparison follows a rename
            // of SIMOTmo.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (this.channel as CS7AChannel_SIMO).SIMOTmo))
            {
                // Runs with initialization true, so spinEditorTimeout_ValueChanging skips
                // validation for this programmatic update.
                spinEditorTimeout.Value = Convert.ToDecimal((this.channel as CS7AChannel_SIMO).SIMOTmo);
            }

            initialization = (bool)ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Mirrors a changed device property into its grid row, using the same push/set/pop pattern
        /// on initialization as Channel_PropertyValueChanged, and likewise returns true for every
        /// event that reaches it.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e))
                return true;

            ourStack.Push(initialization);
            initialization = true;

            // The as-cast yields null if the object is not a SIMO device; rows are then matched
            // against null by reference.
            CS7ADevice_SIMO device = parent.GetObjectByID(e.ObjectID) as CS7ADevice_SIMO;

            Telerik.WinControls.UI.GridViewRowInfo deviceRow = null;
            foreach (Telerik.WinControls.UI.GridViewRowInfo row in this.radGridViewDevices.Rows)
            {
                if (row.Tag == device)
                {
                    deviceRow = row;
                    break;
                }
            }
            // If no row's Tag matches, no cell is written, but the flag is still restored below.
            if (deviceRow != null)
            {
                // Only the three TCP/IP properties are mirrored here; any other property name
                // leaves the row unchanged.
                if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryIPAddr))
                {
                    deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimarySrcIPAddr))
                {
                    deviceRow.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = device.PrimarySrcIPAddr;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryPort))
                {
                    deviceRow.Cells[CN_DEV_PRIM_PORT].Value = device.PrimaryPort;
                }

            }

            initialization = (bool)ourStack.Pop();

            return true;
        }

        #region Settings callbacks

        /// <summary>
        /// Validates the proposed timeout against the driver before the spin editor accepts it. For
        /// example, one up-step from 1000 with the designer increment of 500 passes 1500 as an
        /// Int32. While initialization is set, nothing is checked and the change goes through.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_SIMO).SIMOTmo, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                    return;
                }

                // The first entry of PropertiesWithErrors is turned into the driver message that
                // is shown; e.Cancel then keeps the previous value in the editor.
                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);

                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                e.Cancel = true;
            }
        }

        private void dropDownListReserve_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!this.initialization)
            {
                int index = e.Position;
            }
        }

        #endregion

        #region GridView Event Handling

        /// <summary>
        /// The body is empty and the base is not called, so whatever the base handler does when an
        /// editor is initialized does not happen on this form.
        /// </summary>
        protected override void radGridViewDevices_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {

        }

        protected override void radGridViewDevices_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            try
            {
                // The base handler runs only for rows whose Tag is a SIMO device; other rows skip
                // both the base and the editor setup.
                CS7ADevice_SIMO device = this.radGridViewDevices.CurrentRow.Tag as CS7ADevice_SIMO;
                if (device != null)
                {
                    base.radGridViewDevices_CellBeginEdit(sender, e);
                    switch (e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                        case CN_DEV_PRIM_SRC_IP_ADDR:
                            Telerik.WinControls.UI.RadMaskedEditBoxEditor editor = e.ActiveEditor as Telerik.WinControls.UI.RadMaskedEditBoxEditor;
                            if (editor != null)
                            {
                                // Sets the mask culture to en-US so IP entry does not depend on
                                // the user's regional settings.
                                editor.MaskTextBox.Culture = new CultureInfo("en-US");
                                // Removing the handler before adding it leaves exactly one
                                // subscription, even if the same editor instance is reused across
                                // edits.
                                editor.MaskTextBox.KeyDown -= new KeyEventHandler(MaskTextBox_KeyDown);
                                editor.MaskTextBox.KeyDown += new KeyEventHandler(MaskTextBox_KeyDown);
                            }
                            break;
                            
                    }
                }
           }
            catch(Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_SIMO::radGridViewDevices_CellBeginEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error);

            }
        }

        /// <summary>
        /// Commits edited IP values to the device only after the driver accepts them. On rejection
        /// the cell is reset to the device's stored value. The port column has no case here; its
        /// check happens in radGridViewDevices_ValueChanging.
        /// </summary>
        protected override void radGridViewDevices_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                CS7ADevice_SIMO device = this.radGridViewDevices.CurrentRow.Tag as CS7ADevice_SIMO;
                if (device != null)
                {
                    base.radGridViewDevices_CellEndEdit(sender, e);

                    switch (e.Column.Name)
                    {

                        case CN_DEV_PRIM_IP_ADDR:
                            if (device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, e.Value))
                                device.PrimaryIPAddr = e.Value.ToString();
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Writing the stored value back into the current cell undoes the
                                // rejected text shown in the grid.
                                this.radGridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                            }
                            break;
                        case CN_DEV_PRIM_SRC_IP_ADDR:
                            if (device.ValidatePropertyValue(true, () => device.PrimarySrcIPAddr, e.Value))
                                device.PrimarySrcIPAddr = e.Value.ToString();
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                this.radGridViewDevices.CurrentCell.Value = device.PrimarySrcIPAddr;
                            }
                            break;
                    }
                }
                else
                {
                    string msg = string.Format("Runtime error in FormChanCfg_SIMO::radGridViewDevices_CellEndEdit! Device object is null!");
                    this.logger.LogError(msg);
                    RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_SIMO::radGridViewDevices_CellEndEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error);

            }
        }
        
        /// <summary>
        /// Works out which column is being edited from the sender's type, then validates only port
        /// changes. The first two checks are independent, and the rest form one else-if chain. A
        /// sender that matches none of these types leaves fieldName empty, so no switch case
        /// matches and the change is allowed.
        /// </summary>
        protected override void radGridViewDevices_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    base.radGridViewDevices_ValueChanging(sender, e);

                    string fieldName = string.Empty;
                    Telerik.WinControls.UI.RadCheckBoxEditor cb = null;
                    if (sender is Telerik.WinControls.UI.RadTextBoxEditor)
                    {
                        Telerik.WinControls.UI.RadTextBoxEditor editor = sender as Telerik.WinControls.UI.RadTextBoxEditor;
                        Telerik.WinControls.UI.GridDataCellElement cell = editor.OwnerElement as Telerik.WinControls.UI.GridDataCellElement;
                        fieldName = cell.ColumnInfo.Name;
                    }
                    if (sender is Telerik.WinControls.UI.GridViewCellInfo)
                    {
                        Telerik.WinControls.UI.GridViewCellInfo cell = sender as Telerik.WinControls.UI.GridViewCellInfo;
                        fieldName = cell.ColumnInfo.Name;
                    }
                    if (sender is Telerik.WinControls.UI.RadCheckBoxEditor)
                    {
                        cb = sender as Telerik.WinControls.UI.RadCheckBoxEditor;
                        Telerik.WinControls.UI.GridCheckBoxCellElement cell = cb.OwnerElement as Telerik.WinControls.UI.GridCheckBoxCellElement;
                        fieldName = cell.ColumnInfo.Name;
                    }
                    else if (sender is Telerik.WinControls.UI.RadDropDownListEditor)
                    {
                        Telerik.WinControls.UI.RadDropDownListEditor ddl = sender as Telerik.WinControls.UI.RadDropDownListEditor;
                        Telerik.WinControls.UI.GridComboBoxCellElement cell = ddl.OwnerElement as Telerik.WinControls.UI.GridComboBoxCellElement;
                        fieldName = cell.ColumnInfo.Name;
                    }
                    else if (sender is Telerik.WinControls.UI.GridSpinEditor)
                    {
                        Telerik.WinControls.UI.GridSpinEditor se = sender as Telerik.WinControls.UI.GridSpinEditor;
                        Telerik.WinControls.UI.GridDataCellElement cell = se.OwnerElement as Telerik.WinControls.UI.GridDataCellElement;
                        fieldName = cell.ColumnInfo.Name;
                    }

                    CS7ADevice_SIMO device = this.radGridViewDevices.CurrentRow.Tag as CS7ADevice_SIMO;
                    if (device != null)
                    {
                        switch (fieldName)
                        {
                            case CN_DEV_PRIM_PORT:
                                // The new value is passed as a string; for example, a decimal 102
                                // becomes "102", and a null value becomes an empty string through
                                // Convert.ToString.
                                if (! device.ValidatePropertyValue(true, () => device.PrimaryPort, Convert.ToString(e.NewValue)))
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // Cancelling keeps the cell at its old port and skips any
                                    // later processing of this change.
                                    e.Cancel = true;
                                }
                                break;

                        }
                    }
                    else
                    {
                        string msg = string.Format("Runtime error in FormChanCfg_SIMO::radGridViewDevices_ValueChanging! Device object is null!");
                        this.logger.LogError(msg);
                        RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch(Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_SIMO::radGridViewDevices_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error);

            }
        }

        protected override void radGridViewDevices_SortChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            base.radGridViewDevices_SortChanged(sender, e);
        }

        /// <summary>
        /// Sends the event to the shared child-object menu handler instead of
        /// base.radGridViewDevices_ContextMenuOpening.
        /// </summary>
        protected override void radGridViewDevices_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            ChieldObjectGridView_ContextMenuOpening(sender, e);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base Dispose runs in every case; components is disposed only when managed
            // cleanup is requested and the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the timeout spin editor with a range of 1000 to 60000, steps of 500 and a
        /// starting value of 1000, and wires its ValueChanging handler. It also adds a dropdown and
        /// label that are created hidden. The settings group box goes into splitPanel1, and the two
        /// SetChildIndex calls, run in this order, place it ahead of the device list in the child
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.dropDownListReserve = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.groupBoxSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListReserve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).BeginInit();
            this.groupBoxSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDeviceList
            // 
            this.groupBoxDeviceList.Location = new System.Drawing.Point(33, 214);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(976, 843);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.groupBoxSpecificSettings);
            this.splitPanel1.Size = new System.Drawing.Size(976, 400);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxSpecificSettings, 0);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Size = new System.Drawing.Size(976, 439);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(976, 843);
            // 
            // dropDownListReserve
            // 
            this.dropDownListReserve.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListReserve.Location = new System.Drawing.Point(283, 25);
            this.dropDownListReserve.Name = "dropDownListReserve";
            this.dropDownListReserve.Size = new System.Drawing.Size(99, 19);
            this.dropDownListReserve.TabIndex = 13;
            this.dropDownListReserve.Visible = false;
            this.dropDownListReserve.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListReserve_SelectedIndexChanging);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel3.Location = new System.Drawing.Point(212, 26);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(103, 17);
            this.radLabel3.TabIndex = 12;
            this.radLabel3.Text = "Combobox Label:";
            this.radLabel3.Visible = false;
            // 
            // spinEditorTimeout
            // 
            this.spinEditorTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTimeout.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTimeout.Location = new System.Drawing.Point(85, 25);
            this.spinEditorTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.spinEditorTimeout.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.Name = "spinEditorTimeout";
            this.spinEditorTimeout.Size = new System.Drawing.Size(80, 19);
            this.spinEditorTimeout.TabIndex = 11;
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel1.Location = new System.Drawing.Point(20, 26);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(55, 17);
            this.radLabel1.TabIndex = 10;
            this.radLabel1.Text = "Timeout:";
            // 
            // groupBoxSpecificSettings
            // 
            this.groupBoxSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxSpecificSettings.Controls.Add(this.radLabel3);
            this.groupBoxSpecificSettings.Controls.Add(this.radLabel1);
            this.groupBoxSpecificSettings.Controls.Add(this.dropDownListReserve);
            this.groupBoxSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.groupBoxSpecificSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxSpecificSettings.HeaderText = "Specific SIMOTION Channel Settings";
            this.groupBoxSpecificSettings.Location = new System.Drawing.Point(33, 144);
            this.groupBoxSpecificSettings.Name = "groupBoxSpecificSettings";
            this.groupBoxSpecificSettings.Size = new System.Drawing.Size(804, 60);
            this.groupBoxSpecificSettings.TabIndex = 46;
            this.groupBoxSpecificSettings.Text = "Specific SIMOTION Channel Settings";
            // 
            // FormChanCfg_SIMO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(976, 843);
            this.Name = "FormChanCfg_SIMO";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormChanCfg_SIMO";
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListReserve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).EndInit();
            this.groupBoxSpecificSettings.ResumeLayout(false);
            this.groupBoxSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
