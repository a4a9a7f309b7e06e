/*
 * Builds the column layout of the form's symbol grid, a Telerik RadGridView whose rows are
 * CSymbolGridItemTia items shown as a tree. The method turns off automatic columns and links rows
 * through a self-reference relation on ID and ParentID. It then clears and re-adds every column,
 * taking each column name from a lambda on the static dummy instance, and later looks columns up
 * by those same names. Hidden columns carry the keys and the full symbol path, and the filter sits
 * on the path column. When iFIXBlockGenEnabled is set, editable tag-generation columns are added
 * and the view is split into two column groups; otherwise a plain table view is used.
 */
using JalveRia;
using EvraBex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_TIA : CFormDataBlockCfg_Common
    {
        /// <summary>
        /// To initialize gridView.
        /// </summary>
        private void InitGridView()
        {
            // Columns are defined one by one below; with auto-generation on, the grid would also
            // add a column for each bindable property of the bound items.
            this.gridView.AutoGenerateColumns = false;
            // Auto sizing stays off while the columns and view definition are built; Fill is
            // switched on only as the last step of the method.
            this.gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.None;

            // Unlike the columns, relations are never cleared here, so this guard keeps a repeated
            // call from adding a second self-reference relation.
            if (this.gridView.Relations.Count == 0)
            {
                // The relation nests a row under the row whose ID equals its ParentID, so a flat
                // list of symbols is shown as a tree. Both key names come from the same
                // GetPropertyName expressions used for the hidden key columns below.
                this.gridView.Relations.AddSelfReference(this.gridView.MasterTemplate, this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ID), this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ParentID));
            }

            // Clearing lets the method be called again without appending duplicate columns. The
            // column-group code below looks columns up by name and relies on each name being added
            // once.
            this.gridView.MasterTemplate.Columns.Clear();

            this.gridView.ShowRowHeaderColumn = false;
            // The header height of 50 equals the MinHeight given to each column group row further
            // down.
            this.gridView.TableElement.TableHeaderHeight = 50;

            GridViewDecimalColumn column;

            // ID and ParentID are bound but hidden, because they exist only to carry the tree keys
            // that the relation above names.
            column = new GridViewDecimalColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ID));
            column.IsVisible = false;
            this.gridView.Columns.Add(column);

            column = new GridViewDecimalColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ParentID));
            column.IsVisible = false;
            this.gridView.Columns.Add(column);

            // The full symbol path stays hidden while the visible symbol column shows only the
            // last level. This column is kept as a local because the filter descriptor below is
            // attached to it.
            GridViewTextBoxColumn columnFull = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.FullSymbolName));
            columnFull.IsVisible = false;
            this.gridView.Columns.Add(columnFull);

            // This column sets a MinWidth of 200 and, unlike most other columns, no MaxWidth.
            GridViewTextBoxColumn textColumn = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName));
            textColumn.ReadOnly = true;
            textColumn.HeaderText = Userinterface.Properties.Strings.Symbol_HeaderText;
            textColumn.MinWidth = 200;
            this.gridView.Columns.Add(textColumn);

            textColumn = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataType));
            textColumn.ReadOnly = true;
            textColumn.HeaderText = Userinterface.Properties.Strings.TIADataType_HeaderText;
            textColumn.MinWidth = 80;
            textColumn.MaxWidth = 100;
            this.gridView.Columns.Add(textColumn);

            // Equal MinWidth and MaxWidth pin the column at 40 pixels. Several later columns use
            // the same pattern to get a fixed width.
            column = new GridViewDecimalColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataBlockNumber));
            column.ReadOnly = true;
            column.HeaderText = Userinterface.Properties.Strings.DB_HeaderText;
            column.MaxWidth = 40;
            column.MinWidth = 40;
            this.gridView.Columns.Add(column);

            textColumn = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW));
            textColumn.ReadOnly = true;
            textColumn.HeaderText = Userinterface.Properties.Strings.Access_HeaderText;
            textColumn.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            // The width comes from the measured header text in the grid font plus 12 pixels of
            // padding, so it follows the length of the localized string. For example, a header
            // measuring 50 pixels gives a fixed width of 62.
            textColumn.MaxWidth = TextRenderer.MeasureText(textColumn.HeaderText, this.gridView.Font).Width + 12;
            textColumn.MinWidth = TextRenderer.MeasureText(textColumn.HeaderText, this.gridView.Font).Width + 12;
            textColumn.TextAlignment = ContentAlignment.MiddleCenter;
            this.gridView.Columns.Add(textColumn);

            GridViewCheckBoxColumn columnCheckBox;

            columnCheckBox = new GridViewCheckBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible));
            columnCheckBox.ReadOnly = true;
            columnCheckBox.HeaderText = Userinterface.Properties.Strings.HMIAccess_HeaderText;
            // Checkbox columns use the same measured-header rule with only 5 pixels of padding. A
            // header measuring 60 pixels therefore pins the column at 65.
            columnCheckBox.MaxWidth = TextRenderer.MeasureText(columnCheckBox.HeaderText, this.gridView.Font).Width + 5;
            columnCheckBox.MinWidth = TextRenderer.MeasureText(columnCheckBox.HeaderText, this.gridView.Font).Width + 5;
            this.gridView.Columns.Add(columnCheckBox);

            columnCheckBox = new GridViewCheckBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible));
            columnCheckBox.ReadOnly = true;
            columnCheckBox.HeaderText = Userinterface.Properties.Strings.HMIVisible_HeaderText;
            columnCheckBox.MaxWidth = TextRenderer.MeasureText(columnCheckBox.HeaderText, this.gridView.Font).Width + 5;
            columnCheckBox.MinWidth = TextRenderer.MeasureText(columnCheckBox.HeaderText, this.gridView.Font).Width + 5;
            this.gridView.Columns.Add(columnCheckBox);

            // Selected is the one visible column in the general group that is not read-only, so it
            // is the only input the user has when block generation is off.
            GridViewCheckBoxColumn column1 = new GridViewCheckBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected));
            column1.HeaderText = Userinterface.Properties.Strings.Selected_HeaderText;
            column1.MaxWidth = 30;
            column1.MinWidth = 30;
            // OnValueChange commits the value as soon as the box is clicked, instead of waiting
            // for the cell to leave edit mode. ThreeState allows an indeterminate value besides
            // checked and unchecked.
            column1.EditMode = EditMode.OnValueChange;
            column1.ThreeState = true;
            this.gridView.Columns.Add(column1);

            GridViewTextBoxColumn textColumn1 = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Flags));
            textColumn1.ReadOnly = true;
            textColumn1.HeaderText = Userinterface.Properties.Strings.Flags_HeaderText;
            // The flags column uses the measured-header rule with 20 pixels of padding.
            textColumn1.MaxWidth = TextRenderer.MeasureText(textColumn1.HeaderText, this.gridView.Font).Width + 20;
            textColumn1.MinWidth = TextRenderer.MeasureText(textColumn1.HeaderText, this.gridView.Font).Width + 20;
            this.gridView.Columns.Add(textColumn1);

            GridViewTextBoxColumn textColumn2 = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue));
            // The current value is right-aligned in a fixed 150-pixel column and cannot be edited.
            textColumn2.TextAlignment = ContentAlignment.MiddleRight;
            textColumn2.ReadOnly = true;
            textColumn2.HeaderText = Userinterface.Properties.Strings.CurrentValue_HeaderText;
            textColumn2.MaxWidth = 150;
            textColumn2.MinWidth = 150;
            this.gridView.Columns.Add(textColumn2);

            // This lets a handler of the grid's custom filtering event decide row visibility on
            // top of the descriptor set next.
            this.gridView.EnableCustomFiltering = true;
            // The descriptor is a Contains filter marked as the filter editor's descriptor.
            FilterDescriptor desc = new FilterDescriptor();
            desc.Operator = FilterOperator.Contains;
            desc.Value = "";
            desc.IsFilterEditor = true;
            // Because the descriptor sits on the hidden full-path column, filter text is matched
            // as a substring of the whole symbol path and not only of the last-level name shown.
            columnFull.FilterDescriptor = desc;

            // The tag-generation columns and both column groups exist only when block generation
            // is enabled. When it is off, the plain table view is assigned and blockGenColumnGroup is
            // not set here.
            if (this.iFIXBlockGenEnabled)
            {
                // From here on the added columns are editable, except where a column itself
                // decides otherwise. The status column shows the item's BlockStatusIcon image at a
                // fixed width of 50.
                GridViewImageColumn imgColumn = new GridViewImageColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockStatusIcon));
                imgColumn.HeaderText = Userinterface.Properties.Strings.Status_HeaderText;
                imgColumn.MaxWidth = 50;
                imgColumn.MinWidth = 50;
                this.gridView.Columns.Add(imgColumn);

                // The column1 variable is reused; the Selected column it held is already added to
                // the grid, so reassigning it has no effect on that column.
                column1 = new GridViewCheckBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Generate));
                column1.HeaderText = Userinterface.Properties.Strings.Generate_HeaderText;
                column1.MaxWidth = 40;
                column1.MinWidth = 40;
                this.gridView.Columns.Add(column1);

                GridViewTextBoxColumn textColumn3 = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.TagName));
                textColumn3.HeaderText = Userinterface.Properties.Strings.TagName_HeaderText;
                textColumn3.MinWidth = 70;
                // Width 500 is only the starting width. With MinWidth 70 and no MaxWidth set, Fill
                // sizing at the end may change it.
                textColumn3.Width = 500;
                this.gridView.Columns.Add(textColumn3);

                // The block type is edited through a drop-down and fixed at 50 pixels.
                GridViewComboBoxColumn cmbColumn = new GridViewComboBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockType));
                cmbColumn.HeaderText = Userinterface.Properties.Strings.BlockType_HeaderText;
                cmbColumn.MaxWidth = 50;
                cmbColumn.MinWidth = 50;
                this.gridView.Columns.Add(cmbColumn);

                textColumn1 = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IOAddress));
                textColumn1.HeaderText = Userinterface.Properties.Strings.IOAddress_HeaderText;
                textColumn1.MinWidth = 70;
                this.gridView.Columns.Add(textColumn1);

                textColumn1 = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ScanTime));
                textColumn1.HeaderText = Userinterface.Properties.Strings.ScanTime_HeaderText;
                textColumn1.MaxWidth = 55;
                textColumn1.MinWidth = 55;
                this.gridView.Columns.Add(textColumn1);

                column1 = new GridViewCheckBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.OnScan));
                column1.HeaderText = Userinterface.Properties.Strings.OnScan_HeaderText;
                column1.MaxWidth = 40;
                column1.MinWidth = 40;
                this.gridView.Columns.Add(column1);

                column1 = new GridViewCheckBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EnableOutput));
                column1.HeaderText = Userinterface.Properties.Strings.EnableOutput_HeaderText;
                column1.MaxWidth = 40;
                column1.MinWidth = 40;
                this.gridView.Columns.Add(column1);

                cmbColumn = new GridViewComboBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.SignalCondName));
                // The column's DataType is set to string, so the value it edits and stores is the
                // signal conditioning name.
                cmbColumn.DataType = typeof(string);
                cmbColumn.HeaderText = Userinterface.Properties.Strings.SignalCond_HeaderText;
                cmbColumn.MinWidth = 75;
                cmbColumn.MaxWidth = 200;
                this.gridView.Columns.Add(cmbColumn);

                textColumn1 = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HwoString));
                textColumn1.HeaderText = Userinterface.Properties.Strings.HwoString_HeaderText;
                textColumn1.MinWidth = 75;
                textColumn1.MaxWidth = 75;
                this.gridView.Columns.Add(textColumn1);

                // EGUMin and EGUMax are decimal columns, each fixed at 60 pixels.
                column = new GridViewDecimalColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EGUMin));
                column.HeaderText = Userinterface.Properties.Strings.EGUMin_HeaderText;
                column.MaxWidth = 60;
                column.MinWidth = 60;
                this.gridView.Columns.Add(column);

                column = new GridViewDecimalColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EGUMax));
                column.HeaderText = Userinterface.Properties.Strings.EGUMax_HeaderText;
                column.MaxWidth = 60;
                column.MinWidth = 60;
                this.gridView.Columns.Add(column);

                // textColumn3 is reused for the description, which may grow from 75 up to 200
                // pixels.
                textColumn3 = new GridViewTextBoxColumn(this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Description));
                textColumn3.HeaderText = Userinterface.Properties.Strings.Description_HeaderText;
                textColumn3.MinWidth = 75;
                textColumn3.MaxWidth = 200;
                this.gridView.Columns.Add(textColumn3);

                // The view is split into two groups. The first holds the nine visible general
                // columns, and the second holds the thirteen tag-generation columns added in this
                // branch.
                ColumnGroupsViewDefinition colViewDefinition = new ColumnGroupsViewDefinition();
                colViewDefinition.ColumnGroups.Add(new GridViewColumnGroup(Userinterface.Properties.Strings.GeneralProperties_HeaderText));
                // Each group gets a single row, and the order in which names are added to that row
                // sets the left-to-right order of its columns.
                colViewDefinition.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());
                colViewDefinition.ColumnGroups[0].Rows[0].MinHeight = 50;
                // Each entry looks up the column by the same property-name expression used to
                // create it, and then stores that column's Name in the group row.
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName)].Name);
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataType)].Name);
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataBlockNumber)].Name);
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW)].Name);
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible)].Name);
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible)].Name);
                // Selected is placed in the general group between the HMI checkboxes and Flags.
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)].Name);
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Flags)].Name);
                colViewDefinition.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].Name);

                // The group object is kept in a field so code outside this method can reach it.
                // ColumnGroups[1] below is this same object, because it is the second group added.
                this.blockGenColumnGroup = new GridViewColumnGroup(Userinterface.Properties.Strings.IFixAutoGenProperties_HeaderText);
                colViewDefinition.ColumnGroups.Add(this.blockGenColumnGroup);
                colViewDefinition.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
                colViewDefinition.ColumnGroups[1].Rows[0].MinHeight = 50;
                // The thirteen names follow the order in which the block-generation columns were
                // created above.
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockStatusIcon)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Generate)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.TagName)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockType)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IOAddress)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ScanTime)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.OnScan)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EnableOutput)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.SignalCondName)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HwoString)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EGUMin)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EGUMax)].Name);
                colViewDefinition.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridView.Columns[this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Description)].Name);

                // The view definition is assigned only after all the columns exist, because its
                // group rows refer to the columns by name.
                this.gridView.ViewDefinition = colViewDefinition;
            }
            else
            {
                // Assigning a new table view also replaces any column-group view left on the grid
                // by an earlier call.
                this.gridView.ViewDefinition = new TableViewDefinition();
            }

            // Fill spreads the columns across the grid width, within each column's MinWidth and
            // MaxWidth, now that the full set of columns and the view are in place.
            this.gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }
    }
}
