/*
 * Shows one device's data blocks in a Telerik grid, rebuilding the columns and adding one row per
 * block each time Initialize runs, and adds a symbol-list combo-box column under its own column
 * group. Initialize and DataBlock_PropertyValueChanged push the inherited initialization flag onto
 * ourStack, set it to true while rows are built or refreshed, and pop it back afterwards, so
 * ValueChanging skips its work during that time. Each grid handler calls the base handler first,
 * then takes the current row's Tag as a CS7ADataBlock_TIA to find the edited block. The grid
 * handlers catch exceptions and write them to the log viewer instead of letting them propagate.
 */
using S7AClassLibrary;
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using ICSErrorLogger;
using Userinterface.Properties;
using EvraBex;


namespace Userinterface
{
  public partial class CFormDevCfg_Symb : CFormDevCfg_Common
  {
    /// <summary>
    /// Name of the symbol-list column. It is the key for finding the column in the grid and in its
    /// column group, and the value the edit handlers match in their switch statements.
    /// </summary>
    private const string CN_DB_SYM_LIST = "BlockSymList";

    /// <summary>
    /// A new column object is created each time Initialize rebuilds the columns, so this always
    /// refers to the column of the current build.
    /// </summary>
    private GridViewComboBoxColumn gridViewComboBoxColumnSymList;

    #region Constructors

    /// <summary>
    /// Builds only the designer layout, without a main form; Initialize reads the progress bar
    /// through the inherited parent field.
    /// </summary>
    public CFormDevCfg_Symb()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Gives the main form to the base class before the designer layout is built.
    /// </summary>
    public CFormDevCfg_Symb(CFormMain parent)
      : base(parent)
    {
      this.InitializeComponent();
    }

    #endregion

    #region Helper

