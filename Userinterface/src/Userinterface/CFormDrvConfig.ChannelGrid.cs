/*
 * Keeps a grid of driver channels in step with the driver object and writes user edits back to the
 * channel objects. The columns are built once, and rows are then added, removed, reordered or
 * refreshed by the list-changed, name-changed and property-changed callbacks. Each row finds its
 * channel through the hidden ID column and through its Tag, which holds the channel object. The
 * `initialization` flag marks cell writes made by code, and `ourStack` saves and restores it so
 * nested updates put back the earlier value. Drop-down editors get their items from the channel
 * class dictionaries each time an edit begins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using ICSErrorLogger;
using S7AClassLibrary;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Layouts;
using System.Linq;
using Telerik.WinControls.UI.Docking;

namespace Userinterface
{
    public partial class CFormDrvConfig : CBaseCfgForm
    {
        #region Global Variables

        /// <summary>
        /// Builds the eight channel columns only when the template has none, so a repeated call
        /// leaves the existing columns as they are. Any exception is logged and not rethrown, so a
        /// failed build leaves the grid with whatever columns it already had.
        /// </summary>
        protected void AddGenericColumsToGridView()
        {
            try
            {
                gridViewChannels.ShowRowHeaderColumn = false;
                // The column fields are assigned only inside this guard, so they are set only by
                // the call that actually creates the columns.
                if(gridViewChannels.MasterTemplate.Columns.Count == 0)
                {
                    // The stored value of this read-only column is never displayed, because
                    // ViewCellFormatting replaces its text with the row position.
                    gridViewTextBoxColumnNumber = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnNumber.HeaderText = Properties.Strings.Number_HeaderText;
                    gridViewTextBoxColumnNumber.Name = CN_CHAN_NUMBER;
                    gridViewTextBoxColumnNumber.Width = 40;
                    gridViewTextBoxColumnNumber.TextAlignment = ContentAlignment.MiddleCenter;
                    gridViewTextBoxColumnNumber.ReadOnly = true;
                    gridViewTextBoxColumnNumber.DataType = typeof(System.Int32);
        
                    // The hidden ID column holds each channel's DrvObjectID. The Remove, Add and
                    // PropertyValueChanged paths find rows by comparing this value through
                    // Convert.ToUInt32.
                    gridViewTextBoxColumnID = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnID.Name = CN_CHAN_ID;
                    gridViewTextBoxColumnID.IsVisible = false;

                    gridViewTextBoxColumnName = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnName.HeaderText = Properties.Strings.Name_HeaderText;
                    gridViewTextBoxColumnName.Name = CN_CHAN_NAME;
                    // MaxLength caps what the user can type at the driver's channel-name limit,
                    // before ValidatePropertyValue checks the name in CellEndEdit.
                    gridViewTextBoxColumnName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_CHANNEL;
                    gridViewTextBoxColumnName.Width = 80;

                    gridViewTextBoxColumnDescription = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnDescription.HeaderText = Properties.Strings.Description_HeaderText;
                    gridViewTextBoxColumnDescription.Name = CN_CHAN_DESC;
                    gridViewTextBoxColumnDescription.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;
                    gridViewTextBoxColumnDescription.Width = 230;
        
                    gridViewCheckBoxColumnEnabled = new GridViewCheckBoxColumn();
                    gridViewCheckBoxColumnEnabled.HeaderText = Properties.Strings.Enabled_HeaderText;
                    gridViewCheckBoxColumnEnabled.Name = CN_CHAN_ENABLED;
                    gridViewCheckBoxColumnEnabled.Width = 40;

                    // None of the three combo columns gets a DataSource here. Their items are
                    // filled for each edit in CellBeginEdit.
                    gridViewComboBoxColumnCommWay = new GridViewComboBoxColumn();
                    gridViewComboBoxColumnCommWay.HeaderText = Properties.Strings.CommWay_HeaderText;
                    gridViewComboBoxColumnCommWay.Name = CN_CHAN_COMM_WAY;
                    gridViewComboBoxColumnCommWay.Width = 160;

                    gridViewComboBoxColumnAddressSyntax = new GridViewComboBoxColumn();
                    gridViewComboBoxColumnAddressSyntax.HeaderText = Properties.Strings.IOAddrSyntax_HeaderText;
                    gridViewComboBoxColumnAddressSyntax.Name = CN_CHAN_ADDR_SYNTAX;
                    gridViewComboBoxColumnAddressSyntax.Width = 110;

                    gridViewComboBoxColumnRegOffsetType = new GridViewComboBoxColumn();
                    gridViewComboBoxColumnRegOffsetType.HeaderText = Properties.Strings.IFixRegOffset_HeaderText;
                    gridViewComboBoxColumnRegOffsetType.Name = CN_CHAN_REG_OFFSET_TYPE;
                    // The width follows the measured header text plus 10 pixels of padding. For
                    // example, a header that measures 120 pixels in the grid font gives a
                    // 130-pixel column.
                    gridViewComboBoxColumnRegOffsetType.Width = TextRenderer.MeasureText(gridViewComboBoxColumnRegOffsetType.HeaderText, gridViewChannels.Font).Width + 10;

                    // The array order sets the display order of the columns. Every later access
                    // addresses cells by column name, not by position.
                    gridViewChannels.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { gridViewTextBoxColumnNumber, gridViewTextBoxColumnID, gridViewTextBoxColumnName, gridViewTextBoxColumnDescription, gridViewCheckBoxColumnEnabled, gridViewComboBoxColumnCommWay, gridViewComboBoxColumnAddressSyntax, gridViewComboBoxColumnRegOffsetType });
                    // The column-group view is assigned after the columns exist, because the
                    // groups refer to these columns.
                    gridViewChannels.ViewDefinition = columnGroupsView;
                }
            }
            catch(Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Passes the sender's help keyword to the shared help handler. The sender is cast to
        /// Control, so this handler must only be wired to controls.
        /// </summary>
        private void HelpRequested (object sender, HelpEventArgs hlpevent )
        {
            EvraBex.CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control) sender));
        }

        #endregion

        #region Events

        private void FormDrvConfig_Load(object sender, EventArgs e)
        {
            // The tick handler is attached on every Load, so each load of the form adds one more
            // subscription.
            timer.Tick += new System.EventHandler(timer1_Tick);

            // Each control is given a Topic navigator and a page anchor, so pressing F1 on a field
            // opens the matching section of the server properties page.
            parent.HelpProv.SetHelpNavigator(this, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(this, "Server_Properties.html");

            parent.HelpProv.SetHelpNavigator(txtConfigName, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtConfigName, "Server_Properties.html#CONFIG_NAME_FIELD");

            parent.HelpProv.SetHelpNavigator(txtApplicationName, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtApplicationName, "Server_Properties.html#NAME_FIELD");

            parent.HelpProv.SetHelpNavigator(txtProgramPathAndName, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtProgramPathAndName, "Server_Properties.html#PATH_FIELD");

            parent.HelpProv.SetHelpNavigator(txtIsRunningAs, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtIsRunningAs, "Server_Properties.html#RUN_AS_FIELD");

            parent.HelpProv.SetHelpNavigator(txtLicenseInfo, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtLicenseInfo, "Server_Properties.html#LICENSE_FIELD");

            parent.HelpProv.SetHelpNavigator(txtRuntimeInfo, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtRuntimeInfo, "Server_Properties.html#LICENSE_OPTIONS_FIELD");
        }

        /// <summary>
        /// Mirrors one channel-list operation from the driver into the grid and always returns
        /// true. A list operation that none of the cases names leaves the grid unchanged.
        /// </summary>
        private bool DriverObject_ChannelListChanged(object sender, CObjectListChangedEventArgs e)
        {
            GridViewRowInfo rowFound;
            CS7AChannel channel, currentChannel;
            int index = 0;
            GridViewDataRowInfo RowInfo;
            switch (e.ListOperation)
            {
                case CObjectListChangedEventArgs.EListChangedAction.Clear:
                    // The Tags are dropped before the rows are removed, so no row keeps a
                    // reference to its channel object.
                    foreach (GridViewRowInfo row in gridViewChannels.Rows)
                    {
                        row.Tag = null;
                    }
                    gridViewChannels.Rows.Clear();
                    break;
                case CObjectListChangedEventArgs.EListChangedAction.Remove:
                    rowFound = null;
                    // This is a linear scan by ID that stops at the first match. When no row has
                    // the ID, nothing is removed.
                    foreach (GridViewRowInfo row in gridViewChannels.Rows)
                    {
                        if(Convert.ToUInt32(row.Cells[CN_CHAN_ID].Value) == e.ObjectID)
                        {
                            rowFound = row;
                            break;
                        }
                    }
                    if(rowFound != null)
                    {
                        gridViewChannels.Rows.Remove(rowFound);
                    }
                    break;
                case CObjectListChangedEventArgs.EListChangedAction.Add:
                    // The new channel is resolved through its ID. If the lookup gives no
                    // CS7AChannel, no row is added.
                    channel = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7AChannel;
                    if(channel != null)
                    {
                        // The "Configuration" property values are loaded before the cells below
                        // read Name, CommWayName and the other properties.
                        channel.GetPropertyValues("Configuration");

                        currentChannel = null;
                        CS7AChannel nextChannel = null;
                        // An ID of zero means there is no neighbour on that side, so no lookup is
                        // made for it.
                        if(e.PreviousObjectID != 0)
                        {
                            currentChannel = CFormMain.GetObjectByIDStatic(e.PreviousObjectID) as CS7AChannel;
                        }
                        if (e.NextObjectID != 0)
                        {
                            nextChannel = CFormMain.GetObjectByIDStatic(e.NextObjectID) as CS7AChannel;
                        }

                        // The row is appended when there is a previous channel but no next one.
                        // When a next channel exists and its row is found, the new row is inserted
                        // at that row's index, which pushes the next row down. In every other case
                        // the row goes to index 0. For example, with rows A, B and C and a next ID
                        // of C, the index is 2, so the new row lands between B and C.
                        index = 0;
                        bool appendEnd = false;
                        if ((currentChannel != null) && (nextChannel == null))
                        {
                            appendEnd = true;
                        }
                        else if (nextChannel != null)
                        {
                            // SingleOrDefault throws when more than one row matches, so this
                            // relies on channel IDs being unique in the grid.
                            rowFound = gridViewChannels.Rows.SingleOrDefault(X => Convert.ToUInt32(X.Cells[CN_CHAN_ID].Value) == nextChannel.DrvObjectID);
                            if (rowFound != null)
                            {
                                index = rowFound.Index;
                            }
                        }

                        // The flag stays raised while the row is filled and inserted, which marks
                        // these cell writes as made by code and not by the user.
                        initialization = true;
                        RowInfo = new GridViewDataRowInfo(gridViewChannels.MasterView);
                        RowInfo.Height = 25;
                        RowInfo.Cells[CN_CHAN_ID].Value = channel.DrvObjectID;
                        RowInfo.Cells[CN_CHAN_NAME].Value = channel.Name;
                        RowInfo.Cells[CN_CHAN_DESC].Value = channel.Description;
                        RowInfo.Cells[CN_CHAN_ENABLED].Value = channel.EnabledNum;
                        RowInfo.Cells[CN_CHAN_COMM_WAY].Value = channel.CommWayName;
                        // For a channel that is not a CICSDrvChannelPhys, the `?.` operator leaves
                        // the address-syntax and register-offset cells null.
                        RowInfo.Cells[CN_CHAN_ADDR_SYNTAX].Value = (channel as CICSDrvChannelPhys)?.IOAddrSyntaxName;
                        RowInfo.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = (channel as CICSDrvChannelPhys)?.RegOffsetName;
                        if(!appendEnd)
                            gridViewChannels.Rows.Insert(index, RowInfo);
                        else
                            gridViewChannels.Rows.Add(RowInfo);
                        initialization = false;

                        // The channel is looked up again by ID, and the row's cells follow later
                        // property changes through Channel_PropertyValueChanged.
                        CS7AChannel chan = CFormMain.GetObjectByIDStatic(channel.DrvObjectID) as CS7AChannel;
                        if(chan != null)
                        {
                            chan.PropertyValueChanged += Channel_PropertyValueChanged;
                        }
                        // The Tag is set after the row is inserted. CellFormatting and the edit
                        // handlers read it to reach the channel.
                        RowInfo.Tag = channel;
                    }
                    break;
                // Rebuilds every row in the order of driverObject.ChannelList. The existing
                // PropertyValueChanged subscriptions are not touched here.
                case CObjectListChangedEventArgs.EListChangedAction.Resort:
                    gridViewChannels.Rows.Clear();
                    foreach(CS7AChannel chan in driverObject.ChannelList)
                    {
                        // AddNew appends each row at the end, so the grid order matches the list
                        // order.
                        GridViewRowInfo info = gridViewChannels.Rows.AddNew();
                        info.Height = 25;
                        info.Cells[CN_CHAN_ID].Value = chan.DrvObjectID;
                        info.Cells[CN_CHAN_NAME].Value = chan.Name;
                        info.Cells[CN_CHAN_DESC].Value = chan.Description;
                        info.Cells[CN_CHAN_ENABLED].Value = chan.EnabledNum;
                        info.Cells[CN_CHAN_COMM_WAY].Value = chan.CommWayName;
                        info.Cells[CN_CHAN_ADDR_SYNTAX].Value = (chan as CICSDrvChannelPhys)?.IOAddrSyntaxName;
                        info.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = (chan as CICSDrvChannelPhys)?.RegOffsetName;
                        info.Tag = chan;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Renames the first row whose name text equals the old name. Later rows with the same name
        /// are left alone, and if no row matches, nothing changes.
        /// </summary>
        private bool Channel_NameChanged(object sender, CObjectsNameChangedEventArgs e)
        {
            // The current flag value is pushed instead of being reset to false later, so a call
            // made while another update is running gives back that caller's value.
            ourStack.Push(initialization);
            initialization = true;
            foreach(GridViewRowInfo row in gridViewChannels.Rows)
            {
                if(row.Cells[CN_CHAN_NAME].Value.ToString() == e.ObjectNameOld)
                {
                    row.Cells[CN_CHAN_NAME].Value = e.ObjectNameNew;
                    break;
                }
            }
            // The popped value is cast back to bool because the stack returns it as an object.
            initialization = (bool)ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Finds the row with the event's channel ID and refreshes the single cell that belongs to
        /// the changed property. The initialization flag is saved and restored around this the same
        /// way as in Channel_NameChanged.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            ourStack.Push(initialization);
            initialization = true;
            CS7AChannel channel = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7AChannel;
            GridViewRowInfo rowFound = null;
            foreach (GridViewRowInfo row in gridViewChannels.Rows)
            {
                if (Convert.ToUInt32(row.Cells[CN_CHAN_ID].Value) == channel.DrvObjectID)
                {
                    rowFound = row;
                    break;
                }
            }
            if(rowFound != null)
            {
                // GetPropertyName turns each lambda into a property name to compare with the
                // event. Only the first matching branch runs, and a property that none of them
                // names changes no cell.
                if(e.Property.Name == CS7AObjectBase.GetPropertyName(() => channel.Name))
                {
                    rowFound.Cells[CN_CHAN_NAME].Value = channel.Name;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() => channel.Description))
                {
                    rowFound.Cells[CN_CHAN_DESC].Value = channel.Description;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() => channel.EnabledNum))
                {
                    rowFound.Cells[CN_CHAN_ENABLED].Value = channel.EnabledNum;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() => channel.CommWay))
                {
                    // The Tag is refreshed together with the comm-way text, so CellFormatting
                    // reads CommWaySupported from the current object.
                    rowFound.Cells[CN_CHAN_COMM_WAY].Value = channel.CommWayName;
                    rowFound.Tag = channel;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() => (channel as CICSDrvChannelPhys).IOAddrSyntaxNum))
                {
                    rowFound.Cells[CN_CHAN_ADDR_SYNTAX].Value = (channel as CICSDrvChannelPhys)?.IOAddrSyntaxName;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() => (channel as CICSDrvChannelPhys).RegOffsetAsc))
                {
                    rowFound.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = (channel as CICSDrvChannelPhys)?.RegOffsetName;
                }
            }
            initialization = (bool)ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Turns every cell of a channel row on or off according to the channel's CommWaySupported
        /// value. Rows without a CS7AChannel Tag keep their current state.
        /// </summary>
        private void gridViewChannels_CellFormatting(object sender, CellFormattingEventArgs e)
        {   
            if ((e.Row.Tag != null) && (e.Row.Tag is CS7AChannel))
            {
                if ((e.Row.Tag as CS7AChannel).CommWaySupported)
                {
                    e.CellElement.Enabled = true;
                }
                else
                {
                    e.CellElement.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The number cell shows the row's visual position, counted from 1, so the third row shows
        /// 3 whatever value is stored in the cell.
        /// </summary>
        private void gridViewChannels_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if(e.Column.Name == CN_CHAN_NUMBER)
            {
                e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Prepares the editors of the three drop-down columns. In the filtering row the editor's
        /// data source is cleared. In data rows the SelectedIndexChanging handler is first removed
        /// and then added, so a reused editor still holds exactly one subscription, and the
        /// selection is reset.
        /// </summary>
        private void gridViewChannels_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                switch (e.Column.Name)
                {
                    case CN_CHAN_COMM_WAY:
                    case CN_CHAN_ADDR_SYNTAX:
                    case CN_CHAN_REG_OFFSET_TYPE:
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        if (e.Row is GridViewFilteringRowInfo)
                        {
                            (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;
                        }
                        else
                        {
                            (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= radGridViewChannels_DropDownList_SelectedIndexChanging;
                            (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += radGridViewChannels_DropDownList_SelectedIndexChanging;
                            (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// For drop-down editors, fills the items from the channel class dictionaries and then
        /// selects the channel's current value through the reverse dictionary. Exceptions are
        /// logged.
        /// </summary>
        private void gridViewChannels_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                if (gridViewChannels.ActiveEditor is RadDropDownListEditor)
                {

                    // The channel from the Tag is fetched again by ID so that the live object is
                    // read. If that lookup fails, an error is logged and the list stays as it was.
                    CS7AChannel chan = gridViewChannels.CurrentRow.Tag as CS7AChannel;
                    if(chan != null)
                    {
                        chan = CFormMain.GetObjectByIDStatic(chan.DrvObjectID) as CS7AChannel;
                        if(chan != null)
                        {
                            RadDropDownListEditor editor = gridViewChannels.ActiveEditor as RadDropDownListEditor;
                            RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;
                            // The items are cleared first because one editor can serve different
                            // columns, and this stops items from a previous column being left in
                            // the list.
                            element.Items.Clear();
                            switch (e.Column.Name)
                            {
                                case CN_CHAN_COMM_WAY:
                                    foreach (KeyValuePair<string, CS7AChannel.ECommWay_t> pair in CS7AChannel.CommWayName2EnumDictionary)
                                    {
                                        RadListDataItem item = new RadListDataItem();
                                        item.Text = pair.Key;
                                        // The Text shows the display name and the Tag keeps the
                                        // enum value as an int. The register-offset items keep
                                        // their string value in the Tag instead.
                                        item.Tag = (int)pair.Value;
                                        element.Items.Add(item);
                                    }

                                    string commWayText;
                                    // If the current value has no name in the dictionary,
                                    // TryGetValue leaves the text null and no item is selected.
                                    CS7AChannel.CommWayEnum2NameDictionary.TryGetValue(chan.CommWay, out commWayText);
                                    element.SelectedValue = commWayText;
                                    break;
                                case CN_CHAN_ADDR_SYNTAX:
                                    foreach (KeyValuePair<string, CICSDrvChannelPhys.EIoAddrSyntaxNum_t> pair in CICSDrvChannelPhys.IoAddrSyntaxName2EnumDictionary)
                                    {
                                        RadListDataItem item = new RadListDataItem();
                                        item.Text = pair.Key;
                                        item.Tag = (int)pair.Value;
                                        element.Items.Add(item);
                                    }
                           
                                    string ioAddrSyntaxText;
                                    // For these two columns the channel is read as a
                                    // CICSDrvChannelPhys.
                                    CICSDrvChannelPhys.IoAddrSyntaxEnum2NameDictionary.TryGetValue((chan as CICSDrvChannelPhys).IOAddrSyntaxNum, out ioAddrSyntaxText);
                                    element.SelectedValue = ioAddrSyntaxText;
                                    break;
                                case CN_CHAN_REG_OFFSET_TYPE:
                                    foreach (KeyValuePair<string, string> pair in CICSDrvChannelPhys.RegOffsetName2AscDictionary)
                                    {
                                        RadListDataItem item = new RadListDataItem();
                                        item.Text = pair.Key;
                                        item.Tag = pair.Value;
                                        element.Items.Add(item);
                                    }

                                    string offsetText;
                                    CICSDrvChannelPhys.RegOffsetAsc2NameDictionary.TryGetValue((chan as CICSDrvChannelPhys).RegOffsetAsc, out offsetText);
                                    element.SelectedValue = offsetText;
                                    break;
                            }
                        }
                        else
                        {
                            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Properties.Strings.ChannelObjInvalid_Error);
                        }
                    }                    
                }
                else
                {
                    // Editors that are not drop-downs change nothing here.
                    switch (e.Column.Name)
                    {
                        case CN_CHAN_ENABLED:
                            CS7AChannel chan = gridViewChannels.CurrentRow.Tag as CS7AChannel;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Writes an edited name or description back to the channel after validating it. Other
        /// columns need no write-back here, and any exception is logged.
        /// </summary>
        private void gridViewChannels_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // A null value ends the edit with no validation and no write.
                if (e.Value == null) return;
                CS7AChannel channel = gridViewChannels.CurrentRow.Tag as CS7AChannel;

                if(channel != null)
                {
                    channel = CFormMain.GetObjectByIDStatic(channel.DrvObjectID) as CS7AChannel;
                    if (channel != null)
                    {
                        // The old name is taken before validation. For names the value is not
                        // assigned here; channel.Name is read back after ValidatePropertyValue
                        // succeeds and is then passed on together with the old name.
                        String oldName = channel.Name;
                        switch (e.Column.Name)
                        {
                            case CN_CHAN_NAME:
                                if (channel.ValidatePropertyValue(false, () => channel.Name, e.Value))
                                {
                                    gridViewChannels.CurrentCell.Value = channel.Name;

                                    // The channel-name dictionary is updated first, then the
                                    // property-change notice and the name-change notice are
                                    // raised, in that order, with the old and new names.
                                    parent.UpdateChannelNameInDictionary(oldName, channel.Name);

                                    OnObjectPropertyValueChanged(channel, () => channel.Name);
                                    OnObjectNameChanged(oldName, channel.Name);
                                }
                                else
                                {
                                    // When the name is rejected, a message box is shown and the
                                    // cell is set back to the channel's current name.
                                    Telerik.WinControls.RadMessageBox.Show(this, Properties.Strings.ChannelNameInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    gridViewChannels.CurrentCell.Value = channel.Name;
                                }
                                break;
                            case CN_CHAN_DESC:
                                if (channel.ValidatePropertyValue(true, () => channel.Description, e.Value))
                                {
                                    // For descriptions, the edited text is assigned explicitly
                                    // once validation passes.
                                    channel.Description = e.Value.ToString();
                                }
                                else
                                {
                                    Telerik.WinControls.RadMessageBox.Show(this, Properties.Strings.ChannelDescriptionInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    gridViewChannels.CurrentCell.Value = channel.Description;
                                }
                                break;
                        }
                    }
                    else
                    {
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Properties.Strings.ChannelObjInvalid_Error);
                    }
                }
                else
                {
                    // This error is logged when the current row has no CS7AChannel in its Tag.
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Properties.Strings.ChannelObjInvalid_Error);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        #endregion
    }
}
