/*
 * Provides a dialog for editing a tag name prefix, an ignore-first-level flag and an ordered list
 * of old/new string replacement pairs shown in a grid. The caller passes in the starting values
 * and a BindingList. The grid is bound directly to that list, so the context-menu actions that
 * insert, duplicate, append or delete rows change the caller's list in place, and the grid follows
 * through the binding. The text box and check box are public so the caller can read them after the
 * OK button sets DialogResult.OK and closes the dialog.
 */
#region Using directives

using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Userinterface.Properties;
using EvraBex;

#endregion

namespace Userinterface
{
    #region Using directives

    #endregion

    public partial class CFormTagNamePrefix : RadForm
    {
        #region Fields

        /// <summary>
        /// Built once in the constructor and handed out on every right-click over a non-header
        /// element.
        /// </summary>
        private readonly RadContextMenu ctMenu = new RadContextMenu();

        /// <summary>
        /// Kept as a field so the menu-opening handler can enable or disable deletion each time the
        /// menu opens.
        /// </summary>
        private RadMenuItem deleteMenuItem;

        /// <summary>
        /// The same list object the caller passed in and the grid uses as its data source, so edits
        /// made through it reach the caller.
        /// </summary>
        private BindingList<CReplaceGridItem> gridItemList;

        #endregion

        #region public

        public CFormTagNamePrefix(string tagNamePrefix, bool ignoreFirstLevel, BindingList<CReplaceGridItem> gridItemList)
        {
            // The controls must exist before the prefix and flag are written into them.
            InitializeComponent();
            txtTagNamePrefix.Text = tagNamePrefix;
            cbIgnoreFirstLevel.Checked = ignoreFirstLevel;
            // The designer sets AutoGenerateColumns to false, so the two columns are defined here
            // before the list is bound.
            InitGridView();
            this.gridItemList = gridItemList;
            gridViewReplace.DataSource = gridItemList;

            var menuItem = new RadMenuItem(Strings.DuplicateItem);
            menuItem.Click += ListAction_Duplicate;
            menuItem.Image = IconsSymbolEditor.Duplicate_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);

            menuItem = new RadMenuItem(Strings.InsertItemAbove);
            menuItem.Click += ListAction_InsertAbove;
            menuItem.Image = IconsSymbolEditor.Insert_above_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);

            menuItem = new RadMenuItem(Strings.InsertItemBelow);
            menuItem.Click += ListAction_InsertBelow;
            menuItem.Image = IconsSymbolEditor.Insert_below_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);

            menuItem = new RadMenuItem(Strings.AppendItem);
            menuItem.Click += ListAction_Append;
            menuItem.Image = IconsSymbolEditor.Append_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);

            ctMenu.Items.Add(new RadMenuSeparatorItem());

            deleteMenuItem = new RadMenuItem(Strings.DeleteItem);
            deleteMenuItem.Click += ListAction_Delete;
            deleteMenuItem.Image = IconsSymbolEditor.Delete_24x24;
            deleteMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(deleteMenuItem);
        }
        #endregion

        #region private

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The caller checks for OK before reading the edited prefix, flag and list.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitGridView()
        {
            gridViewReplace.MasterTemplate.Columns.Clear();
            gridViewReplace.ShowRowHeaderColumn = false;

            // The bound field name is read from a lambda on the static dummy item instead of a
            // string literal.
            var columnOldString = new GridViewTextBoxColumn(gridViewReplace.GetPropertyName(() => CReplaceGridItem.dummy.OldString))
            {
                HeaderText = Strings.ReplaceOldString_HeaderText, MinWidth = 50
            };
            gridViewReplace.Columns.Add(columnOldString);

            GridViewTextBoxColumn columnNewString = new GridViewTextBoxColumn(gridViewReplace.GetPropertyName(() => CReplaceGridItem.dummy.NewString))
            {
                HeaderText = Strings.ReplaceNewString_HeaderText,
                MinWidth = 50
            };
            gridViewReplace.Columns.Add(columnNewString);
        }

        private void ListAction_InsertAbove(object sender, System.EventArgs e)
        {
            var clone = new CReplaceGridItem();
            if (gridViewReplace.CurrentRow != null)
            {
                // Inserting at the current row's index pushes that row down, so the new empty item
                // appears above it; for example, current row 2 puts the new item at 2 and the old
                // one at 3.
                gridItemList.Insert(gridViewReplace.CurrentRow.Index, clone);
            }
            else
            {
                // With no current row, the new item goes to the top of the list.
                gridItemList.Insert(0, clone);
            }
        }

        private void ListAction_InsertBelow(object sender, System.EventArgs e)
        {
            var clone = new CReplaceGridItem();
            if (gridViewReplace.CurrentRow != null)
            {
                // Index + 1 places the new item directly after the current row.
                gridItemList.Insert(gridViewReplace.CurrentRow.Index + 1, clone);
            }
            else
            {
                gridItemList.Add(clone);
            }
        }

        /// <summary>
        /// Does nothing when no row is current.
        /// </summary>
        private void ListAction_Duplicate(object sender, System.EventArgs e)
        {
            if (gridViewReplace.CurrentRow != null)
            {
                // A copy is inserted right below the source row, so later edits to the copy leave
                // the original unchanged.
                CReplaceGridItem var = ((CReplaceGridItem)gridViewReplace.CurrentRow.DataBoundItem).Clone();
                gridItemList.Insert(gridViewReplace.CurrentRow.Index + 1, var);
            }
        }

        private void ListAction_Append(object sender, System.EventArgs e)
        {
            var var = new CReplaceGridItem();
            gridItemList.Add(var);
        }

        private void ListAction_Delete(object sender, System.EventArgs e)
        {
            if (gridViewReplace.CurrentRow != null)
            {
                CReplaceGridItem var = gridViewReplace.CurrentRow.DataBoundItem as CReplaceGridItem;

                // When only one item remains, it is replaced by a fresh empty item, so the grid
                // always keeps a row to edit; with an empty list, nothing happens.
                if (gridItemList.Count == 1)
                {
                    gridItemList.Remove(var);
                    gridItemList.Add(new CReplaceGridItem());
                }
                else if (gridItemList.Count > 1)
                {
                    gridItemList.Remove(var);
                }
            }
        }

        private void gridViewReplace_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Header cells get no menu at all; data rows get the shared menu.
            if (!(e.ContextMenuProvider is GridHeaderCellElement))
            {
                // Deletion is disabled when one item is left, which matches the delete handler's
                // rule of replacing the last item rather than removing it.
                if (gridItemList.Count == 1)
                {
                    deleteMenuItem.Enabled = false;
                }
                else
                {
                    deleteMenuItem.Enabled = true;
                }

                e.ContextMenu = ctMenu.DropDown;
            }
            else
            {
                e.ContextMenu = null;
            }
        }

        #endregion
    }
}
