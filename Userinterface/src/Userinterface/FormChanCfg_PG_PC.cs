/*
 * Edits the settings of one PG/PC channel and its devices. The channel has a timeout spinner, a
 * connection-type list and an access-point list, and the device grid gets primary and backup
 * station, rack and slot columns. After construction with a parent and logger, Initialize loads
 * the channel values into the controls while the initialization flag is raised, adds the extra
 * columns and builds one row per device. User edits go through the *Changing handlers, which ask
 * the channel or device to validate the new value and cancel the change with a driver error
 * message when it is refused. Property-change notifications from the model flow the other way,
 * refreshing the matching control or grid cell while the flag keeps the validation handlers quiet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using S7AClassLibrary;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Styles;
using Telerik.WinControls.Primitives;
using System.Threading;

namespace Userinterface
{
  /// <summary>
  /// Channel-specific form on top of FormChanCfg_Common; it uses the inherited channel, parent,
  /// logger, initialization flag, ourStack, column group view and device grid, and adds the PG/PC
  /// controls and columns.
  /// </summary>
  public class FormChanCfg_PG_PC : FormChanCfg_Common
  {
    /// <summary>
    /// CN_ values serve as grid column names, as keys into row cells and as the case labels in
    /// radGridViewDevices_ValueChanging, so a rename must stay consistent in all three places; HT_
    /// values are only header captions.
    /// </summary>
    private const string CN_DEV_PRIM_MPI_PB_ADDR = "Prim_MPI_PB_Addr";
    private const string HT_DEV_PRIM_MPI_PB_ADDR = "MPI/PB Addr";
    private const string CN_DEV_PRIM_RACK = "Prim_Rack";
    private const string HT_DEV_PRIM_RACK = "Rack";
    private const string CN_DEV_PRIM_SLOT = "Prim_Slot";
    private const string HT_DEV_PRIM_SLOT = "Slot";

    /// <summary>
    /// Backup headers repeat the primary captions, so only the column group titles, PG/PC Primary
    /// and PG/PC Backup, tell the two sets apart in the grid.
    /// </summary>
    private const string CN_DEV_BACK_MPI_PB_ADDR = "Back_MPI_PB_Addr";
    private const string HT_DEV_BACK_MPI_PB_ADDR = "MPI/PB Addr";
    private const string CN_DEV_BACK_RACK = "Back_Rack";
    private const string HT_DEV_BACK_RACK = "Rack";
    private const string CN_DEV_BACK_SLOT = "Back_Slot";
    private const string HT_DEV_BACK_SLOT = "Slot";

    /// <summary>
    /// Created in AddSpecificColumsToGridView rather than by the designer, so they stay null until
    /// Initialize has reached that call.
    /// </summary>
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimStation;
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimRack;
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimSlot;

    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackStation;
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackRack;
    private GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackSlot;

    private CS7AChannel_PG_PC_Interface.PCCPConnTypeNum_t connType;

    #region ## Designer support - should always come before constructor  

    /// <summary>
    /// Designer container; Dispose releases it when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    #endregion

    private RadSpinEditor spinEditorTimeout;
    private RadLabel radLabel1;
    private RadDropDownList dropDownListConnType;
    private RadLabel radLabel2;
    private RadDropDownList radDropDownListAccessPoint;
    private RadLabel radLabel3;
    private RadGroupBox radGroupBox1;
    private RadGroupBox groupBoxSpecificSettings;
    
    #region  Constructors
    /// <summary>
    /// Builds only the designer controls; the connection-type list gets no items from the
    /// dictionary in this path.
    /// </summary>
    public FormChanCfg_PG_PC()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Builds the designer controls and then fills the connection-type list; channel data is loaded
    /// later by Initialize.
    /// </summary>
    public FormChanCfg_PG_PC(RadFormMain parent, CErrorLogger logger)
      : base(parent, logger)
    {
      InitializeComponent();

      // Each item shows the dictionary key as text and keeps the enum value cast to int in Tag;
      // the change handler maps the text back to the enum through the same dictionary instead of
      // reading Tag.
      foreach (var kvp in CS7AChannel_PG_PC_Interface.ConnTypeName2EnumDictionary)
      {
        RadListDataItem radListDataItem = new RadListDataItem();
        radListDataItem.Text = kvp.Key;
        radListDataItem.Tag = (int)kvp.Value;
        dropDownListConnType.Items.Add(radListDataItem);
      }
    }
    #endregion

    /// <summary>
    /// Loads one channel into the form; any exception is logged and shown in a message box, and the
    /// finally block always lowers the initialization flag.
    /// </summary>
    public override void Initialize(uint channelID)
    {
      try
      {
        // The base call comes first; everything after it reads channel through a cast to
        // CS7AChannel_PG_PC_Interface.
        base.Initialize(channelID);

        // Raised so that the value assignments below do not run the validation in the Changing
        // handlers.
        initialization = true;

        spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_PG_PC_Interface).PCCPTimeout);

        string succName = "";
        // When the channel's enum value has no name in the dictionary, the current selection is
        // left unchanged.
        if (CS7AChannel_PG_PC_Interface.ConnTypeEnum2NameDictionary.TryGetValue((channel as CS7AChannel_PG_PC_Interface).PCCPConnTypeNum, out succName))
        {
          dropDownListConnType.SelectedValue = succName;
        }

        // The designer's four fixed items are discarded and the list is rebuilt from the channel's
        // semicolon-separated access point list.
        radDropDownListAccessPoint.Items.Clear();

        string[] accessPointList = (channel as CS7AChannel_PG_PC_Interface).PCCPAccessPointList.Split(';');
        string AccessPointTitelList = String.Empty;
        string ActualAccessPointTitel = String.Empty;
        // Tabs are shown as "-->"; for example, entry "A\tB" appears as "A-->B". When several
        // entries contain the current access point, the last one wins the selection.
        foreach (var accessPoint in accessPointList)
        {
          AccessPointTitelList = accessPoint.Replace("\t", "-->");
          radDropDownListAccessPoint.Items.Add(AccessPointTitelList);
          if (accessPoint.Contains((channel as CS7AChannel_PG_PC_Interface).PCCPAccessPoint))
          {
            ActualAccessPointTitel = AccessPointTitelList;
          }
        }
        radDropDownListAccessPoint.SelectedValue = ActualAccessPointTitel;

        // The columns must exist before rows are built, because device values are written into
        // cells looked up by column name.
        AddSpecificColumsToGridView();

        radGridViewDevices.Rows.Clear();
        foreach (CS7ADevice n in channel.DeviceList)
        {
          // The direct cast throws for any device that is not CS7ADevice_PG_PC; the catch then
          // logs and reports it, and the rows added before that point stay in the grid.
          CS7ADevice_PG_PC specificDevice = (CS7ADevice_PG_PC)n;
          GridViewRowInfo specificDeviceGridViewRow = InitializeChieldObjectRow(specificDevice);
          radGridViewDevices.Rows.Add(specificDeviceGridViewRow);
        }

      }
      catch (Exception e)
      {
        logger.LogException(e);
        RadMessageBox.Show(this, "Runtime error in FormChanCfg_PG_PC::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
      }
      finally
      {
        initialization = false;
      }
    }

    /// <summary>
    /// Copies the six primary and backup values of a PG/PC device into the cells named by the CN_
    /// constants; an exception is logged and shown instead of being passed on.
    /// </summary>
    protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
    {
      try
      {
        deviceRow.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = (device as CS7ADevice_PG_PC).PrimaryStation;
        deviceRow.Cells[CN_DEV_PRIM_RACK].Value = (device as CS7ADevice_PG_PC).PrimaryRack;
        deviceRow.Cells[CN_DEV_PRIM_SLOT].Value = (device as CS7ADevice_PG_PC).PrimarySlot;

        deviceRow.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = (device as CS7ADevice_PG_PC).BackupStation;
        deviceRow.Cells[CN_DEV_BACK_RACK].Value = (device as CS7ADevice_PG_PC).BackupRack;
        deviceRow.Cells[CN_DEV_BACK_SLOT].Value = (device as CS7ADevice_PG_PC).BackupSlot;
      }
      catch (Exception e)
      {
        logger.LogException(e);
        RadMessageBox.Show(this, "Runtime error in FormChanCfg_PG_PC::SetSpecificDeviceProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
      }
    }

    /// <summary>
    /// Adds two column groups, each holding three whole-number columns, with
    /// AddTimeoutColumsToGridView called after each one. Errors are logged and shown rather than
    /// passed on.
    /// </summary>
    private void AddSpecificColumsToGridView()
    {
      try
      {
        // Primary
        columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("PG/PC Primary"));
        // Index 1 is read right after the add, so this relies on exactly one column group being
        // present already; the backup group likewise becomes index 2.
        columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

        // Station columns are 100 wide and rack and slot columns 50; all have zero decimal places
        // and a lower bound of 0, except the one noted below.
        gridViewDecimalColumnDev_PG_PC_PrimStation = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_PrimStation.HeaderText = HT_DEV_PRIM_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_PrimStation.Name = CN_DEV_PRIM_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_PrimStation.Width = 100;
        gridViewDecimalColumnDev_PG_PC_PrimStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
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

        // Add columns to gridview
        radGridViewDevices.MasterTemplate.Columns.AddRange(
           gridViewDecimalColumnDev_PG_PC_PrimStation,
           gridViewDecimalColumnDev_PG_PC_PrimRack,
           gridViewDecimalColumnDev_PG_PC_PrimSlot);

        // Add Columns to Groups
        columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_MPI_PB_ADDR].Name);
        // A group row refers to columns only by name, so the columns are added to the grid before
        // they are listed in the group.
        columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_RACK].Name);
        columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_SLOT].Name);

        // Request/Response
        AddTimeoutColumsToGridView(true);

        // Backup
        columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("PG/PC Backup"));
        // Resulting group order: primary, then the timeout columns added with true, then backup,
        // then the timeout columns added with false.
        columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

        gridViewDecimalColumnDev_PG_PC_BackStation = new GridViewDecimalColumn();
        gridViewDecimalColumnDev_PG_PC_BackStation.HeaderText = HT_DEV_BACK_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_BackStation.Name = CN_DEV_BACK_MPI_PB_ADDR;
        gridViewDecimalColumnDev_PG_PC_BackStation.Width = 100;
        gridViewDecimalColumnDev_PG_PC_BackStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        // The backup station column alone accepts -1 as its lowest value; the other five stop at
        // 0.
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

        // Add columns to gridview
        radGridViewDevices.MasterTemplate.Columns.AddRange(
           gridViewDecimalColumnDev_PG_PC_BackStation,
           gridViewDecimalColumnDev_PG_PC_BackRack,
           gridViewDecimalColumnDev_PG_PC_BackSlot);

        // Add Columns to Groups
        columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_MPI_PB_ADDR].Name);
        columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_RACK].Name);
        columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_SLOT].Name);

        // Request/Response
        AddTimeoutColumsToGridView(false);
      }
      catch (Exception e)
      {
        logger.LogException(e);
        RadMessageBox.Show(this, "Runtime error in FormChanCfg_PG_PC::AddSpecificColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
      }
    }

    /// <summary>
    /// If the base handles the change, it returns true and nothing more happens here; otherwise
    /// only a PCCPTimeout change updates the spinner, and every path returns true.
    /// </summary>
    protected override bool Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
    {
      if (base.Channel_PropertyValueChanged(sender, e))
      {
        return true;
      }

      /* Set initialization Flag so that radGridViewStationList_SelectionChanged func do not fullfill *
       * Because the RadControls are filled during its State changes, this "selection change"         *
       * event is raised every time and may alter the content of the RadControls                     */
      ourStack.Push(initialization);
      // Pushing the old flag and restoring it with Pop means a call that arrives while Initialize
      // holds the flag leaves it raised, instead of clearing it.
      initialization = true;

      // Only the timeout is mirrored here; other channel property changes leave the controls
      // untouched.
      if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (channel as CS7AChannel_PG_PC_Interface).PCCPTimeout))
      {
        spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_PG_PC_Interface).PCCPTimeout);
      }
      initialization = (bool)ourStack.Pop();
      return true;
    }

    /// <summary>
    /// Updates the one grid cell that matches a device property change, under the same saved and
    /// restored initialization flag. Every path returns true.
    /// </summary>
    protected override bool Device_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
    {
      if (base.Device_PropertyValueChanged(sender, e))
      {
        return true;
      }

      /* Set initialization Flag so that radGridViewStationList_SelectionChanged func do not fullfill *
       * Because the RadControls are filled during its State changes, this "selection change"         *
       * event is raised every time and may alter the content of the RadControls                     */
      ourStack.Push(initialization);
      initialization = true;

      // The device is looked up by ID through the parent and its row by reference equality with
      // row.Tag; if no row holds that object, no cell is changed.
      CS7ADevice_PG_PC specificDevice = parent.GetObjectByID(e.ObjectID) as CS7ADevice_PG_PC;
      GridViewRowInfo specificDeviceGridViewRow = null;

      foreach (var row in radGridViewDevices.Rows)
      {
        if (row.Tag == specificDevice)
        {
          specificDeviceGridViewRow = row;
          break;
        }
      }

      // Primary and backup are two separate if/else-if chains, so a property name can update at
      // most one cell from each chain.
      if (specificDeviceGridViewRow != null)
      {
        // Primary
        if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => specificDevice.PrimaryStation))
        {
          specificDeviceGridViewRow.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = specificDevice.PrimaryStation;
        }
        else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => specificDevice.PrimaryRack))
        {
          specificDeviceGridViewRow.Cells[CN_DEV_PRIM_RACK].Value = specificDevice.PrimaryRack;
        }
        else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => specificDevice.PrimarySlot))
        {
          specificDeviceGridViewRow.Cells[CN_DEV_PRIM_SLOT].Value = specificDevice.PrimarySlot;
        }

        // Backup
        if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => specificDevice.BackupStation))
        {
          specificDeviceGridViewRow.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = specificDevice.BackupStation;
        }
        else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => specificDevice.BackupRack))
        {
          specificDeviceGridViewRow.Cells[CN_DEV_BACK_RACK].Value = specificDevice.BackupRack;
        }
        else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => specificDevice.BackupSlot))
        {
          specificDeviceGridViewRow.Cells[CN_DEV_BACK_SLOT].Value = specificDevice.BackupSlot;
        }
      }

      initialization = (bool)ourStack.Pop();
      return true;
    }

    #region User interface event methods

    /// <summary>
    /// Skipped while initialization is set. Otherwise the new value, converted to Int32, is
    /// validated as PCCPTimeout; if it is refused, the change is cancelled. The designer limits the
    /// spinner to 1000 to 60000 in steps of 500.
    /// </summary>
    private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      if (!initialization)
      {
        if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_PG_PC_Interface).PCCPTimeout, Convert.ToInt32(e.NewValue)))
        {
          e.Cancel = false;
        }
        else
        {
          // PropertiesWithErrors[0] is read only after a failed validation; the parent turns that
          // first entry into the driver message shown to the user.
          s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
          RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Negative positions and changes made during initialization are not validated. The item text
    /// is mapped back to the enum; text without a dictionary entry lets the change pass unchecked.
    /// </summary>
    private void dropDownListConnType_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
    {
      if (!initialization && (e.Position >= 0))
      {
        CS7AChannel_PG_PC_Interface.PCCPConnTypeNum_t newConnType;
        if (CS7AChannel_PG_PC_Interface.ConnTypeName2EnumDictionary.TryGetValue(dropDownListConnType.Items[e.Position].Text, out newConnType))
        {
          if (!channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_PG_PC_Interface).PCCPConnTypeNum, newConnType))
          {
            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            e.Cancel = true;
          }
        }
      }
    }

    /// <summary>
    /// Validates the access point part of the chosen entry and cancels the selection change with
    /// the driver message if it is refused.
    /// </summary>
    private void radDropDownListAccessPoint_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
    {
      if (!initialization && (e.Position >= 0))
      {
        string selectedAccessPointTitel = radDropDownListAccessPoint.Items[e.Position].Text;
        // For example, "A-->B" gives separatorIndex 1, so "A" is validated; text without "-->" is
        // validated whole.
        int separatorIndex = selectedAccessPointTitel.IndexOf("-->");
        if (separatorIndex >= 0)
        {
          selectedAccessPointTitel = selectedAccessPointTitel.Substring(0, separatorIndex);
        }
        if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_PG_PC_Interface).PCCPAccessPoint, selectedAccessPointTitel))
        {
          e.Cancel = false;
        }
        else
        {
          s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
          RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Empty body: the base handler is not called for this form.
    /// </summary>
    protected override void radGridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Wraps the base handler so its exceptions are logged and shown instead of escaping the grid
    /// event.
    /// </summary>
    protected override void radGridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
    {
      try
      {
        base.radGridViewDevices_CellBeginEdit(sender, e);
      }
      catch (Exception ex)
      {
        logger.LogException(ex);
        RadMessageBox.Show(this, "Runtime error in FormChanCfg_PG_PC::radGridViewDevices_CellBeginEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
      }
    }

    protected override void radGridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
    {
      try
      {
        base.radGridViewDevices_CellEndEdit(sender, e);
      }
      catch (Exception ex)
      {
        logger.LogException(ex);
        RadMessageBox.Show(this, "Runtime error in FormChanCfg_PG_PC::radGridViewDevices_CellEndEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
      }
    }

    /// <summary>
    /// Validates edits to the six PG/PC columns against the current device while no initialization
    /// is in progress; any exception is logged and shown.
    /// </summary>
    protected override void radGridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      try
      {
        if (!initialization)
        {
          // The base handler runs first, and the checks below run no matter what it did with e.
          base.radGridViewDevices_ValueChanging(sender, e);

          string columnName = string.Empty;
          RadCheckBoxEditor senderAsCheckBox = null;

          // The first two type checks are independent, then one else-if chain covers checkbox,
          // drop-down and spin editors, and the last match sets columnName. For any other sender,
          // columnName stays empty and reaches the default case.
          if (sender is RadTextBoxEditor)
          {
            RadTextBoxEditor editor = sender as RadTextBoxEditor;
            GridDataCellElement element = editor.OwnerElement as GridDataCellElement;
            columnName = element.ColumnInfo.Name;
          }
          if (sender is GridViewCellInfo)
          {
            GridViewCellInfo editor = sender as GridViewCellInfo;
            columnName = editor.ColumnInfo.Name;
          }          
          if (sender is RadCheckBoxEditor)
          {
            senderAsCheckBox = sender as Telerik.WinControls.UI.RadCheckBoxEditor;
            GridCheckBoxCellElement element = senderAsCheckBox.OwnerElement as GridCheckBoxCellElement;
            columnName = element.ColumnInfo.Name;
          }
          else if (sender is RadDropDownListEditor)
          {
            RadDropDownListEditor editor = sender as RadDropDownListEditor;
            GridComboBoxCellElement element = editor.OwnerElement as GridComboBoxCellElement;
            columnName = element.ColumnInfo.Name;
          }
          else if (sender is GridSpinEditor)
          {
            GridSpinEditor editor = sender as GridSpinEditor;
            GridDataCellElement element = editor.OwnerElement as GridDataCellElement;
            columnName = element.ColumnInfo.Name;
          }

          // The device comes from the grid's current row Tag; a Tag that is not CS7ADevice_PG_PC
          // gives null and takes the error branch, which reports the problem without cancelling
          // the edit.
          CS7ADevice_PG_PC device = radGridViewDevices.CurrentRow.Tag as CS7ADevice_PG_PC;

          if (device != null)
          {
            // Each CN_ column validates the new value, converted to string, against the matching
            // device property; a refusal shows the first error's driver message and cancels the
            // edit. Columns not listed here are not checked.
            switch (columnName)
            {
              // Primary
              case CN_DEV_PRIM_MPI_PB_ADDR:
                if (!device.ValidatePropertyValue(true, () => device.PrimaryStation, Convert.ToString(e.NewValue)))
                {
                  s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                  RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_PRIM_RACK:
                if (!device.ValidatePropertyValue(true, () => device.PrimaryRack, Convert.ToString(e.NewValue)))
                {
                  s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                  RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_PRIM_SLOT:
                if (!device.ValidatePropertyValue(true, () => device.PrimarySlot, Convert.ToString(e.NewValue)))
                {
                  s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                  RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                }
                break;

              // Backup
              case CN_DEV_BACK_MPI_PB_ADDR:
                if (!device.ValidatePropertyValue(true, () => device.BackupStation, Convert.ToString(e.NewValue)))
                {
                  s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                  RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_BACK_RACK:
                if (!device.ValidatePropertyValue(true, () => device.BackupRack, Convert.ToString(e.NewValue)))
                {
                  s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                  RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                }
                break;
              case CN_DEV_BACK_SLOT:
                if (!device.ValidatePropertyValue(true, () => device.BackupSlot, Convert.ToString(e.NewValue)))
                {
                  s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                  RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                }
                break;
              default:
                break;
            }
          }
          else
          {
            string LogEntry = String.Format("Runtime error in FormChanCfg_PG_PC::radGridViewDevices_ValueChanging! Device object is null!");
            logger.LogError(LogEntry);
            RadMessageBox.Show(this, LogEntry, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
          }
        }
      }
      catch (Exception ex)
      {
        logger.LogException(ex);
        RadMessageBox.Show(this, "Runtime error in FormChanCfg_PG_PC::radGridViewDevices_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
      }
    }

    /// <summary>
    /// Pass-through override that only calls the base handler.
    /// </summary>
    protected override void radGridViewDevices_ViewCellFormatting(object sender, CellFormattingEventArgs e)
    {
      base.radGridViewDevices_ViewCellFormatting(sender, e);
    }

    /// <summary>
    /// Pass-through override that only calls the base handler.
    /// </summary>
    protected override void radGridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
    {
      base.radGridViewDevices_SortChanged(sender, e);
    }

    /// <summary>
    /// Sends context menu opening to the shared ChieldObjectGridView_ContextMenuOpening instead of
    /// the base override.
    /// </summary>
    protected override void radGridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
      ChieldObjectGridView_ContextMenuOpening(sender, e);
    }

    #endregion

    /// <summary>
    /// The designer container is released only on explicit disposal and only when it exists; the
    /// base call always follows.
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
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
      Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
      Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
      Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
      this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
      this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
      this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
      this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
      this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
      this.radDropDownListAccessPoint = new Telerik.WinControls.UI.RadDropDownList();
      this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
      this.groupBoxSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
      this.radSplitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
      this.splitPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
      this.splitPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
      this.radLabel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDropDownListAccessPoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).BeginInit();
      this.groupBoxSpecificSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBoxDeviceList
      // 
      this.groupBoxDeviceList.Location = new System.Drawing.Point(33, 214);
      // 
      // splitPanel1
      // 
      this.splitPanel1.Controls.Add(this.groupBoxSpecificSettings);
      this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
      this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
      this.splitPanel1.Controls.SetChildIndex(this.groupBoxDeviceList, 0);
      this.splitPanel1.Controls.SetChildIndex(this.groupBoxSpecificSettings, 0);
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
      this.spinEditorTimeout.TabIndex = 16;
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
      this.radLabel1.Controls.Add(this.radGroupBox1);
      this.radLabel1.Font = new System.Drawing.Font("Arial", 9F);
      this.radLabel1.Location = new System.Drawing.Point(20, 26);
      this.radLabel1.Name = "radLabel1";
      this.radLabel1.Size = new System.Drawing.Size(55, 17);
      this.radLabel1.TabIndex = 14;
      this.radLabel1.Text = "Timeout:";
      // 
      // radGroupBox1
      // 
      this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.radGroupBox1.HeaderText = "radGroupBox1";
      this.radGroupBox1.Location = new System.Drawing.Point(1, 25);
      this.radGroupBox1.Name = "radGroupBox1";
      this.radGroupBox1.Size = new System.Drawing.Size(793, 59);
      this.radGroupBox1.TabIndex = 1;
      this.radGroupBox1.Text = "radGroupBox1";
      // 
      // dropDownListConnType
      // 
      this.dropDownListConnType.Font = new System.Drawing.Font("Arial", 9F);
      this.dropDownListConnType.Location = new System.Drawing.Point(306, 25);
      this.dropDownListConnType.Name = "dropDownListConnType";
      this.dropDownListConnType.Size = new System.Drawing.Size(106, 19);
      this.dropDownListConnType.TabIndex = 20;
      this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
      // 
      // radLabel2
      // 
      this.radLabel2.Font = new System.Drawing.Font("Arial", 9F);
      this.radLabel2.Location = new System.Drawing.Point(194, 26);
      this.radLabel2.Name = "radLabel2";
      this.radLabel2.Size = new System.Drawing.Size(103, 17);
      this.radLabel2.TabIndex = 19;
      this.radLabel2.Text = "Connection Type:";
      // 
      // radDropDownListAccessPoint
      // 
      this.radDropDownListAccessPoint.Font = new System.Drawing.Font("Arial", 9F);
      radListDataItem1.Text = "PG";
      radListDataItem2.Text = "OP";
      radListDataItem3.Text = "Projected";
      radListDataItem4.Text = "Other";
      this.radDropDownListAccessPoint.Items.Add(radListDataItem1);
      this.radDropDownListAccessPoint.Items.Add(radListDataItem2);
      this.radDropDownListAccessPoint.Items.Add(radListDataItem3);
      this.radDropDownListAccessPoint.Items.Add(radListDataItem4);
      this.radDropDownListAccessPoint.Location = new System.Drawing.Point(523, 25);
      this.radDropDownListAccessPoint.Name = "radDropDownListAccessPoint";
      this.radDropDownListAccessPoint.Size = new System.Drawing.Size(261, 19);
      this.radDropDownListAccessPoint.TabIndex = 22;
      this.radDropDownListAccessPoint.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.radDropDownListAccessPoint_SelectedIndexChanging);
      // 
      // radLabel3
      // 
      this.radLabel3.Font = new System.Drawing.Font("Arial", 9F);
      this.radLabel3.Location = new System.Drawing.Point(436, 26);
      this.radLabel3.Name = "radLabel3";
      this.radLabel3.Size = new System.Drawing.Size(81, 17);
      this.radLabel3.TabIndex = 21;
      this.radLabel3.Text = "Access Point:";
      // 
      // groupBoxSpecificSettings
      // 
      this.groupBoxSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.groupBoxSpecificSettings.Controls.Add(this.radLabel2);
      this.groupBoxSpecificSettings.Controls.Add(this.radDropDownListAccessPoint);
      this.groupBoxSpecificSettings.Controls.Add(this.radLabel1);
      this.groupBoxSpecificSettings.Controls.Add(this.radLabel3);
      this.groupBoxSpecificSettings.Controls.Add(this.spinEditorTimeout);
      this.groupBoxSpecificSettings.Controls.Add(this.dropDownListConnType);
      this.groupBoxSpecificSettings.Font = new System.Drawing.Font("Arial", 9F);
      this.groupBoxSpecificSettings.HeaderText = "Specific PG/PC Channel Settings";
      this.groupBoxSpecificSettings.Location = new System.Drawing.Point(33, 144);
      this.groupBoxSpecificSettings.Name = "groupBoxSpecificSettings";
      this.groupBoxSpecificSettings.Size = new System.Drawing.Size(804, 60);
      this.groupBoxSpecificSettings.TabIndex = 2;
      this.groupBoxSpecificSettings.Text = "Specific PG/PC Channel Settings";
      // 
      // FormChanCfg_PG_PC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(946, 790);
      this.Name = "FormChanCfg_PG_PC";
      // 
      // 
      // 
      this.RootElement.ApplyShapeToControl = true;
      this.Text = "FormChanCfg_PG_PC";
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
      this.radSplitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
      this.splitPanel1.ResumeLayout(false);
      this.splitPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
      this.splitPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
      this.radLabel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radDropDownListAccessPoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).EndInit();
      this.groupBoxSpecificSettings.ResumeLayout(false);
      this.groupBoxSpecificSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion    
  }
}
