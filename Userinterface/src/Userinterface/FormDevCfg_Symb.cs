/*
 * Builds a grid that lists a device's data blocks and adds a "Symbol List" drop-down column to the
 * general and polling-setup columns that FormDevCfg_Common supplies. Initialize clears the grid
 * and adds the columns in a fixed order. It then adds one row per data block, advancing the
 * parent's progress bar and subscribing each block for change events. Each overridden grid handler
 * calls its base version first, so common behaviour runs before anything specific to this form. A
 * shared initialization flag is cleared when Initialize ends and raised while property-change
 * notifications are applied, so ValueChanging can ignore values the code writes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;



namespace Userinterface
{
    /// <summary>
    /// Data-block configuration view for the symbol list setting; rows, columns and most handling
    /// come from FormDevCfg_Common.
    /// </summary>
    public class FormDevCfg_Symb : FormDevCfg_Common
    {
        #region CONSTRUCTORS

        public FormDevCfg_Symb()
        {
            // Builds the form without a parent form, logger or tree node; only the designer layout
            // below is applied.
            this.InitializeComponent();
        }

        public FormDevCfg_Symb(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            // Hands the main form, logger and tree node to the common base before applying the
            // designer layout, so base fields exist before any initialisation runs.
            this.InitializeComponent();
        }

        #endregion

        #region Generic Methods and Properties

        #region Data Objects Properties

        #region Data Block Columns Definitions

  
        /// <summary>
        /// Drop-down column for the symbol list. It is created anew by
        /// AddSymbSpecificColumnsToGridView each time Initialize rebuilds the columns, and its
        /// editors are prepared in radGridViewDataBlocks_CellEditorInitialized.
        /// </summary>
        private GridViewComboBoxColumn gridViewComboBoxColumnSymList;

        #endregion // Data Block Columns Definitions
        #endregion // // Data Objects Properties

        // Column Name Constants
        private const string CN_DB_SYM_LIST = "BlockSymList";

        // Header Text Constants
        private const string HT_DB_SYM_LIST = "Symbol List"; 

        #region Device and Data Blocks Initialization Methods

        #region Form initialization methods

        /// <summary>
        /// The second argument is not read; the base is initialised with backupPanel. The steps
        /// must run in order: base initialisation, column clearing, column creation, then one row
        /// per data block.
        /// </summary>
        public override void Initialize(uint deviceID, RadControl dummy)
        {
            try
            {
                base.Initialize(deviceID, backupPanel);
                int i = 0;
                // The progress value is set to the block index before each block is loaded. For
                // example, with 4 blocks the bar shows 0, 1, 2 and 3 against a maximum of 4.
                parent.ProgressBar.Maximum = device.DataBlockList.Count;         // Units.

                // Suspends grid layout and redraw while columns and rows are rebuilt; EndUpdate
                // below redraws everything once.
                this.radGridViewDataBlocks.BeginUpdate();
                // Clearing first lets Initialize run again without duplicating columns. The order
                // of the three Add calls below sets the left-to-right order: general columns, then
                // Symbol List, then polling setup.
                this.radGridViewDataBlocks.MasterTemplate.Columns.Clear();

                // Add the standard columns to the grid view

                AddGeneralColumsToGridView();


                // Configure the columns whoch are specific to this grid view display.

                AddSymbSpecificColumnsToGridView();

                // Add the Polling Setup Columns to the grid view

                AddPollingSetupColumsToGridView();

                // Create a row in the grid view for each data block of the device.

                GridViewRowInfo objRow;
                foreach (CS7ADataBlock dataBlock in this.device.DataBlockList)
                {
                    parent.ProgressBar.Value1 = i;
                    // Forces the progress bar to repaint inside the loop, which otherwise runs
                    // without returning to the message loop.
                    parent.ProgressBar.RootElement.UpdateLayout();
                    parent.ProgressBar.Refresh();
                    // Loads the block's "Configuration" property values before its row is built
                    // from the block, so the row shows the loaded values.
                    dataBlock.GetPropertyValues("Configuration");

                    // The handlers below find a block's row by comparing row Tag with the block
                    // object, and they read CurrentRow.Tag as the block.
                    objRow = this.InitializeChieldObjectRow(dataBlock);
                    this.radGridViewDataBlocks.Rows.Add(objRow);
                    // Subscribes by the block's driver object ID, so later property changes for
                    // this block reach the form.
                    this.SubsribeForDataBlockEvents(dataBlock.DrvObjectID);

                    ++i;

                }

                this.radGridViewDataBlocks.EndUpdate();
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Symb::Initialize",
                                     "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // Runs even when initialisation throws. Edits made after this point are therefore
                // treated as user changes by radGridViewDataBlocks_ValueChanging.
                initialization = false;
            }
        }

        /// <summary>
        /// Adds the Symbol List column and places it in a new "I/O Address Setup" column group. It
        /// must run after the general columns are added, because the group index used below depends
        /// on the groups that already exist.
        /// </summary>
        private void AddSymbSpecificColumnsToGridView()
        {



            // Configure the Symbol List column

            this.gridViewComboBoxColumnSymList = new GridViewComboBoxColumn();
            this.gridViewComboBoxColumnSymList.HeaderText = HT_DB_SYM_LIST;
            this.gridViewComboBoxColumnSymList.Name = CN_DB_SYM_LIST;
            // Width in pixels; the column has no data source set here.
            this.gridViewComboBoxColumnSymList.Width = 100;

            this.radGridViewDataBlocks.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            this.gridViewComboBoxColumnSymList});


            // Configure the column groups for the new columns

            this.columnGroupsView.ColumnGroups.Add(new Telerik.WinControls.UI.GridViewColumnGroup("I/O Address Setup"));

            // Index 1 addresses the group added just above only if exactly one group already
            // exists in columnGroupsView. With a different count, the column lands in another
            // group or the index is out of range.
            this.columnGroupsView.ColumnGroups[1].Rows.Add(new Telerik.WinControls.UI.GridViewColumnGroupRow());
            // Looks the column up by its constant name, so the value added equals CN_DB_SYM_LIST.
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_SYM_LIST].Name);

        }

        /// <summary>
        /// Adds nothing to the row for this view; rows keep only the values the base sets.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CS7AObjectBase dataBlock)
        {


        }

        /// <summary>
        /// Applies a block's property-change notification with the initialization flag raised, so
        /// the grid updates it causes are not treated as user edits. It returns false only when the
        /// base handler reports false. It returns true when the block has no row in this grid.
        /// </summary>
        private bool DataBlock_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            bool result = true;

            // Pushes the current flag instead of saving it in a local. A nested notification
            // during the base call then restores its own value, and this call's Pop restores the
            // outer one.
            ourStack.Push(initialization);

            this.initialization = true;

            // An object that is not a CS7ADataBlock_TIA yields null here. It then matches only a
            // row whose Tag is null.
            CS7ADataBlock_TIA dataBlock = this.parent.GetObjectByID(e.ObjectID) as CS7ADataBlock_TIA;

            GridViewRowInfo row = null;
            // Linear search by reference over all rows; the break keeps the first match.
            foreach (GridViewRowInfo gridingRow in this.radGridViewDataBlocks.Rows)
            {
                if (gridingRow.Tag == dataBlock)
                {
                    row = gridingRow;

                    break;
                } // if
            } // foreach

            if (row != null)
            {
                // The base handler runs only for blocks shown in this grid; notifications for
                // other blocks are dropped.
                if (base.DataBlock_PropertyValueChanged(sender, e) == false)
                {
                    result = false;
                }  // if

            } // if

            // Pop returns an object, so the cast recovers the bool that was pushed above.
            initialization = (bool)ourStack.Pop();

            return result;
        } // DataBlock_PropertyValueChanged

        #endregion Form iniitalization methods
        #endregion Device and Data Blocks Intialization Methods

        #region GridView Methods

        #region GridView CellEditorInitialized Handlers

        protected override void radGridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellEditorInitialized(sender, e);

                switch (e.Column.Name)
                {

                    case CN_DB_SYM_LIST:
                        {
                            RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                            // The filter row's editor gets no data source, so its list has no
                            // items to pick.
                            if (e.Row is GridViewFilteringRowInfo)
                            {
                                (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;
                            }
                            else
                            {
                                (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= radGridViewDataBlocks_SelectedIndexChanging;
                                (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += radGridViewDataBlocks_SelectedIndexChanging;
                                (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                            }

                        } // case CN_DB_SYM_LIST
                        break;                        // name


                    default:
                        break;

                }         // switch column name

            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Symb::radGridViewDevices_CellEditorInitialized",
                                     "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        } // radGridViewDataBlocks_CellEditorInitialized



        #endregion // GridView CellEditorInitialized Handlers

        #region GridView CellBeginEdit Handlers

        protected override void radGridViewDataBlocks_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellBeginEdit(sender, e);

                // Further handling is limited to drop-down editors on rows whose Tag is a
                // CS7ADataBlock_TIA; other editors and rows get only the base behaviour.
                if (this.radGridViewDataBlocks.ActiveEditor is RadDropDownListEditor)
                {

                    CS7ADataBlock_TIA dataBlock = radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TIA;
                    if (dataBlock != null)
                    {
                        RadDropDownListEditor ddlEditor = this.radGridViewDataBlocks.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement ddlEditorElement = ddlEditor.EditorElement as RadDropDownListEditorElement;
                        switch (e.Column.Name)
                        {

                            case CN_DB_SYM_LIST:
                                break;                        // name
                            default:
                                break;
                        }         // switch column name
                    }             // if dataBlock
                }                // if active editor

            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Symb::radGridViewDevices_CellBeginEdit!",
                                     "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }                                                       // radGridViewDataBlocks_CellBeginEdit

        #endregion // GridView CellBeginEdit Handlers

        #region GridView CellEndEdit Handlers

        protected override void radGridViewDataBlocks_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellEndEdit(sender, e);

                // If no row is current, this access throws and the catch below logs and reports
                // it.
                CS7ADataBlock_TIA dataBlock = this.radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TIA;

                if (dataBlock != null)
                {
                    switch (e.Column.Name)
                    {
                        case CN_DB_SYM_LIST:
                            break;

                        default:
                            break;
                    } // switch column name

                } // if dataBlock != null
                else
                {
                    string message = string.Format("Runtime error in FormDevCfg_Syml::radGridViewDataBlocks_CellEndEdit! Device object is null!");
                    logger.LogError(message);
                    RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                }     // else

            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Symb::radGridViewDataBlocks_CellEndEdit",
                                     "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        } // radGridViewDataBlocks_CellEndEdit

        protected override void radGridViewDataBlocks_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellFormatting(sender, e);
                // Any column that is not a GridViewDataColumn gives null here; the value is only
                // read in the else branch.
                GridViewDataColumn dataColumn = e.CellElement.ColumnInfo as GridViewDataColumn;
                // For the current row, locally set back colour, gradient colour count and fill
                // flag are reset. The row then shows the theme's selection look instead of colours
                // set elsewhere for the cell.
                if (e.CellElement.RowElement.IsCurrent == true)
                {
                    e.CellElement.ResetValue(VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);

                } // If IsCurrent
                else
                {
                    string columnName = dataColumn.Name;
                    switch (columnName)
                    {
                        case CN_DB_SYM_LIST:
                            break;                        // case CN_DB_SYM_LIST
                        default:
                            break;
                    }                 // switch columnName

                } // else
            } // try
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Symb::radGridViewDataBlocks_CellFormatting!",
                                     "", MessageBoxButtons.OK, RadMessageIcon.Error);
            } // catch
        }     // radGridViewDataBlocks_CellFormatting  

        #endregion // GridView CellEndEdit Handlers

        #region GridView ValueChanging Handlers

        protected override void radGridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_ValueChanging(sender, e);

                string columnName = string.Empty;
                RadCheckBoxEditor cbEditor = null;

                GridSpinEditor gridSpinEditor = null;

                // Values written while initialization is true, during Initialize or a
                // property-change notification, skip every check below.
                if (initialization == false)
                {

                    // The first two type tests are independent of each other and of the chain that
                    // follows. When several match, the last matching test decides columnName.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor textBoxEditor = sender as RadTextBoxEditor;
                        GridDataCellElement gridDataCellElement = textBoxEditor.OwnerElement as
                           GridDataCellElement;
                        columnName = gridDataCellElement.ColumnInfo.Name;
                    }

                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo cellInfo = sender as GridViewCellInfo;
                        columnName = cellInfo.ColumnInfo.Name;
                    }

                    // Each editor finds its column through the cell element that hosts it. The
                    // owner is cast to the cell type that matches the editor: check-box cell,
                    // combo-box cell or data cell.
                    if (sender is RadCheckBoxEditor)
                    {
                        cbEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement gridCheckBoxCellElement = cbEditor.OwnerElement as
                           GridCheckBoxCellElement;
                        columnName = gridCheckBoxCellElement.ColumnInfo.Name;

                    }                              // if RadCheckBoxEditor
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor listEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement gridDropDownListCellElement = listEditor.OwnerElement as
                           GridComboBoxCellElement;
                        columnName = gridDropDownListCellElement.ColumnInfo.Name;
                    }                              // else if RadDropDownListEditor
                    else if (sender is GridSpinEditor)
                    {
                        gridSpinEditor = sender as GridSpinEditor;

                        GridDataCellElement gridDataCellElement = gridSpinEditor.OwnerElement as
                               GridDataCellElement;
                        columnName = gridDataCellElement.ColumnInfo.Name;
                    }

                    // A row whose Tag is not a CS7ADataBlock_TIA is reported, but the value change
                    // itself is not cancelled.
                    if (radGridViewDataBlocks.CurrentRow != null)
                    {
                        CS7ADataBlock_TIA dataBlock = radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TIA;
                        if (dataBlock == null)
                        {
                            string message = string.Format("Runtime error in FormDevCfg_Symb::radGridViewDataBlocks_ValueChanging! Data Block object is null!");
                            logger.LogError(message);
                            RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        } // if dataBlock == null

                    } // if this.radGridViewDataBlocks.CurrentRow != null
                } // if initialization == false
            } // try
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Symb::radGridViewDevices_ValueChanging!",
                                      "", MessageBoxButtons.OK, RadMessageIcon.Error);
            } // catch
        }     // radGridViewDevices_ValueChanging

        #endregion // GridView ValueChanging Handlers

        #endregion // GridView Methods

        #region Event Handling Methods

        #region RadGridViewDataBlocks Event Handling Methods

        #region RadGridViewDataBlocks SelectedIndexChanging Event Handling Methods

        /// <summary>
        /// Subscribed to the Symbol List drop-down in radGridViewDataBlocks_CellEditorInitialized.
        /// It runs before the selection moves to position e.Position.
        /// </summary>
        private void radGridViewDataBlocks_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            try
            {
                // Get the data block object.

                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    S7AClassLibrary.CS7ADataBlock_TIA dataBlock
                        = radGridViewDataBlocks.CurrentRow.Tag as S7AClassLibrary.CS7ADataBlock_TIA;
                    if (dataBlock != null)
                    {
                        // A negative position means the selection is being cleared rather than
                        // moved to an item.
                        if (e.Position >= 0)
                        {
                            switch (radGridViewDataBlocks.CurrentCell.ColumnInfo.Name)
                            {
                                case CN_DB_SYM_LIST:
                                    break;


                                default:
                                    break;
                            }                                          // switch column name
                        }                                              //  if e.Position >= 0
                    }                                                  // if data block object != null
                    else
                    {
                        string message = string.Format("Runtime error in FormDevCfg_Symb::radGridViewDataBlocks_SelectedIndexChanging! Channel object is null!");
                        logger.LogError(message);
                        RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }                                                  // else
                }
            } // try

            catch (Exception ex)
            {
                // Discards the edit in progress before reporting, so a failed selection change
                // does not leave a value in the cell.
                radGridViewDataBlocks.CancelEdit();
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Symb::radGridViewDataBlocks_SelectedIndexChanging!",
                                    "", MessageBoxButtons.OK, RadMessageIcon.Error);
            } // catch
        }                                                              // radGridViewDevices_SelectedIndexChanging 

        #endregion // RadGridViewDataBlocks SelectedIndexChanging Event Handling Methods


        #endregion // RadGridViewDataBlocks Event Handling Methods

        #endregion // Event Handling Methods

        #endregion // Generic Methods and Properties

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer pattern: the component container is disposed only on an explicit Dispose,
            // not from a finaliser, and base clean-up always follows.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FormDevCfg_Symb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FormDevCfg_Symb";
            this.Text = "FormDevCfg_Symb";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code


        #endregion Component Designer generated code

    }
}
