/*
 * Lets the user edit one CS7AChannel_PG_PC channel and the devices under it: the connection
 * timeout, the connection type, the access point, and the primary and backup MPI/PB address, rack
 * and slot of each device in the device grid. The regular constructor fills the connection-type
 * list and registers help topics. Initialize then copies channel values into the controls, adds
 * the PG/PC columns and builds one row per device, with the `initialization` flag raised so the
 * change handlers do not validate these programmatic writes. After that, every user change goes
 * through a ValueChanging or SelectedIndexChanging handler that calls ValidatePropertyValue on the
 * channel or device and cancels the change if validation fails. The two PropertyValueChanged
 * overrides push model changes back into the controls, saving and restoring the `initialization`
 * flag on ourStack around their writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI;

using BriraVan;
using ICSErrorLogger;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.BaseForms;
using ICSUserinterface.ChannelForms;
using ICSUserinterface.Properties;
using ICSUserinterface.CICSDrvThreadMsgQueueRequests;

using S7AClassLibrary;

namespace S7AUserinterface
{
  /// <summary>
  /// Channel configuration for generic symbolic interface channel of Siemen S7.
  /// </summary> 
  public partial class CS7AFormChanCfg_PG_PC : CS7AFormChanCfg_PhysSymb
  {
    #region private constants
    /// <summary>
    /// The CN_ constants serve as grid column Name, as the switch keys in
    /// gridViewDevices_ValueChanging and as the cell keys in Device_PropertyValueChanged, so all
    /// three places must stay in step; the HT_ constants are the visible header texts.
    /// </summary>
    private const string CN_DEV_PRIM_MPI_PB_ADDR = @"Prim_MPI_PB_Addr";
    private const string HT_DEV_PRIM_MPI_PB_ADDR = "MPI/PB Addr";
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimStation;

    private const string CN_DEV_PRIM_RACK = @"Prim_Rack";
    private const string HT_DEV_PRIM_RACK = "Rack";
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimRack;

    private const string CN_DEV_PRIM_SLOT = @"Prim_Slot";
    private const string HT_DEV_PRIM_SLOT = "Slot";
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimSlot;


    /// <summary>
    /// The backup headers repeat the primary header texts, so only the CN_ names tell the two
    /// groups' cells apart.
    /// </summary>
    private const string CN_DEV_BACK_MPI_PB_ADDR = @"Back_MPI_PB_Addr";
    private const string HT_DEV_BACK_MPI_PB_ADDR = "MPI/PB Addr";
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackStation;

    private const string CN_DEV_BACK_RACK = @"Back_Rack";
    private const string HT_DEV_BACK_RACK = "Rack";
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackRack;

    private const string CN_DEV_BACK_SLOT = @"Back_Slot";
    private const string HT_DEV_BACK_SLOT = "Slot";
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackSlot;
    #endregion private constants

    /// <summary>
    /// Holds a connection type enum value; the regular constructor resets it to the enum's zero
    /// value.
    /// </summary>
    private CS7AChannel_PG_PC.EPCCPConnTypeNum_t connType = new CS7AChannel_PG_PC.EPCCPConnTypeNum_t();

    #region default constructor - only for designer
    /// <summary>
    /// Builds only the designer layout: no parent form, no connection-type items and no help
    /// topics.
    /// </summary>
    public CS7AFormChanCfg_PG_PC()
    {
      InitializeComponent();
    }
    #endregion default constructor - only for designer

    #region regular constructor
    /// <summary>
    /// Connection-type items are added after InitializeComponent, because the designer leaves
    /// dropDownListConnType empty while dropDownListAccessPoint gets four placeholder items that
    /// Initialize later replaces.
    /// </summary>
    public CS7AFormChanCfg_PG_PC (CS7AFormMain parent) : 
      base (parent)
    {
      connType = 0;

      #region initialize components
      // Dispose disposes `components` only when it is not null; the designer code does not assign
      // it.
      components = null;
      InitializeComponent();
      #endregion initialize components

      #region fill connection type combobox
      // Items are added in the dictionary's enumeration order, with Text set to the display name
      // and Tag to the enum value as an int. Initialize selects an item by name, and
      // dropDownListConnType_SelectedIndexChanging maps the item Text back to the enum through the
      // same dictionary.
      foreach (KeyValuePair<string, CS7AChannel_PG_PC.EPCCPConnTypeNum_t> pair in CS7AChannel_PG_PC.ConnTypeName2EnumDictionary)
      {
        RadListDataItem item = new RadListDataItem();
        item.Text = pair.Key;
        item.Tag = (int)pair.Value;
        dropDownListConnType.Items.Add (item);
      }
      #endregion fill connection type combobox

      #region add help
      // The form and the statistics control use the same postfix, so AddHelpControls builds the
      // topic "Channel_MPI_PB_PGPC" for the form's own controls.
      string topicPostfix = "MPI_PB_PGPC";
      this.AddHelpControls (topicPostfix);
      this.userControlChanStat_PG_PC.AddHelpControls (topicPostfix);
      #endregion add help
    }
    #endregion regular constructor

    #region public overrides
    /// <summary>
    /// Everything after base.Initialize reads this.channel as a CS7AChannel_PG_PC, so the base call
    /// must come first. Any exception is logged instead of rethrown, and the finally block clears
    /// `initialization` even after a failure, so later user edits are still validated.
    /// </summary>
    public override void Initialize (uint channelID, RadTreeNode objectTreeViewNode)
    {
      try
      {
        base.Initialize (channelID, objectTreeViewNode);

        // With the flag raised, the writes below to the spin editor and the dropdowns leave their
        // ValueChanging and SelectedIndexChanging handlers inactive.
        initialization = true;

        // Converts the channel's int timeout for the spin editor, whose designer range is 1000 to
        // 60000 in steps of 500.
        spinEditorTimeout.Value = Convert.ToDecimal ((this.channel as CS7AChannel_PG_PC).PCCPTimeout);

        #region set connection parameter fields
        string connTypeName = "";
        // If the channel's enum value has no entry in ConnTypeEnum2NameDictionary, the dropdown
        // selection is left as it was.
        if (CS7AChannel_PG_PC.ConnTypeEnum2NameDictionary.TryGetValue((this.channel as CS7AChannel_PG_PC).PCCPConnTypeNum, out connTypeName))
        {
          dropDownListConnType.SelectedValue = connTypeName;
        }

        dropDownListAccessPoint.Items.Clear ();
        // PCCPAccessPointList is split on ';' and each tab is shown as "-->". For example, the
        // entry "A\tB" is listed as "A-->B". An empty list string yields a single empty item.
        Array nameList = (this.channel as CS7AChannel_PG_PC).PCCPAccessPointList.Split (';');
        string listEntry = string.Empty;
        string selectedEntry = string.Empty;
        foreach (string entry in nameList)
        {
          listEntry = entry.Replace("\t", "-->");
          dropDownListAccessPoint.Items.Add (listEntry);

          // The channel's PCCPAccessPoint is matched as a substring of the raw entry. When several
          // entries contain it, the last one wins; when none does, selectedEntry stays empty.
          if (!string.IsNullOrEmpty ((this.channel as CS7AChannel_PG_PC).PCCPAccessPoint))
          { 
            if (entry.Contains ((this.channel as CS7AChannel_PG_PC).PCCPAccessPoint))
            {
              selectedEntry = listEntry;
            }
          }
        }
        dropDownListAccessPoint.SelectedValue = selectedEntry;
        #endregion set conenction parameter fields

        // Rebuilds the columns on each call. The new column groups are addressed as indices 1 and
        // 2, so exactly one group must already exist in columnGroupsView.
        AddSpecificColumsToGridView();


        #region initialize devices grid
        // Each device is cast to CS7ADevice_PG_PC. A device of another type throws, the exception
        // is logged, and the grid keeps only the rows added before it.
        gridViewDevices.Rows.Clear ();
        foreach (CICSDrvDevice obj in this.channel.DeviceList)
        {
          CS7ADevice_PG_PC devS7A = (CS7ADevice_PG_PC)obj;
          GridViewRowInfo gridViewRowInfo = this.InitializeChildObjectRow(devS7A);
          gridViewDevices.Rows.Add (gridViewRowInfo);
        }
        #endregion initialize devices grid
      }
      catch (Exception exc)
      {
        CICSFormMain.Write2LogViewer (LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError (true), exc);
      }
      finally
      {
        initialization = false;
      }
    }

    /// <summary>
    /// Only GET_DEVICE_STATISTICS results reach the statistics control; all other request types are
    /// dropped here.
    /// </summary>
    public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, COnlineRequest.EOnlineRequestType requestType)
    {
      if (requestType == COnlineRequest.EOnlineRequestType.GET_DEVICE_STATISTICS)
      {
        this.userControlChanStat_PG_PC.ProcessStatisticsObject (s7aObject, requestType);
      }
    }

    /// <summary>
    /// Appends gbSpecificSettings after the group boxes collected by the base class.
    /// </summary>
    public override void GetAllGroupBoxesOfForm (ref List<RadGroupBox> gbes)
    {
      base.GetAllGroupBoxesOfForm (ref gbes);
      if (this.gbSpecificSettings != null)
      {
        gbes.Add (this.gbSpecificSettings);
      }
    }

    #region protected virtual method AddHelpControls
    /// <summary>
    /// Adds application help impact of form derived controls.
    /// </summary>
    /// <param name="topicPostfix"></param>
    protected override void AddHelpControls (string topicPostfix)
    {
      base.AddHelpControls(topicPostfix);

      // For the postfix used by the constructor, this yields "Channel_MPI_PB_PGPC". Each label and
      // its input control map to the same key, so both open the same help entry.
      string topicName = "Channel_" + topicPostfix;

      CHelpHandler.AddHelpContainerControl (this.gbSpecificSettings, topicName);

      Dictionary<Control, string> controlsToBeAdded = new Dictionary<Control, string>();
      controlsToBeAdded.Add (this.spinEditorTimeout, "TIMEOUT");
      controlsToBeAdded.Add (this.lblTimeout, "TIMEOUT");
      controlsToBeAdded.Add (this.dropDownListConnType, "CONNECTION_TYPE");
      controlsToBeAdded.Add (this.lblConnType, "CONNECTION_TYPE");
      controlsToBeAdded.Add (this.dropDownListAccessPoint, "ACCESS_POINT");
      controlsToBeAdded.Add (this.lblAccessPoint, "ACCESS_POINT");

      CHelpHandler.AddHelpControls(topicName, controlsToBeAdded);
    }
    #endregion protected virtual method AddHelpControls
    #endregion public overrides

    #region PropertyValueChanged event handlers
    //! Property value changed event handler for channel objects.
    /*!
		\param sender Sender object. 
		\param e Property changed event arguments.
		\return \c bool Value indicating whether the event was completely processed.
		*/
    protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
    {
      // When the base class has not handled the property, this override handles PCCPTimeout
      // itself. It returns true for any other property as well.
      if (base.Channel_PropertyValueChanged (sender, e))
      {
        return true;
      }
      else
      {
        // The current flag is saved and restored rather than reset to false, so that a change
        // arriving during Initialize does not end initialization early. Setting the spin value
        // with the flag raised keeps spinEditorTimeout_ValueChanging from validating the model's
        // own value again.
        ourStack.Push (initialization);
        initialization = true;

        if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName<int> (() => (this.channel as CS7AChannel_PG_PC).PCCPTimeout))
        {
          this.spinEditorTimeout.Value = Convert.ToDecimal ((this.channel as CS7AChannel_PG_PC).PCCPTimeout);
        }
        initialization = (bool)ourStack.Pop();
        return true;
      }
    }

    //! Property value changed event handler for device objects.
    /*!
		\param sender Sender object. 
		\param e Property changed event arguments.
		\return \c bool Value indicating whether the event was completely processed.
		*/
    protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
    {
      if (base.Device_PropertyValueChanged(sender, e))
      {
        return true;
      }
      else
      {
        ourStack.Push (initialization);
        initialization = true;

        // The row is found by comparing each row's Tag with the device object looked up from the
        // event's ObjectID. If no row matches, nothing in the grid changes.
        CS7ADevice_PG_PC dev = CICSFormMain.GetObjectByIDStatic (e.ObjectID) as CS7ADevice_PG_PC;
        #region find modified device in grid view
        GridViewRowInfo gridViewRowInfo = null;
        foreach (GridViewRowInfo gvRow in this.gridViewDevices.Rows)
        {
          if (gvRow.Tag == dev)
          {
            gridViewRowInfo = gvRow;
            break;
          }
        }
        #endregion find modified device in grid view

        if (gridViewRowInfo != null)
        {
          #region update grid values
          // Primary and backup properties are checked in two separate if/else chains. Since the
          // property names differ, one event updates at most one cell.
          if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName (() => dev.PrimaryStation))
          {
            gridViewRowInfo.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = dev.PrimaryStation;
          }
          else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName (() => dev.PrimaryRack))
          {
            gridViewRowInfo.Cells[CN_DEV_PRIM_RACK].Value = dev.PrimaryRack;
          }
          else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName (() => dev.PrimarySlot))
          {
            gridViewRowInfo.Cells[CN_DEV_PRIM_SLOT].Value = dev.PrimarySlot;
          }

          if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName (() => dev.BackupStation))
          {
            gridViewRowInfo.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = dev.BackupStation;
          }
          else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName (() => dev.BackupRack))
          {
            gridViewRowInfo.Cells[CN_DEV_BACK_RACK].Value = dev.BackupRack;
          }
          else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName (() => dev.BackupSlot))
          {
            gridViewRowInfo.Cells[CN_DEV_BACK_SLOT].Value = dev.BackupSlot;
          }
          #endregion update grid values
        }
        // Restores the flag value saved before this handler raised it.
        initialization = (bool)ourStack.Pop();

        return true;
      }
    }
    #endregion PropertyValueChanged event handlers

    #region grid view device event handlers
    //! Handler for setting an custom editor for cells in objects gridview.
    /*!
		\param sender Sender object. 
		\param e Gridview cell event arguments.
		*/
    protected override void gridViewDevices_CellEditorInitialized (object sender, GridViewCellEventArgs e)
    {
      // The try block is empty, so this override replaces the base handler with no action.
      try
      {
      }
      catch (Exception exc)
      {
        CICSFormMain.Write2LogViewer (LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError (true), exc);
      }
    }

    //! Handler for the CellBeginEdit event of objects gridview.
    /*!
		\param sender Sender object. 
		\param e Gridview cell event arguments.
		*/
    protected override void gridViewDevices_CellBeginEdit (object sender, GridViewCellCancelEventArgs e)
    {
      try
      {
        base.gridViewDevices_CellBeginEdit (sender, e);
      }
      catch (Exception exc)
      {
        CICSFormMain.Write2LogViewer (LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError (true), exc);
      }
    }

    //! Handler for the CellEndEdit event of gridview.
    /*!
		\param sender Sender object. 
		\param e Gridview cell event arguments.
		*/
    protected override void gridViewDevices_CellEndEdit (object sender, GridViewCellEventArgs e)
    {
      try
      {
        base.gridViewDevices_CellEndEdit (sender, e);

        string columnName = e.Column.Name;
      }
      catch (Exception exc)
      {
        CICSFormMain.Write2LogViewer (LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError (true), exc);
      }
    }

    /// <summary>
    /// Handler for the ValueChanging event of objects gridview.
    /// Receives sender of type GridCellElement or RadCheckBoxEditor.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">Cancelled Property is set to true if invalid value has been entered by user.</param>
    protected override void gridViewDevices_ValueChanging (object sender, ValueChangingEventArgs e)
    {
      try
      {
        // Skipped while `initialization` is set, so only user edits are validated.
        if (!this.initialization)
        {
          base.gridViewDevices_ValueChanging (sender, e);

          string columnName = string.Empty;

          // The column name is taken from the owning cell for each known editor type; a later
          // match overwrites an earlier one. For any other sender the name stays empty and no case
          // in the switch below matches.
          if (sender is RadTextBoxEditor)
          {
            RadTextBoxEditor control = sender as RadTextBoxEditor;
            GridDataCellElement cell = control.OwnerElement as GridDataCellElement;
            columnName = cell.ColumnInfo.Name;
          }
          if (sender is GridViewCellInfo)
          {
            GridViewCellInfo cell = sender as GridViewCellInfo;
            columnName = cell.ColumnInfo.Name;
          }

          RadCheckBoxEditor checkBox = null;
          if (sender is RadCheckBoxEditor)
          {
            checkBox = sender as RadCheckBoxEditor;
            GridCheckBoxCellElement control = checkBox.OwnerElement as GridCheckBoxCellElement;
            columnName = control.ColumnInfo.Name;
          }
          else if (sender is RadDropDownListEditor)
          {
            RadDropDownListEditor control = sender as RadDropDownListEditor;
            GridComboBoxCellElement cell = control.OwnerElement as GridComboBoxCellElement;
            columnName = cell.ColumnInfo.Name;
          }
          else if (sender is GridSpinEditor)
          {
            GridSpinEditor control2 = sender as GridSpinEditor;
            GridDataCellElement cell = control2.OwnerElement as GridDataCellElement;
            columnName = cell.ColumnInfo.Name;
          }

          // The edit belongs to the current row, and its Tag holds the device. Each new value is
          // converted to a string before validation; for example, a decimal 3 becomes "3". On
          // failure the errors are shown and the edit is cancelled, so the cell keeps its old
          // value.
          CS7ADevice_PG_PC dev = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_PG_PC;
          if (dev != null)
          {
            switch (columnName)
            {
              case CN_DEV_PRIM_MPI_PB_ADDR:
                if (!dev.ValidatePropertyValue<string> (
                  true, 
                  () => dev.PrimaryStation, 
                  Convert.ToString (e.NewValue)))
                {
                  parent.ShowPropertyErrorMessage (dev.PropertiesWithErrors);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_PRIM_RACK:
                if (!dev.ValidatePropertyValue<string>(true, () => dev.PrimaryRack, Convert.ToString(e.NewValue)))
                {
                  parent.ShowPropertyErrorMessage (dev.PropertiesWithErrors);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_PRIM_SLOT:
                if (!dev.ValidatePropertyValue<string>(true, () => dev.PrimarySlot, Convert.ToString(e.NewValue)))
                {
                  parent.ShowPropertyErrorMessage (dev.PropertiesWithErrors);
                  e.Cancel = true;
                }
                break;

              case CN_DEV_BACK_MPI_PB_ADDR:
                if (!dev.ValidatePropertyValue<string>(true, () => dev.BackupStation, Convert.ToString(e.NewValue)))
                {
                  parent.ShowPropertyErrorMessage (dev.PropertiesWithErrors);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_BACK_RACK:
                if (!dev.ValidatePropertyValue<string>(true, () => dev.BackupRack, Convert.ToString(e.NewValue)))
                {
                  parent.ShowPropertyErrorMessage (dev.PropertiesWithErrors);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_BACK_SLOT:
                if (!dev.ValidatePropertyValue<string>(true, () => dev.BackupSlot, Convert.ToString(e.NewValue)))
                {
                  parent.ShowPropertyErrorMessage (dev.PropertiesWithErrors);
                  e.Cancel = true;
                }
                break;
            }
          }
          else
          {
            // Reached when the current row's Tag is not a CS7ADevice_PG_PC; the change is logged
            // and not cancelled.
            CICSFormMain.Write2LogViewer (LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError (false) + Strings.DeviceObjInvalid_Error, null);
          }
        }
      }
      catch (Exception exc)
      {
        CICSFormMain.Write2LogViewer (LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError (true), exc);
      }
    }

    /// <summary>
    /// Handler for the ViewCellFormatting event of objects gridview.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void gridViewDevices_ViewCellFormatting (object sender, CellFormattingEventArgs e)
    {
      base.gridViewDevices_ViewCellFormatting (sender, e);
    }

    /// <summary>
    /// Handler for the SortChanged event of objects gridview.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void gridViewDevices_SortChanged (object sender, GridViewCollectionChangedEventArgs e)
    {
      base.gridViewDevices_SortChanged (sender, e);
    }

    /// <summary>
    /// Handler for the context menu strip popup event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void gridViewDevices_ContextMenuOpening (object sender, ContextMenuOpeningEventArgs e)
    {
      // Forwards to the base class's shared child-object context-menu handler.
      base.ChildObjectGridView_ContextMenuOpening (sender, e);
    }
    #endregion grid view device event handlers

    #region private methods
    /// <summary>
    /// Adds specific columns to the grid view wich displays device objects.
    /// </summary>
    private void AddSpecificColumsToGridView()
    {
      // Adds a "PG/PC Primary" group at index 1 and a "PG/PC Backup" group at index 2, each
      // holding a station, rack and slot column with no decimal places. The base class's timeout
      // columns follow each group, added with true for primary and false for backup. Any failure
      // is logged, which can leave the columns half built.
      try
      {
        #region PC/PG Primary
        #region add new column group to master table
        this.columnGroupsView.ColumnGroups.Add (new GridViewColumnGroup ("PG/PC Primary"));
        // Each new group gets one row, and its column names are added below at Rows[0].
        this.columnGroupsView.ColumnGroups[1].Rows.Add (new GridViewColumnGroupRow());
        #endregion add new column group to master table

        #region add columns to grid view
        gridViewDecimalColumnDev_PG_PC_PrimStation = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_PrimStation.HeaderText = HT_DEV_PRIM_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_PrimStation.Name = CN_DEV_PRIM_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_PrimStation.Width = 100;
        gridViewDecimalColumnDev_PG_PC_PrimStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        // Primary columns accept values from 0; only the backup station column below goes down to
        // -1.
        gridViewDecimalColumnDev_PG_PC_PrimStation.Minimum = 0;
        gridViewDecimalColumnDev_PG_PC_PrimStation.DecimalPlaces = 0;

        gridViewDecimalColumnDev_PG_PC_PrimRack = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_PrimRack.HeaderText = HT_DEV_PRIM_RACK;
        gridViewDecimalColumnDev_PG_PC_PrimRack.Name = CN_DEV_PRIM_RACK;
        gridViewDecimalColumnDev_PG_PC_PrimRack.Width = 50;
        gridViewDecimalColumnDev_PG_PC_PrimRack.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        gridViewDecimalColumnDev_PG_PC_PrimRack.Minimum = 0;
        gridViewDecimalColumnDev_PG_PC_PrimRack.DecimalPlaces = 0;

        gridViewDecimalColumnDev_PG_PC_PrimSlot = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_PrimSlot.HeaderText = HT_DEV_PRIM_SLOT;
        gridViewDecimalColumnDev_PG_PC_PrimSlot.Name = CN_DEV_PRIM_SLOT;
        gridViewDecimalColumnDev_PG_PC_PrimSlot.Width = 50;
        gridViewDecimalColumnDev_PG_PC_PrimSlot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        gridViewDecimalColumnDev_PG_PC_PrimSlot.Minimum = 0;
        gridViewDecimalColumnDev_PG_PC_PrimSlot.DecimalPlaces = 0;

        this.gridViewDevices.MasterTemplate.Columns.AddRange (
          new GridViewDataColumn[]{
            gridViewDecimalColumnDev_PG_PC_PrimStation, 
            gridViewDecimalColumnDev_PG_PC_PrimRack,
            gridViewDecimalColumnDev_PG_PC_PrimSlot});

        #endregion add columns to grid view

        // The columns are looked up by their constant names, so this fails if AddRange did not add
        // them.
        this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add (this.gridViewDevices.Columns[CN_DEV_PRIM_MPI_PB_ADDR].Name);
        this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add (this.gridViewDevices.Columns[CN_DEV_PRIM_RACK].Name);
        this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add (this.gridViewDevices.Columns[CN_DEV_PRIM_SLOT].Name);

        base.AddTimeoutColumsToGridView(true);
        #endregion PC/PG Primary


        #region PC/PG Backup
        #region add new column group to master table
        this.columnGroupsView.ColumnGroups.Add (new GridViewColumnGroup ("PG/PC Backup"));
        this.columnGroupsView.ColumnGroups[2].Rows.Add (new GridViewColumnGroupRow());
        #endregion add new column group to master table

        #region add columns to grid view
        gridViewDecimalColumnDev_PG_PC_BackStation = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_BackStation.HeaderText = HT_DEV_BACK_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_BackStation.Name = CN_DEV_BACK_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_BackStation.Width = 100;
        gridViewDecimalColumnDev_PG_PC_BackStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        // The backup station column alone accepts -1, one below the other columns' minimum of 0.
        gridViewDecimalColumnDev_PG_PC_BackStation.Minimum = -1;
        gridViewDecimalColumnDev_PG_PC_BackStation.DecimalPlaces = 0;

        gridViewDecimalColumnDev_PG_PC_BackRack = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_BackRack.HeaderText = HT_DEV_BACK_RACK;
        gridViewDecimalColumnDev_PG_PC_BackRack.Name = CN_DEV_BACK_RACK;
        gridViewDecimalColumnDev_PG_PC_BackRack.Width = 50;
        gridViewDecimalColumnDev_PG_PC_BackRack.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        gridViewDecimalColumnDev_PG_PC_BackRack.Minimum = 0;
        gridViewDecimalColumnDev_PG_PC_BackRack.DecimalPlaces = 0;

        gridViewDecimalColumnDev_PG_PC_BackSlot = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_BackSlot.HeaderText = HT_DEV_BACK_SLOT;
        gridViewDecimalColumnDev_PG_PC_BackSlot.Name = CN_DEV_BACK_SLOT;
        gridViewDecimalColumnDev_PG_PC_BackSlot.Width = 50;
        gridViewDecimalColumnDev_PG_PC_BackSlot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        gridViewDecimalColumnDev_PG_PC_BackSlot.Minimum = 0;
        gridViewDecimalColumnDev_PG_PC_BackSlot.DecimalPlaces = 0;

        this.gridViewDevices.MasterTemplate.Columns.AddRange (
          new GridViewDataColumn[]{
            this.gridViewDecimalColumnDev_PG_PC_BackStation, 
            this.gridViewDecimalColumnDev_PG_PC_BackRack,
            this.gridViewDecimalColumnDev_PG_PC_BackSlot});
        #endregion add columns to grid view

        this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add (this.gridViewDevices.Columns[CN_DEV_BACK_MPI_PB_ADDR].Name);
        this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add (this.gridViewDevices.Columns[CN_DEV_BACK_RACK].Name);
        this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add (this.gridViewDevices.Columns[CN_DEV_BACK_SLOT].Name);

        base.AddTimeoutColumsToGridView (false);
        #endregion PC/PG Backup
      }
      catch (Exception ex)
      {
        CICSFormMain.Write2LogViewer (LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError (true), ex);
      }
    }
    #endregion private methods

    #region event handler methods

    /// <summary>
    /// Validates the new timeout against the channel, passing false as the first argument where the
    /// device handlers pass true. The decimal is converted with Convert.ToInt32, which rounds to
    /// the nearest integer with halves going to even; for example, 1500 stays 1500.
    /// </summary>
    private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      if (!initialization)
      {
        if (!this.channel.ValidatePropertyValue (
          false,
          () => (this.channel as CS7AChannel_PG_PC).PCCPTimeout,
          Convert.ToInt32 (e.NewValue)))
        {
          parent.ShowPropertyErrorMessage (this.channel.PropertiesWithErrors);
          e.Cancel = true;
        }
        else
        {
          e.Cancel = false;
        }
      }
    }
    #endregion event handler methods

    /// <summary>
    /// A position below 0, meaning the selection is cleared, is not validated. Item text with no
    /// entry in ConnTypeName2EnumDictionary skips validation, so that change goes through.
    /// </summary>
    private void dropDownListConnType_SelectedIndexChanging (object sender, PositionChangingCancelEventArgs e)
    {
      if (!this.initialization)
      {
        if (e.Position >= 0)
        {
          CS7AChannel_PG_PC.EPCCPConnTypeNum_t connTypeNum;


          if (CS7AChannel_PG_PC.ConnTypeName2EnumDictionary.TryGetValue (this.dropDownListConnType.Items[e.Position].Text, out connTypeNum))
          {
            if (!this.channel.ValidatePropertyValue (this.parent.AutoValidateChildObjects, () => (this.channel as CS7AChannel_PG_PC).PCCPConnTypeNum, connTypeNum))
            {
              this.parent.ShowPropertyErrorMessage (this.channel.PropertiesWithErrors);
              e.Cancel = true;
            }
          }
        }
      }
    }

    /// <summary>
    /// Undoes the display change made in Initialize by cutting the "--&gt;" and everything after
    /// it. For example, "A--&gt;B" is validated as "A". An entry without "--&gt;" is validated
    /// whole.
    /// </summary>
    private void radDropDownListAccessPoint_SelectedIndexChanging (object sender, PositionChangingCancelEventArgs e)
    { 
      if (!this.initialization)
      {
        if (e.Position >= 0)
        {
          string selectedEntry = this.dropDownListAccessPoint.Items[e.Position].Text;
          int separatorIndex = selectedEntry.IndexOf("-->");
          if (separatorIndex >= 0)
          {
            selectedEntry = selectedEntry.Substring(0, separatorIndex);
          }

          if (!this.channel.ValidatePropertyValue(this.parent.AutoValidateChildObjects, () => (this.channel as CS7AChannel_PG_PC).PCCPAccessPoint, selectedEntry))
          {
            this.parent.ShowPropertyErrorMessage (this.channel.PropertiesWithErrors);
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
}