    /// <summary>
    /// Rebuilds the grid from scratch for one device. It adds the general, symbol-specific and
    /// polling setup columns in that order, then one row per data block, advancing the main form's
    /// progress bar as it goes. The bar's Maximum is the block count and Value1 runs from 0 to
    /// count minus 1, so four blocks show 0, 1, 2 and 3.
    /// </summary>
    public override void Initialize(System.UInt32 deviceID,
                                    RadTreeNode objectTreeViewNode,
                                    RadControl backupPanel)
    {
      try
      {
        // The previous flag is saved rather than reset to false, so a nested call can restore
        // whatever state its caller had.
        ourStack.Push(initialization);
        initialization = true;

        // Must run before the grid is built, because this.device.DataBlockList is read right after
        // it.
        base.Initialize(deviceID, objectTreeViewNode, backupPanel);

        System.Int32 index = 0;

        parent.ProgressBar.Maximum = this.device.DataBlockList.Count;

        // Column and row changes are batched between BeginUpdate and EndUpdate, so the grid
        // redraws once rather than after every change.
        this.gridViewDataBlocks.BeginUpdate();

        // Remove all columns that already exist
        this.gridViewDataBlocks.MasterTemplate.Columns.Clear();

        // Fill the standard columns
        this.AddGeneralColumsToGridView();

        // and add the symbol specific columns
        this.AddSymbSpecificColumnsToGridView();

        // this column for programming should be always there at the end
        this.AddPollingSetupColumsToGridView();


        foreach (CS7ADataBlock dataBlock in this.device.DataBlockList)
        {
          // UpdateLayout and Refresh make the bar redraw immediately, because the loop does not
          // return to the message loop until every row has been added.
          parent.ProgressBar.Value1 = index;
          parent.ProgressBar.RootElement.UpdateLayout();
          parent.ProgressBar.Refresh();

          // Loads the block's "Configuration" property values before its row is built from the
          // block.
          dataBlock.GetPropertyValues("Configuration");

          GridViewRowInfo dataBlockRow = this.InitializeChildObjectRow(dataBlock);

          this.gridViewDataBlocks.Rows.Add(dataBlockRow);

          // Registers for this block's events using its driver object ID.
          this.SubsribeForDataBlockEvents(dataBlock.DrvObjectID);

          ++index;
        }

        this.gridViewDataBlocks.EndUpdate();
      }
      catch (Exception error)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  error);
      }
      finally
      {
        // Restores the flag pushed at the start, even when an exception was logged.
        initialization = (Boolean)ourStack.Pop();
      }
    }

    /// <summary>
    /// Symbol pages set no extra row properties here; any exception raised is logged.
    /// </summary>
    protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow,
                                                           CS7AObjectBase dataBlock)
    {
      try
      {
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  ex);
        initialization = (Boolean)ourStack.Pop();
      }
    }
    #endregion

    #region GridView event handler

    /// <summary>
    /// For the symbol-list column, the filter row's drop-down editor has its DataSource set to
    /// null, so it shows no list. A data row's editor instead gets the SelectedIndexChanging
    /// handler and has its selected value cleared. The handler is removed before it is added, so an
    /// editor that is used again holds it only once.
    /// </summary>
    protected override void gridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
    {
      try
      {
        base.gridViewDataBlocks_CellEditorInitialized(sender, e);

        switch (e.Column.Name)
        {
          case CN_DB_SYM_LIST:
            GridViewComboBoxColumn column = e.Column as GridViewComboBoxColumn;
            RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;

            // The filter cell row should not have a drop-down list editor. It is initialized along with the other row cells.
            // This is requested to mitigate an additional issue with missing value members when creating new rows in editable views.
            if (e.Row is GridViewFilteringRowInfo)
            {
              //Determine the filter editor of the current cell and set the DataSource to null
              RadDropDownListEditorElement filterEditor = ((editor as RadDropDownListEditor).EditorElement as RadDropDownListEditorElement);

              filterEditor.DataSource = null;

            }
            else
            {
              // This is requested to mitigate the persistent issue with value members. Do not remove this until notified from the dev team that the CurrentValueChanged event handler is coded correctly.

              (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= radGridViewDataBlocks_SelectedIndexChanging;
              (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += radGridViewDataBlocks_SelectedIndexChanging;

              (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
            }
            break;
        }

      }
      catch (Exception error)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  error);
      }
    }

    /// <summary>
    /// After the base handling, goes on only when the active editor is a drop-down list and the
    /// current row's Tag is a CS7ADataBlock_TIA. It then gets the editor element and branches on
    /// the column name.
    /// </summary>
    protected override void gridViewDataBlocks_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
    {
      CS7AChannel.ECommWayFlags_t selectedCommWayEnum;
      CICSDrvChannelPhys.EIoAddrSyntaxFlags_t selectedIoAddrSyntaxEnum;
      CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t selectedPlcTypeEnum;

      try
      {
        base.gridViewDataBlocks_CellBeginEdit(sender, e);

        if (this.gridViewDataBlocks.ActiveEditor is RadDropDownListEditor)
        {
          // Get the data block
          CS7ADataBlock_TIA dataBlock = this.gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TIA;

          if (dataBlock != null)
          {
            RadDropDownListEditor editor = this.gridViewDataBlocks.ActiveEditor as RadDropDownListEditor;
            RadDropDownListEditorElement editorElement = editor.EditorElement as RadDropDownListEditorElement;

            switch (e.Column.Name)
            {
              case CN_DB_SYM_LIST:

                break;
            }
          }
        }
      }
      catch (Exception error)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  error);
      }
    }

    /// <summary>
    /// After the base handling, logs the invalid-object error when the current row's Tag is not a
    /// CS7ADataBlock_TIA, for example a row with no Tag.
    /// </summary>
    protected override void gridViewDataBlocks_CellEndEdit(object sender, GridViewCellEventArgs e)
    {
      try
      {
        base.gridViewDataBlocks_CellEndEdit(sender, e);

        // Get the data block
        CS7ADataBlock_TIA dataBlock = this.gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TIA;

        if (dataBlock != null)
        {
          String columnName = e.Column.Name;

        }
        else
        {
          CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                    CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
        }
      }
      catch (Exception error)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  error);
      }
    }

    protected override void gridViewDataBlocks_CellFormatting(object sender, CellFormattingEventArgs e)
    {
      try
      {
        base.gridViewDataBlocks_CellFormatting(sender, e);

        GridViewDataColumn column = e.CellElement.ColumnInfo as GridViewDataColumn;

        if (e.CellElement.RowElement.IsCurrent == false)
        {
          String columnName = column.Name;
        }
        else
        {
          // For the current row, the local BackColor, NumberOfColors and DrawFill values are
          // reset, so the theme's current-row style shows. The grid reuses cell elements, so local
          // values set for another row would otherwise stay on this one.
          e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
          e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
          e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
        }
      }
      catch (Exception error)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  error);
      }
    }

    /// <summary>
    /// Does nothing while initialization is true, so values set while rows are built or refreshed
    /// are not handled here. Otherwise it finds the column name from whatever raised the event. The
    /// text-box and cell-info checks run on their own, but the check-box, drop-down and spin checks
    /// form one chain, so a later match overwrites an earlier one. When no check matches,
    /// columnName stays empty.
    /// </summary>
    protected override void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      try
      {
        base.gridViewDataBlocks_ValueChanging(sender, e);

        string columnName = String.Empty;
        RadCheckBoxEditor cbEditor = null;
        GridSpinEditor spinEditor = null;

        // If initialization process running do not execute this function
        if (!initialization)
        {
          // Get the cell info
          if (sender is RadTextBoxEditor)
          {
            RadTextBoxEditor editor;
            GridDataCellElement cellElement;

            editor = sender as RadTextBoxEditor;
            cellElement = editor.OwnerElement as GridDataCellElement;

            columnName = cellElement.ColumnInfo.Name;
          }

          if (sender is GridViewCellInfo)
          {
            GridViewCellInfo cellInfo;

            cellInfo = sender as GridViewCellInfo;

            columnName = cellInfo.ColumnInfo.Name;
          }

          if (sender is RadCheckBoxEditor)
          {
            cbEditor = sender as RadCheckBoxEditor;

            GridCheckBoxCellElement cellElement = cbEditor.OwnerElement as GridCheckBoxCellElement;

            columnName = cellElement.ColumnInfo.Name;
          }
          else if (sender is RadDropDownListEditor)
          {
            RadDropDownListEditor editor = sender as RadDropDownListEditor;
            GridComboBoxCellElement cellElement = editor.OwnerElement as GridComboBoxCellElement;

            columnName = cellElement.ColumnInfo.Name;
          }
          else if (sender is GridSpinEditor)
          {
            spinEditor = sender as GridSpinEditor;
            GridDataCellElement cellElement = spinEditor.OwnerElement as GridDataCellElement;

            columnName = cellElement.ColumnInfo.Name;
          }

          // Retrieve the editor data
          if (this.gridViewDataBlocks.CurrentRow != null)
          {
            CS7ADataBlock_TIA dataBlock = this.gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TIA;

            if (dataBlock != null)
            {
              switch (columnName)
              {

              }
            }
            else
            {
              CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                        CErrorLogger.GetGenericError(false) + Strings.DataBlockObjInvalid_Error);
            }
          }
        }
      }
      catch (Exception error)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  error);
      }
    }

    /// <summary>
    /// Adds the symbol-list combo column, 100 pixels wide, to the master template and lists it in a
    /// new column group.
    /// </summary>
    private void AddSymbSpecificColumnsToGridView()
    {
      #region Create specific gridview columns

      // Symbol list
      this.gridViewComboBoxColumnSymList = new GridViewComboBoxColumn();
      this.gridViewComboBoxColumnSymList.HeaderText = Strings.SymbolList_HeaderText;
      this.gridViewComboBoxColumnSymList.Name = CN_DB_SYM_LIST;
      this.gridViewComboBoxColumnSymList.Width = 100;
      #endregion

      // 
      // gridViewDataBlocks (Master Template)
      // 

      #region Add columns to gridview
      this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { this.gridViewComboBoxColumnSymList });
      #endregion

      #region Create and initialize column group(s) for this tab page
      // The new group is read back below as ColumnGroups[1], so this relies on exactly one group
      // being present at this point.
      this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("I/O Address Setup"));
      #endregion

      #region Initialize column group rows
      this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
      #endregion

      #region Initialize column names collection of specific rows
      ColumnNameCollection collumGroupNames = this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames;

      // The column is found by name in the grid, which works only after the AddRange above has
      // added it.
      collumGroupNames.Add(this.gridViewDataBlocks.Columns[CN_DB_SYM_LIST].Name);
      #endregion
    }

    /// <summary>
    /// Looks up the block for the event's object ID, then finds the row whose Tag is that same
    /// object reference. The event goes to the base handler only when such a row exists. The method
    /// returns false only when the base reports failure, and true when no row matches. The flag is
    /// pushed and popped around this work, so ValueChanging skips any value changes made meanwhile.
    /// </summary>
    private Boolean DataBlock_PropertyValueChanged(object sender,
                                                   CPropertyValueChangedEventArgs e)
    {
      Boolean success = true;

      ourStack.Push(initialization);
      initialization = true;


      // Get the data block
      CS7ADataBlock_TIA dataBlock = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADataBlock_TIA;

      // Get the corresponding grid node 
      GridViewRowInfo dataBlockRow = null;

      foreach (GridViewRowInfo row in this.gridViewDataBlocks.Rows)
      {
        if (row.Tag == dataBlock)
        {
          dataBlockRow = row;

          break;
        }
      }

      if (dataBlockRow != null)
      {
        // base call
        if (!base.DataBlock_PropertyValueChanged(sender, e))
        {
          success = false;
        }
      }

      initialization = (Boolean)ourStack.Pop();

      return success;
    }

    /// <summary>
    /// Acts only when the drop-down has a selected item and the new position is 0 or more; a
    /// position of -1 means no item. When an exception is thrown, the edit is cancelled, so the
    /// cell keeps its previous value.
    /// </summary>
    private void radGridViewDataBlocks_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
    {
      try
      {
        if ((sender as RadDropDownListEditorElement).SelectedItem != null)
        {
          CS7ADataBlock_TIA dataBlock = this.gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TIA;

          if (dataBlock != null)
          {
            if (e.Position >= 0)
            {
              switch (this.gridViewDataBlocks.CurrentCell.ColumnInfo.Name)
              {
                case CN_DB_SYM_LIST:
                  break;
              }
            }

          }
          else
          {
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                      CErrorLogger.GetGenericError(false) + Strings.ChannelObjInvalid_Error);
          }
        }
      }
      catch (Exception error)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                  CErrorLogger.GetGenericError(true),
                                  error);
        this.gridViewDataBlocks.CancelEdit();
      }
    }

    #endregion
  }
}
