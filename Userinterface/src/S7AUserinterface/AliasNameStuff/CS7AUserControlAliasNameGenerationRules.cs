/*
 * The control holds an alias prefix, a flag for dropping a leading "Blocks" path segment and a
 * list of text replacements, and ApplyRules uses them to turn a dotted symbol path into an alias.
 * Initialize must run before ApplyRules or any menu action, because it stores the caller's
 * BindingList, binds it to the grid and builds the context menu. The menu actions and the grid
 * double-click edit that same list object, so the grid, the caller and ApplyRules all see each
 * change at once.
 */
using Userinterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Linq.Expressions;

namespace S7AUserinterface.AliasNameStuff
{
    public partial class CS7AUserControlAliasNameGenerationRules : UserControl
    {
        /// <summary>
        /// Gap between the group box's right edge and the control's right edge, measured once so
        /// resizing can keep it constant.
        /// </summary>
        int         spaceOnLeftSide;
        /// <summary>
        /// The caller's own list, stored by reference rather than copied, so edits made here are
        /// visible to the caller.
        /// </summary>
        BindingList<CReplaceAliasGridItem>  gridItemList;
        RadContextMenu                      ctMenu;
        /// <summary>
        /// Kept as a field so the menu-opening handler can enable or disable it.
        /// </summary>
        RadMenuItem                         deleteMenuItem;
        public CS7AUserControlAliasNameGenerationRules()
        {
            InitializeComponent();
            // Measured after InitializeComponent so the designer sizes are in place; e.g. Width
            // 400, Left 10, group width 380 gives 400 - (10 + 380 - 1) = 11.
            spaceOnLeftSide = this.Width - (gbTextReplace.Left + gbTextReplace.Width - 1);
        }

        public void Initialize(string aliasPrefix, bool ignoreFirstLevel, BindingList<CReplaceAliasGridItem> gridItemList)
        {
            txtAliasPrefix.Text = aliasPrefix;
            cbCutOutBlockLevel.Checked = ignoreFirstLevel;
            this.gridItemList = gridItemList;
            InitGridView();
            InitContextMenu();
        }

        /// <summary>
        /// Example: "Blocks.Motor.Speed" with the flag set becomes "Motor_Speed", then each
        /// replacement row runs, then prefix "A_" gives "A_Motor_Speed".
        /// </summary>
        public string ApplyRules(string symbolPath)
        {
            string aliasStr = "";
            if (CutOutBlocksLevel)
            {
                // Only the first segment is dropped, and only when the path begins with exactly
                // this text; other paths just have their dots replaced.
                if(symbolPath.StartsWith("Blocks."))
                {
                    aliasStr = string.Join("_", symbolPath.Split('.').Skip(1));
                }
                else
                {
                    aliasStr = symbolPath.Replace('.', '_');
                }
            }
            else
            {
                aliasStr = symbolPath.Replace('.', '_');
            }
            // Rows run in list order, each on the result of the previous one, so an earlier row
            // can create or destroy a match for a later row.
            foreach (var gi in gridItemList)
            {
                // Blank rows are skipped, since string.Replace throws on an empty old value; a
                // null NewString removes the matched text.
                if(!string.IsNullOrWhiteSpace(gi.OldString)) 
                {
                    aliasStr = aliasStr.Replace(gi.OldString, gi.NewString);
                }
            }
            // The prefix is added after the replacements, so no replacement row can change it.
            if(!string.IsNullOrEmpty(AliasPrefix))
            {
                aliasStr = AliasPrefix + aliasStr;
            }
            return aliasStr;
        }

        public bool CutOutBlocksLevel { get { return cbCutOutBlockLevel.Checked; } }
        public string AliasPrefix { get { return txtAliasPrefix.Text; } }

        void InitGridView()
        {
            // Clearing first lets the grid build its columns afresh from the newly bound list.
            gridViewReplace.MasterTemplate.Columns.Clear();
            // An empty list gets one blank row so the grid always shows a row to edit; a null list
            // is bound as is.
            if((gridItemList != null) && (gridItemList.Count == 0))
            {
                gridItemList.Add(new CReplaceAliasGridItem() { NewString = "", OldString = "" });
            }
            gridViewReplace.DataSource = gridItemList;
            // Columns are looked up by the item's property name and given localized header texts.
            gridViewReplace.Columns[gridViewReplace.GetPropertyName(() => CReplaceAliasGridItem.dummy.OldString)].HeaderText = S7AUserinterface.Properties.Strings.DisplayName_CReplaceAliasGridItem_StringPresent;
            gridViewReplace.Columns[gridViewReplace.GetPropertyName(() => CReplaceAliasGridItem.dummy.NewString)].HeaderText = S7AUserinterface.Properties.Strings.DisplayName_CReplaceAliasGridItem_StringNew;
            gridViewReplace.ShowRowHeaderColumn = false;
        }

