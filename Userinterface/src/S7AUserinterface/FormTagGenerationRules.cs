/*
 * Shows a modal dialog that edits the tag-name generation settings: a name prefix, two check boxes
 * and an ordered list of old/new string replacement pairs. The constructor fills the controls from
 * its arguments, defines the grid columns, binds the grid to the caller's BindingList and builds
 * the right-click menu. Each menu action inserts, duplicates, appends or removes CReplaceGridItem
 * entries directly in that list, and the bound grid shows each change. OK sets DialogResult.OK
 * before closing, and the prefix and check boxes are public fields that can be read from outside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    public partial class CFormTagGenerationRules : RadForm
    {

        /// <summary>
        /// Kept as a field so the context-menu handler can enable or disable it each time the menu
        /// opens.
        /// </summary>
        private RadMenuItem deleteMenuItem;
        private RadContextMenu ctMenu = new RadContextMenu();
        /// <summary>
        /// The same list object the caller passed in, so every edit made here lands in the caller's
        /// list, whether or not the dialog ends with OK.
        /// </summary>
        BindingList<CReplaceGridItem> gridItemList;

        public CFormTagGenerationRules(string tagNamePrefix, bool ignoreFirstLevel, bool useTiaCommentAsTagDesc, BindingList<CReplaceGridItem> gridItemList)
        {
            InitializeComponent();

            // need to be here, because of weird correction of RadForm design class
            this.FormElement.Border.ForeColor = this.FormElement.TitleBar.FillPrimitive.BackColor;
            this.FormElement.Border.Width = 3;

            // init content
            this.txtTagNamePrefix.Text = tagNamePrefix;
            this.cbIgnoreFirstLevel.Checked = ignoreFirstLevel;
            this.cbUseTiaCommentAsTagDesc.Checked = useTiaCommentAsTagDesc;

            // prepare grid
            InitGridView();
            // Columns are created before the DataSource is set; AutoGenerateColumns is false in
            // the designer, so these two columns are the only ones bound.
            this.gridItemList = gridItemList;
            this.gridViewReplace.DataSource = gridItemList;

            // Context menu items
            RadMenuItem item = new RadMenuItem(Properties.Strings.DuplicateItem);
            item.Click += new EventHandler(this.ListAction_Duplicate);
            item.Image = IconsSymbolEditor.Duplicate_24x24;
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(item);
            item = new RadMenuItem(Properties.Strings.InsertItemAbove);
            item.Click += new EventHandler(this.ListAction_InsertAbove);
            item.Image = IconsSymbolEditor.Insert_above_24x24;
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(item);
            item = new RadMenuItem(Properties.Strings.InsertItemBelow);
            item.Click += new EventHandler(this.ListAction_InsertBelow);
            item.Image = IconsSymbolEditor.Insert_below_24x24;
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(item);
            item = new RadMenuItem(Properties.Strings.AppendItem);
            item.Click += new EventHandler(this.ListAction_Append);
            item.Image = IconsSymbolEditor.Append_24x24;
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(item);
            this.ctMenu.Items.Add(new RadMenuSeparatorItem());
            deleteMenuItem = new RadMenuItem(Properties.Strings.DeleteItem);
            deleteMenuItem.Click += new EventHandler(this.ListAction_Delete);
            deleteMenuItem.Image = IconsSymbolEditor.Delete_24x24;
            deleteMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(deleteMenuItem);
        }

        /// <summary>
        /// Sets DialogResult before Close so a ShowDialog caller receives OK; closing any other way
        /// leaves a different result.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Clears existing columns first so calling this again does not add duplicate columns. Each
        /// column's field name comes from GetPropertyName applied to a lambda over the static dummy
        /// item.
        /// </summary>
        private void InitGridView()
        {
            gridViewReplace.MasterTemplate.Columns.Clear();

            // init grid layout
            gridViewReplace.ShowRowHeaderColumn = false;

            // Column definition
            GridViewTextBoxColumn dataColumn = new GridViewTextBoxColumn(gridViewReplace.GetPropertyName(() => CReplaceGridItem.dummy.OldString));
            dataColumn.HeaderText = Properties.Strings.HeaderText_ReplaceOldString;
            dataColumn.MinWidth = 50;
            this.gridViewReplace.Columns.Add(dataColumn);

            dataColumn = new GridViewTextBoxColumn(gridViewReplace.GetPropertyName(() => CReplaceGridItem.dummy.NewString));
            dataColumn.HeaderText = Properties.Strings.HeaderText_ReplaceNewString;
            dataColumn.MinWidth = 50;
            this.gridViewReplace.Columns.Add(dataColumn);

        }

        /// <summary>
        /// The grid row index is used as the list index; grouping is disabled in the designer. With
        /// row 2 current, the new item goes to index 2 and the old row shifts to 3. With no current
        /// row, the item goes to the top.
        /// </summary>
        private void ListAction_InsertAbove(object sender, EventArgs e)
        {
            CReplaceGridItem newItem = new CReplaceGridItem();

            // insert new item
            if (this.gridViewReplace.CurrentRow != null)
            {
                gridItemList.Insert(this.gridViewReplace.CurrentRow.Index, newItem);
            }
            else
            {
                gridItemList.Insert(0, newItem);
            }
        }

        /// <summary>
        /// With row 2 current, the new item goes to index 3. With no current row, it is appended at
        /// the end.
        /// </summary>
        private void ListAction_InsertBelow(object sender, EventArgs e)
        {
            CReplaceGridItem newItem = new CReplaceGridItem();

            // insert new item
            if (this.gridViewReplace.CurrentRow != null)
            {
                gridItemList.Insert(this.gridViewReplace.CurrentRow.Index + 1, newItem);
            }
            else
            {
                gridItemList.Add(newItem);
            }
        }

        /// <summary>
        /// Does nothing when no row is current. The copy is inserted directly below its source, so
        /// row 2 duplicates into index 3.
        /// </summary>
        private void ListAction_Duplicate(object sender, EventArgs e)
        {
            if (this.gridViewReplace.CurrentRow != null)
            {
                // get new code
                CReplaceGridItem newItem = ((CReplaceGridItem)this.gridViewReplace.CurrentRow.DataBoundItem).Clone();

                // insert new item
                this.gridItemList.Insert(this.gridViewReplace.CurrentRow.Index + 1, newItem);
            }
        }

        private void ListAction_Append(object sender, EventArgs e)
        {
            CReplaceGridItem newItem = new CReplaceGridItem();

            // insert new item
            gridItemList.Add(newItem);
        }

        /// <summary>
        /// If the list holds exactly one item, it is removed and replaced by a fresh empty item, so
        /// the list does not become empty through this path. An empty list makes neither branch
        /// run.
        /// </summary>
        private void ListAction_Delete(object sender, EventArgs e)
        {
            if (this.gridViewReplace.CurrentRow != null)
            {
                CReplaceGridItem currentItem = this.gridViewReplace.CurrentRow.DataBoundItem as CReplaceGridItem;

                if (gridItemList.Count == 1)
                {
                    gridItemList.Remove(currentItem);
                    gridItemList.Add(new CReplaceGridItem());
                }
                else if (gridItemList.Count > 1)
                {
                    gridItemList.Remove(currentItem);
                }
            }
        }

        /// <summary>
        /// Right-clicking a header cell shows no menu at all. Elsewhere, Delete is disabled while
        /// the list holds exactly one item, and the menu's drop-down is handed to the grid.
        /// </summary>
        private void gridViewReplace_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (!(e.ContextMenuProvider is GridHeaderCellElement))
            {
                if (this.gridItemList.Count == 1)
                {
                    this.deleteMenuItem.Enabled = false;
                }
                else
                {
                    this.deleteMenuItem.Enabled = true;
                }

                e.ContextMenu = this.ctMenu.DropDown;
            }
            else
            {
                e.ContextMenu = null;
            }
        }
    }


    /// <summary>
    /// One row of the replace grid; both strings start as null until the user edits the cells.
    /// </summary>
    public class CReplaceGridItem
    {
        /// <summary>
        /// In this file it serves only as the target of the lambdas that name the grid columns.
        /// </summary>
        public static readonly CReplaceGridItem dummy = new CReplaceGridItem();

        public string OldString { get; set; }
        public string NewString { get; set; }

        /// <summary>
        /// Copies both strings into a new instance, so the duplicate is a separate list entry that
        /// can be edited on its own.
        /// </summary>
        public CReplaceGridItem Clone()
        {
            CReplaceGridItem iu = new CReplaceGridItem();
            iu.OldString = this.OldString;
            iu.NewString = this.NewString;
            return iu;
        }
    }
}
