/*
 * Shows the symbol list in a larger window as a tree and keeps it in step with a smaller grid
 * owned by a parent form. Initialize binds the caller's BindingList, builds a self-referencing
 * hierarchy from ID and ParentID, and sets up the columns. An overload then searches the tree for
 * one item, selects it and expands its ancestors. Scroll position and single-row selection are
 * copied to the parent's small grid, and cell formatting and child-view expansion are handed to
 * the parent. Initialize must run before the grid scrolls or selects, since those handlers use
 * parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using EvraBex;

namespace Userinterface
{
    public partial class CFormLargeTiaSymbolTreeList : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// True while Initialize runs, so gridView_SelectionChanged ignores the selection events
        /// raised during binding and column setup.
        /// </summary>
        private bool initialization;

        /// <summary>
        /// The owning form: its SmallGridView is kept in step with this grid, and formatting and
        /// expansion are delegated to it.
        /// </summary>
        private CFormDataBlockCfg_TIA parent;
        /// <summary>
        /// Bound directly as the DataSource, so the grid shows the list instance the caller passed
        /// in.
        /// </summary>
        private BindingList<CSymbolGridItemTia> collectionOfSymbols;

        /// <summary>
        /// Choices for the IFIXTagType drop-down editor; assigned as its data source in
        /// gridView_CellEditorInitialized.
        /// </summary>
        List<string> iFIXTagTypes = new List<string>() { "AI", "AR", "DI", "DR" };

        public CFormLargeTiaSymbolTreeList()
        {
            InitializeComponent();
            // The handler reads parent, which only Initialize sets, so Initialize has to be called
            // before the grid can scroll.
            gridView.TableElement.RowScroller.ScrollerUpdated += RowScroller_ScrollerUpdated;
        }

        public RadGridView LargeGridView
        {
            get
            {
                return gridView;
            }
        }

        public bool Initialization { get => initialization; set => initialization = value; }

        /// <summary>
        /// DataSource is set before any column is looked up by property name, because the columns
        /// come from the binding.
        /// </summary>
        public void Initialize(CFormDataBlockCfg_TIA _parent, BindingList<CSymbolGridItemTia> _collectionOfSymbols)
        {
            Initialization = true;

            collectionOfSymbols = _collectionOfSymbols;
            parent = _parent;

            gridView.TableElement.RowHeight = 25;
            gridView.UseScrollbarsInHierarchy = true;

            gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            gridView.DataSource = collectionOfSymbols;

            // Rows whose ParentID equals another row's ID become its children, which turns the
            // flat list into a tree.
            gridView.Relations.AddSelfReference(gridView.MasterTemplate, gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ID),
                                                                         gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ParentID));
            gridView.TableElement.TableHeaderHeight = 50;

            // ID and ParentID are hidden because they serve only to build the hierarchy.
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ID)].IsVisible = false;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ID)].Width = 20;

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ParentID)].IsVisible = false;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ParentID)].Width = 20;

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.FullSymbolName)].IsVisible = false;

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName)].ReadOnly = true;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName)].HeaderText = "Symbol";
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName)].MinWidth = 200;

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataType)].ReadOnly = true;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataType)].HeaderText = "TIA Data Type";

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataBlockNumber)].ReadOnly = true;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataBlockNumber)].HeaderText = "DB";
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataBlockNumber)].Width = 25;


            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].Width = 30;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].ReadOnly = true;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].TextAlignment = ContentAlignment.MiddleCenter;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].HeaderText = "Access";

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible)].Width = 30;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible)].ReadOnly = true;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible)].HeaderText = "HMI access";

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible)].Width = 30;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible)].ReadOnly = true;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible)].HeaderText = "HMI visible";

            // OnValueChange commits the checkbox as soon as it is clicked, not when the cell loses
            // focus.
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)].Width = 20;
            (gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)] as GridViewCheckBoxColumn).EditMode = EditMode.OnValueChange;

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Flags)].Width = 40;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Flags)].ReadOnly = true;

            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].ReadOnly = true;
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].HeaderText = "Current Value";
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].Width = 150;

            // IFIXTagType is not made ReadOnly, so it stays editable alongside the Selected
            // checkbox.
            gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFIXTagType)].IsVisible = true;

            Initialization = false;

        }

        /// <summary>
        /// Runs the full setup, then reveals one item. dataItem is compared by reference with each
        /// row's DataBoundItem.
        /// </summary>
        public void Initialize(CFormDataBlockCfg_TIA _parent, BindingList<CSymbolGridItemTia> _collectionOfSymbols, Object dataItem)
        {
            Initialize(_parent, _collectionOfSymbols);
            IterateAllRows(gridView.Rows, dataItem);
        }

        /// <summary>
        /// Depth-first search that returns the matching row, or null if no row matches. The match
        /// is selected, made visible and expanded. On the way back up, each ancestor whose subtree
        /// held it is expanded, so the row can be reached. Example: for an item two levels deep,
        /// the grandparent and parent are both expanded and the item is selected. The search stops
        /// at the first match.
        /// </summary>
        public GridViewDataRowInfo IterateAllRows(IEnumerable<GridViewRowInfo> rowsCollection, Object dataItem)
        {
            GridViewDataRowInfo dataRow = null;
            foreach (GridViewDataRowInfo row in rowsCollection)
            {
                if (row.DataBoundItem == dataItem)
                {
                    row.IsSelected = true;
                    row.IsVisible = true;
                    row.IsExpanded = true;

                    dataRow = row;
                    break;
                }
                else
                {
                    if (row.HasChildRows())
                    {
                        GridViewDataRowInfo resultRow = IterateAllRows(row.ChildRows, dataItem);
                        if (resultRow != null)
                        {
                            row.IsExpanded = true;
                            dataRow = resultRow;
                            break;
                        }
                    }
                }
            }
            return dataRow;
        }


        /// <summary>
        /// Copies this grid's vertical scroll value to the small grid, so both show the same rows
        /// as long as they list rows in the same order.
        /// </summary>
        private void RowScroller_ScrollerUpdated(object sender, EventArgs e)
        {
            parent.SmallGridView.TableElement.RowScroller.Scrollbar.Value = gridView.TableElement.RowScroller.Scrollbar.Value; 
        }

        /// <summary>
        /// Acts only when exactly one row is selected in each grid. The selection is mapped by
        /// position: the row's index in this grid's top-level Rows selects the same index in the
        /// small grid. IndexOf gives -1 for a child row, which is not in the top-level collection,
        /// so selecting a child row is not mirrored.
        /// </summary>
        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
            if (!initialization)
            {
                if (parent.SmallGridView != null)
                {
                    if (parent.SmallGridView.SelectedRows.Count == 1 && gridView.SelectedRows.Count == 1)
                    {
                        GridViewRowInfo gridViewRow = parent.SmallGridView.SelectedRows[0];
                        Int32 rowIndex = parent.SmallGridView.Rows.IndexOf(gridViewRow);
                        if (rowIndex >= 0)
                        {
                            // Deselects the small grid's old row first, so it ends up with only
                            // the mirrored row selected.
                            parent.SmallGridView.Rows[rowIndex].IsSelected = false;
                        }

                        gridViewRow = gridView.SelectedRows[0];
                        rowIndex = gridView.Rows.IndexOf(gridViewRow);
                        if (rowIndex >= 0)
                        {
                            parent.Initialization = true;

                            parent.SmallGridView.Rows[rowIndex].IsSelected = true;
                            parent.SmallGridView.Rows[rowIndex].IsCurrent = true;
                            parent.Initialization = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update is suspended while the parent handles the expansion, so the grid redraws once
        /// afterwards.
        /// </summary>
        private void gridView_ChildViewExpanding(object sender, ChildViewExpandingEventArgs e)
        {
            gridView.MasterTemplate.BeginUpdate();
            parent.ChildViewExpanding(false, e);
            gridView.MasterTemplate.EndUpdate();
        }
        /// <summary>
        /// Delegated so that both grids share the parent's formatting rules.
        /// </summary>
        private void gridView_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            parent.gridView_ViewCellFormatting(sender, e);
        }


        /// <summary>
        /// For the IFIXTagType editor on data rows, fills the drop-down with the four tag types and
        /// clears its selection, so no value is preselected. The filtering row is left untouched.
        /// Any exception is swallowed, such as when the editor is not a drop-down and the cast
        /// yields null, and the editor is then left as it is.
        /// </summary>
        private void gridView_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {

                if (e.Column.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFIXTagType))
                {
                    RadDropDownListEditor radDropDownListEditor = e.ActiveEditor as RadDropDownListEditor;

                    if (e.Row is GridViewFilteringRowInfo)
                    {
                    }
                    else
                    {
                        (radDropDownListEditor.EditorElement as RadDropDownListEditorElement).DataSource = iFIXTagTypes;
                        (radDropDownListEditor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                    }

                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Switches to a drop-down only when the row's RW value is non-null, not empty and not
        /// "DIS". Otherwise the grid's default editor is kept. Example: RW "R" gets the drop-down,
        /// but "DIS" does not.
        /// </summary>
        private void gridView_EditorRequired(object sender, EditorRequiredEventArgs e)
        {
            if (gridView.CurrentColumn.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFIXTagType))
            {
                if (gridView.CurrentRow.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].Value != null)
                {
                    string rw = gridView.CurrentRow.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].Value.ToString();
                    if ((rw != "")&&(rw != "DIS"))
                    {
                        e.EditorType = typeof(RadDropDownListEditor);
                    }
                }
            }


        }

        /// <summary>
        /// Hides rather than closes, so the instance and its binding can be shown again.
        /// </summary>
        private void commandBarButton1_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Cancelling the close keeps the form from being disposed, so closing from the title bar
        /// acts like the Close button.
        /// </summary>
        private void FormLargeTiaSymbolTreeList_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        private void FormLargeTiaSymbolTreeList_Load(object sender, EventArgs e)
        {
        }
    }
}