        /// <summary>
        /// Builds a new menu on each call, so calling Initialize again replaces the previous menu.
        /// </summary>
        void InitContextMenu()
        {
            ctMenu = new RadContextMenu();
            RadMenuItem duplicateMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.DuplicateItem);
            duplicateMenuItem.Click += ListAction_Duplicate;
            duplicateMenuItem.Image = IconsSymbolEditor.Duplicate_24x24;
            duplicateMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(duplicateMenuItem);
            RadMenuItem insertAboveMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.InsertItemAbove);
            insertAboveMenuItem.Click += ListAction_InsertAbove;
            insertAboveMenuItem.Image = IconsSymbolEditor.Insert_above_24x24;
            insertAboveMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(insertAboveMenuItem);
            RadMenuItem insertBelowMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.InsertItemBelow);
            insertBelowMenuItem.Click += ListAction_InsertBelow;
            insertBelowMenuItem.Image = IconsSymbolEditor.Insert_below_24x24;
            insertBelowMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(insertBelowMenuItem);
            RadMenuItem appendMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.AppendItem);
            appendMenuItem.Click += ListAction_Append;
            appendMenuItem.Image = IconsSymbolEditor.Append_24x24;
            appendMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(appendMenuItem);
            ctMenu.Items.Add(new RadMenuSeparatorItem());
            deleteMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.DeleteItem);
            deleteMenuItem.Click += ListAction_Delete;
            deleteMenuItem.Image = IconsSymbolEditor.Delete_24x24;
            deleteMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(deleteMenuItem);
        }

        /// <summary>
        /// The grid row index is used as the list position, so the new item takes the current row's
        /// place and pushes it down; with no current row it goes to the top.
        /// </summary>
        private void ListAction_InsertAbove(object sender, EventArgs e)
        {
            CReplaceAliasGridItem it = new CReplaceAliasGridItem();
            if (gridViewReplace.CurrentRow != null)
            {
                gridItemList.Insert(gridViewReplace.CurrentRow.Index, it);
            }
            else
            {
                gridItemList.Insert(0, it);
            }
        }

        private void ListAction_InsertBelow(object sender, EventArgs e)
        {
            CReplaceAliasGridItem it = new CReplaceAliasGridItem();
            if (gridViewReplace.CurrentRow != null)
            {
                gridItemList.Insert(gridViewReplace.CurrentRow.Index + 1, it);
            }
            else
            {
                gridItemList.Add(it);
            }
        }

        /// <summary>
        /// The clone goes directly below the current row; with no current row nothing happens.
        /// </summary>
        private void ListAction_Duplicate(object sender, EventArgs e)
        {
            if (gridViewReplace.CurrentRow != null)
            {
                CReplaceAliasGridItem it = ((CReplaceAliasGridItem)gridViewReplace.CurrentRow.DataBoundItem).Clone();
                gridItemList.Insert(gridViewReplace.CurrentRow.Index + 1, it);
            }
        }

        private void ListAction_Append(object sender, EventArgs e)
        {
            CReplaceAliasGridItem it = new CReplaceAliasGridItem();
            gridItemList.Add(it);
        }

        /// <summary>
        /// Removing the last remaining row is followed by adding a blank one, so the list never
        /// becomes empty.
        /// </summary>
        private void ListAction_Delete(object sender, EventArgs e)
        {
            if (gridViewReplace.CurrentRow != null)
            {
                CReplaceAliasGridItem it = gridViewReplace.CurrentRow.DataBoundItem as CReplaceAliasGridItem;
                if(gridItemList.Count == 1)
                {
                    gridItemList.Remove(it);
                    gridItemList.Add(new CReplaceAliasGridItem());
                }
                else
                if (gridItemList.Count > 1)
                {
                    gridItemList.Remove(it);
                }
            }
        }

        private void gridViewReplace_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Header cells get no menu; for data rows, Delete is disabled when only one row is
            // left.
            if ((e.ContextMenuProvider is GridHeaderCellElement) == false)
            {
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

        /// <summary>
        /// A double-click anywhere on the grid appends a blank row at the end.
        /// </summary>
        private void gridViewReplace_DoubleClick(object sender, EventArgs e)
        {
            ListAction_Append(sender, e);
        }

        private void CS7AUserControlAliasNameGenerationRules_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the right-hand gap measured in the constructor; with that gap 11, Left 10 and
            // Width 500, the group box becomes 479 wide.
            gbTextReplace.Width = this.Width - gbTextReplace.Left - spaceOnLeftSide;
        }
    }
}
