/*
 * Edits a list of data block fields in a grid and exports them as an XML file named after the
 * block name text box. Rows live in a BindingList that is bound to the grid. The context menu and
 * the ribbon both call the same list actions to insert, duplicate, append and delete rows. Edits
 * to a name, signal condition or hardware option re-check the rows that share the affected names.
 * A row counts as valid when its name is non-empty and unique and both text fields are filled.
 * Export is enabled only while every row is valid and a block name is entered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

using Telerik.WinControls.UI;
using static S7AClassLibrary.CS7ADrv;
using ICSErrorLogger;
using EvraBex;
using static BriraVan.CICSDrv;

namespace Userinterface
{
    public partial class CFormUDBEditor : RadForm
    {
        private partial class CUDTGridItem
        {
            /// <summary>
            /// A shared instance that the property-name lambdas below point at. It is never added
            /// to the list.
            /// </summary>
            public static readonly CUDTGridItem dummy = new CUDTGridItem();
            /// <summary>
            /// Worked out from IsValid each time the cell is drawn. A row shows the new icon only
            /// after it is invalidated, which Validating does.
            /// </summary>
            public Image ValidityIcon
            {
                get
                {
                    if (IsValid)
                    {
                        return IconsFormUDBEditor.OK;
                    }
                    else
                    {
                        return IconsFormUDBEditor.Warning;
                    }
                }
            }
            public string Name { get; set; }
            public int Offset { get; set; }
            public EDataTypeNum_t DataType { get; set; }
            public string SignalCond { get; set; }
            public int EGUMin { get; set; }
            public int EGUMax { get; set; }
            public int RAWMin { get; set; }
            public int RAWMax { get; set; }
            public string HardwareOption { get; set; }
            /// <summary>
            /// Starts out false, so any new blank row keeps Export disabled until Validating
            /// approves it.
            /// </summary>
            public bool IsValid { get; set; } = false;

            /// <summary>
            /// Copies every property one to one. ListAction_Duplicate then clears Name and IsValid
            /// on the copy.
            /// </summary>
            public CUDTGridItem Clone()
            {
                return new CUDTGridItem()
                {
                    IsValid = this.IsValid,
                    Name = this.Name,
                    DataType = this.DataType,
                    Offset = this.Offset,
                    SignalCond = this.SignalCond,
                    EGUMin = this.EGUMin,
                    EGUMax = this.EGUMax,
                    RAWMin = this.RAWMin,
                    RAWMax = this.RAWMax,
                    HardwareOption = this.HardwareOption
                };
            }
        }
        #region PRIVATE DATA
        /// <summary>
        /// Kept as a field so gridView_ContextMenuOpening can enable or disable it depending on the
        /// row count.
        /// </summary>
        private RadMenuItem deleteMenuItem;
        /// <summary>
        /// The list the grid is bound to, and the source that export walks. The list actions change
        /// it, and the grid shows the changes through data binding.
        /// </summary>
        private BindingList<CUDTGridItem> gridItemList = new BindingList<CUDTGridItem>();
        RadContextMenu ctMenu = new RadContextMenu();
        /// <summary>
        /// The main form, which receives the ribbon action set whenever the grid gains focus.
        /// </summary>
        private CFormMain parent;
        #endregion

        private RadGridView gridView;
        private RadButton btnExport;
        private RadPanel radPanel1;
        private RadTextBox txtBlockName;
        private RadLabel lblBlockName;
        private IContainer components = null;

        public CFormUDBEditor(CFormMain parent) : base()
        {
            this.parent = parent;
            // Fills the list with 1000 rows named Block0 to Block999. Each is marked valid
            // directly, without going through Validating, so Export enables as soon as a block
            // name is typed.
            for (int i = 0; i < 1000; i++)
            {
                gridItemList.Add(new CUDTGridItem()
                {
                    Name = "Block" + i,
                    HardwareOption = "TEST_HWO",
                    SignalCond = "TEST_SIGN_COND",
                    IsValid = true
                });
            }
            // The controls must exist before the columns are set up, because
            // InitializeGridViewColums needs gridView.
            InitializeComponent();
            InitializeGridViewColums();

            // The same menu item variable is reused for each entry. Only the Delete item is kept
            // in a field, because its Enabled state changes at run time.
            RadMenuItem menuItem;
            menuItem = new RadMenuItem(Properties.Strings.DuplicateField);
            menuItem.Click += ListAction_Duplicate;
            menuItem.Image = IconsFormUDBEditor.Duplicate_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);

            menuItem = new RadMenuItem(Properties.Strings.InsertFieldAbove);
            menuItem.Click += ListAction_InsertAbove;
            menuItem.Image = IconsFormUDBEditor.Insert_above_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);

            menuItem = new RadMenuItem(Properties.Strings.InsertFieldBelow);
            menuItem.Click += ListAction_InsertBelow;
            menuItem.Image = IconsFormUDBEditor.Insert_below_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);

            menuItem = new RadMenuItem(Properties.Strings.AppendField);
            menuItem.Click += ListAction_Append;
            menuItem.Image = IconsFormUDBEditor.Append_24x24;
            menuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(menuItem);
            ctMenu.Items.Add(new RadMenuSeparatorItem());

            deleteMenuItem = new RadMenuItem(Properties.Strings.DeleteField);
            deleteMenuItem.Click += ListAction_Delete;
            deleteMenuItem.Image = IconsFormUDBEditor.Delete_24x24;
            deleteMenuItem.TextImageRelation = TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(deleteMenuItem);
        }

        private void InitializeGridViewColums()
        {
            // Clears the columns first, so that only the columns added here are shown.
            gridView.MasterTemplate.Columns.Clear();
            gridView.ShowRowHeaderColumn = false;

            GridViewImageColumn validColumn = new GridViewImageColumn();
            // The image column binds to the computed ValidityIcon property, so it always reflects
            // IsValid.
            validColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.ValidityIcon);
            validColumn.HeaderText = Properties.Strings.Valid_HeaderText;
            validColumn.MinWidth = 50;
            validColumn.MaxWidth = 50;
            gridView.MasterTemplate.Columns.Add(validColumn);

            GridViewTextBoxColumn nameColumn = new GridViewTextBoxColumn();
            nameColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.Name);
            nameColumn.HeaderText = Properties.Strings.Name_HeaderText;
            nameColumn.TextAlignment = ContentAlignment.MiddleLeft;
            nameColumn.MinWidth = 120;
            gridView.MasterTemplate.Columns.Add(nameColumn);

            GridViewComboBoxColumn dataTypeColumn = new GridViewComboBoxColumn();
            // The drop-down offers every value of the enum. The chosen value is written back to
            // DataType.
            dataTypeColumn.DataSource = Enum.GetValues(typeof(EDataTypeNum_t));
            dataTypeColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.DataType);
            dataTypeColumn.HeaderText = Properties.Strings.DataType_HeaderText;
            dataTypeColumn.TextAlignment = ContentAlignment.MiddleLeft;
            dataTypeColumn.MinWidth = 200;
            dataTypeColumn.MaxWidth = 200;
            gridView.MasterTemplate.Columns.Add(dataTypeColumn);

            GridViewDecimalColumn offsetColumn = new GridViewDecimalColumn();
            offsetColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.Offset);
            offsetColumn.HeaderText = Properties.Strings.Offset_HeaderText;
            offsetColumn.TextAlignment = ContentAlignment.MiddleRight;
            offsetColumn.MinWidth = 60;
            offsetColumn.MaxWidth = 60;
            gridView.MasterTemplate.Columns.Add(offsetColumn);

            GridViewTextBoxColumn sigCondColumn = new GridViewTextBoxColumn();
            sigCondColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.SignalCond);
            sigCondColumn.HeaderText = Properties.Strings.SignalCond_HeaderText;
            sigCondColumn.TextAlignment = ContentAlignment.MiddleRight;
            sigCondColumn.MinWidth = 100;
            sigCondColumn.MaxWidth = 100;
            gridView.MasterTemplate.Columns.Add(sigCondColumn);

            GridViewDecimalColumn eguMinColumn = new GridViewDecimalColumn();
            eguMinColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.EGUMin);
            eguMinColumn.HeaderText = Properties.Strings.EGUMin_HeaderText;
            eguMinColumn.TextAlignment = ContentAlignment.MiddleRight;
            eguMinColumn.MinWidth = 60;
            eguMinColumn.MaxWidth = 60;
            gridView.MasterTemplate.Columns.Add(eguMinColumn);

            GridViewDecimalColumn eguMaxColumn = new GridViewDecimalColumn();
            eguMaxColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.EGUMax);
            eguMaxColumn.HeaderText = Properties.Strings.EGUMax_HeaderText;
            eguMaxColumn.TextAlignment = ContentAlignment.MiddleRight;
            eguMaxColumn.MinWidth = 60;
            eguMaxColumn.MaxWidth = 60;
            gridView.MasterTemplate.Columns.Add(eguMaxColumn);

            GridViewDecimalColumn rawMinColumn = new GridViewDecimalColumn();
            rawMinColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.RAWMin);
            rawMinColumn.HeaderText = Properties.Strings.RAWMin_HeaderText;
            rawMinColumn.TextAlignment = ContentAlignment.MiddleRight;
            rawMinColumn.MinWidth = 60;
            rawMinColumn.MaxWidth = 60;
            gridView.MasterTemplate.Columns.Add(rawMinColumn);

            GridViewDecimalColumn rawMaxColumn = new GridViewDecimalColumn();
            rawMaxColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.RAWMax);
            rawMaxColumn.HeaderText = Properties.Strings.RAWMax_HeaderText;
            rawMaxColumn.TextAlignment = ContentAlignment.MiddleRight;
            rawMaxColumn.MinWidth = 60;
            rawMaxColumn.MaxWidth = 60;
            gridView.MasterTemplate.Columns.Add(rawMaxColumn);

            GridViewTextBoxColumn hwoColumn = new GridViewTextBoxColumn();
            hwoColumn.FieldName = gridView.GetPropertyName(() => CUDTGridItem.dummy.HardwareOption);
            hwoColumn.HeaderText = Properties.Strings.HwoString_HeaderText;
            hwoColumn.TextAlignment = ContentAlignment.MiddleRight;
            hwoColumn.MinWidth = 120;
            gridView.MasterTemplate.Columns.Add(hwoColumn);

            // Binding happens last, after all columns have been defined.
            gridView.DataSource = gridItemList;
        }


        /// <summary>
        /// Inserts a blank row at the current row's position, which pushes that row down. With no
        /// current row it inserts at the top. The grid row index is used as the list index, so rows
        /// must appear in list order.
        /// </summary>
        private void ListAction_InsertAbove(Object sender, EventArgs e)
        {
            CUDTGridItem newItem = new CUDTGridItem();
            if (gridView.CurrentRow != null)
            {
                gridItemList.Insert(gridView.CurrentRow.Index, newItem);
            }
            else
            {
                gridItemList.Insert(0, newItem);
            }
            // The new row is invalid, so this call disables Export.
            Validating();
        }
        /// <summary>
        /// Inserts a blank row after the current row. For example, current index 4 puts the new row
        /// at index 5. With no current row the new row is appended.
        /// </summary>
        private void ListAction_InsertBelow(Object sender, EventArgs e)
        {
            CUDTGridItem newItem = new CUDTGridItem();
            if (gridView.CurrentRow != null)
            {
                gridItemList.Insert(gridView.CurrentRow.Index + 1, newItem);
            }
            else
            {
                gridItemList.Add(newItem);
            }
            Validating();
        }
        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        private void ListAction_Duplicate(Object sender, EventArgs e)
        {
            if (gridView.CurrentRow != null)
            {
                var newItem = ((CUDTGridItem)gridView.CurrentRow.DataBoundItem).Clone();
                // The name is cleared so the copy does not duplicate the original's name. The copy
                // stays invalid until it gets a unique name of its own.
                newItem.Name = null;
                newItem.IsValid = false;
                gridItemList.Insert(gridView.CurrentRow.Index + 1, newItem);
                Validating();
            }
        }
        private void ListAction_Append(Object sender, EventArgs e)
        {
            CUDTGridItem newItem = new CUDTGridItem();
            gridItemList.Add(newItem);
            Validating();
        }
        /// <summary>
        /// Removes the current row, but the list never becomes empty. If this is the only row, it
        /// is replaced by a blank one. The context menu disables Delete at one row, but the ribbon
        /// path can still reach here.
        /// </summary>
        private void ListAction_Delete(Object sender, EventArgs e)
        {
            if (gridView.CurrentRow != null)
            {
                CUDTGridItem gridItem = gridView.CurrentRow.DataBoundItem as CUDTGridItem;
                // The name is taken before removal, so rows that shared it can be re-checked. For
                // example, if two rows named A are both invalid, deleting one lets the other
                // become valid.
                string oldName = gridItem.Name;
                if (gridItemList.Count == 1)
                {
                    gridItemList.Remove(gridItem);
                    gridItemList.Add(new CUDTGridItem());
                }
                else if (gridItemList.Count > 1)
                {
                    gridItemList.Remove(gridItem);
                }
                Validating(oldName);
            }
        }
        /// <summary>
        /// Builds a BLOCK root with one FIELD per row, in list order. Each FIELD carries its name
        /// as an attribute and has child elements for the data type name, offset, signal condition
        /// with its four range attributes, and hardware option.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            // DocumentElement is still null here, so the declaration becomes the first node of the
            // empty document, ahead of the root.
            doc.InsertBefore(doc.CreateXmlDeclaration("1.0", "utf-8", null), doc.DocumentElement);

            XmlElement block = (XmlElement)doc.AppendChild(doc.CreateElement("BLOCK"));

            foreach (CUDTGridItem gridItem in gridItemList)
            {
                var field = (XmlElement)block.AppendChild(doc.CreateElement("FIELD"));
                field.SetAttribute("NAME", gridItem.Name);

                var dataType = (XmlElement)field.AppendChild(doc.CreateElement("DATATYPE"));
                // Writes the enum member's name, not its numeric value.
                dataType.InnerText = Enum.GetName(typeof(EDataTypeNum_t), gridItem.DataType);

                var offset = (XmlElement)field.AppendChild(doc.CreateElement("OFFSET"));
                offset.InnerText = gridItem.Offset.ToString();

                var signalCond = (XmlElement)field.AppendChild(doc.CreateElement("SIGNALCONDITION"));
                signalCond.InnerText = gridItem.SignalCond;
                signalCond.SetAttribute("EGU_MAX", gridItem.EGUMax.ToString());
                signalCond.SetAttribute("EGU_MIN", gridItem.EGUMin.ToString());
                signalCond.SetAttribute("RAW_MAX", gridItem.RAWMax.ToString());
                signalCond.SetAttribute("RAW_MIN", gridItem.RAWMin.ToString());

                var hardwareOption = (XmlElement)field.AppendChild(doc.CreateElement("HARDWAREOPTION"));
                hardwareOption.InnerText = gridItem.HardwareOption;
            }

            // Saves relative to the current working directory. For example, the block name Tank1
            // writes Tank1.xml. The form then closes.
            doc.Save(txtBlockName.Text + ".xml");
            Close();
        }

        /// <summary>
        /// Header cells get no menu. Data rows get the shared menu, with Delete disabled when only
        /// one row is left.
        /// </summary>
        private void gridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (!(e.ContextMenuProvider is GridHeaderCellElement))
            {
                if (gridItemList.Count == 1)
                {
                    deleteMenuItem.Enabled = false;
                }
                else
                {
                    deleteMenuItem.Enabled = true;
                }

                e.ContextMenu = this.ctMenu.DropDown;
            }
            else
            {
                e.ContextMenu = null;
            }
        }

        /// <summary>
        /// Each time the grid gains focus, a fresh set of ribbon handlers is built and handed to
        /// the main form. The ribbon buttons then call the same list actions as the context menu.
        /// </summary>
        private void gridView_Enter(object sender, EventArgs e)
        {
            CCommonRibbonActionDelegates commonDelegates = new CCommonRibbonActionDelegates(Userinterface.Properties.Strings.RibbonBarActionsSymbols);
            commonDelegates.RibbonActionButtonAppend_Click = new CCommonRibbonActionDelegates.RibbonActionButton(ListAction_Append);
            commonDelegates.RibbonActionButtonInsertAbove_Click = new CCommonRibbonActionDelegates.RibbonActionButton(ListAction_InsertAbove);
            commonDelegates.RibbonActionButtonInsertBelow_Click = new CCommonRibbonActionDelegates.RibbonActionButton(ListAction_InsertBelow);
            commonDelegates.RibbonActionButtonDelete_Click = new CCommonRibbonActionDelegates.RibbonActionButton(ListAction_Delete);
            commonDelegates.RibbonActionButtonDuplicate_Click = new CCommonRibbonActionDelegates.RibbonActionButton(ListAction_Duplicate);
            parent.ActiveRibbonContext = commonDelegates;
        }
        /// <summary>
        /// Runs before the grid commits the edit, so the new value is first copied into the bound
        /// item by hand. Validating reads the item, not the cell. Only the name, signal condition
        /// and hardware option columns trigger re-validation.
        /// </summary>
        private void gridView_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                CUDTGridItem current = gridView.CurrentRow.DataBoundItem as CUDTGridItem;
                if (current != null)
                {
                    // The column is identified by comparing its Name with the bound property's
                    // name.
                    if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CUDTGridItem.dummy.Name))
                    {
                        current.Name = (string)e.NewValue;
                        // Both the new and the old name are re-checked. For example, if rows one
                        // and two are both named A and row one is renamed to B, B is checked on
                        // its own, and the remaining A now has one match, so it can become valid.
                        Validating(current.Name);
                        Validating((string)e.OldValue);
                    }
                    else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CUDTGridItem.dummy.SignalCond))
                    {
                        current.SignalCond = (string)e.NewValue;
                        Validating(current.Name);
                    }
                    else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CUDTGridItem.dummy.HardwareOption))
                    {
                        current.HardwareOption = (string)e.NewValue;
                        Validating(current.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a null current row or a value that is not a string, are
                // logged instead of thrown, so the edit carries on.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }
        /// <summary>
        /// Re-checks every grid row whose item has the given name. One match is valid when both its
        /// signal condition and its hardware option are non-empty. Several matches are all marked
        /// invalid as duplicates. A null or empty name marks every row carrying exactly that value
        /// as invalid.
        /// </summary>
        private void Validating(string gridItemName)
        {
            // The query is lazy and runs again on each Count, First and foreach. A null name
            // matches only null names, not empty strings.
            var matches = gridView.Rows.Where(x => x.DataBoundItem is CUDTGridItem && (x.DataBoundItem as CUDTGridItem).Name == gridItemName);
            if (!String.IsNullOrEmpty(gridItemName))
            {
                if (matches.Count() == 1)
                {
                    var currentItem = matches.First().DataBoundItem as CUDTGridItem;
                    if (!String.IsNullOrEmpty(currentItem.SignalCond) && !String.IsNullOrEmpty(currentItem.HardwareOption))
                    {
                        currentItem.IsValid = true;
                    }
                    else
                    {
                        currentItem.IsValid = false;
                    }

                    // Forces the row to redraw, so ValidityIcon picks up the new IsValid.
                    matches.First().InvalidateRow();
                }
                else
                {
                    foreach (var row in matches)
                    {
                        (row.DataBoundItem as CUDTGridItem).IsValid = false;
                        row.InvalidateRow();
                    }
                }
            }
            else
            {
                foreach (var row in matches)
                {
                    (row.DataBoundItem as CUDTGridItem).IsValid = false;
                    row.InvalidateRow();
                }
            }
            // Each per-name check ends by refreshing the Export button state.
            Validating();
        }
        /// <summary>
        /// Enables Export only when every item is valid and the block name is non-empty. All
        /// returns true for an empty list, but delete always leaves at least one row.
        /// </summary>
        private void Validating()
        {
            if (gridItemList.All(x => x.IsValid) && !String.IsNullOrEmpty(txtBlockName.Text))
            {
                btnExport.Enabled = true;
            }
            else
            {
                btnExport.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps Export 12 pixels from the form's right edge. For example, a width of 929 and a
        /// button width of 110 give X = 807.
        /// </summary>
        private void CFormUDTEditor_SizeChanged(object sender, EventArgs e)
        {
            btnExport.Location = new Point(this.Width - btnExport.Width - 12, btnExport.Location.Y);
        }

        /// <summary>
        /// The block name is part of the export condition, so every edit to it re-evaluates the
        /// button.
        /// </summary>
        private void txtBlockName_TextChanged(object sender, EventArgs e)
        {
            Validating();
        }

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid fills the form above a 32-pixel bottom panel that holds the
        /// block name label, the text box and the Export button, which starts disabled. Adding and
        /// deleting rows in the grid itself is turned off, so rows change only through the list
        /// actions. Automatic column generation is turned off, so only the columns from
        /// InitializeGridViewColums appear.
        /// </summary>
        private void InitializeComponent()
        {
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.gridView = new RadGridView();
            this.btnExport = new RadButton();
            this.radPanel1 = new RadPanel();
            this.txtBlockName = new RadTextBox();
            this.lblBlockName = new RadLabel();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            ((ISupportInitialize)(this.btnExport)).BeginInit();
            ((ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((ISupportInitialize)(this.txtBlockName)).BeginInit();
            ((ISupportInitialize)(this.lblBlockName)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.gridView.Dock = DockStyle.Fill;
            this.gridView.Location = new Point(0, 0);
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.AllowDeleteRow = false;
            this.gridView.MasterTemplate.AutoGenerateColumns = false;
            this.gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            this.gridView.Size = new Size(913, 238);
            this.gridView.TabIndex = 0;
            this.gridView.ValueChanging += new ValueChangingEventHandler(this.gridView_ValueChanging);
            this.gridView.ContextMenuOpening += new ContextMenuOpeningEventHandler(this.gridView_ContextMenuOpening);
            this.gridView.Enter += new EventHandler(this.gridView_Enter);

            this.btnExport.Enabled = false;
            this.btnExport.Location = new Point(797, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(110, 24);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);

            this.radPanel1.Controls.Add(this.txtBlockName);
            this.radPanel1.Controls.Add(this.lblBlockName);
            this.radPanel1.Controls.Add(this.btnExport);
            this.radPanel1.Dock = DockStyle.Bottom;
            this.radPanel1.Location = new Point(0, 238);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new Size(913, 32);
            this.radPanel1.TabIndex = 2;

            this.txtBlockName.Location = new Point(81, 6);
            this.txtBlockName.Name = "txtBlockName";
            this.txtBlockName.Size = new Size(161, 20);
            this.txtBlockName.TabIndex = 3;
            this.txtBlockName.TextChanged += new EventHandler(this.txtBlockName_TextChanged);

            this.lblBlockName.Location = new Point(4, 7);
            this.lblBlockName.Name = "lblBlockName";
            this.lblBlockName.Size = new Size(68, 18);
            this.lblBlockName.TabIndex = 2;
            this.lblBlockName.Text = "Block Name:";

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(913, 270);
            this.Controls.Add(this.gridView);
            this.Controls.Add(this.radPanel1);
            this.MinimumSize = new Size(400, 150);
            this.Name = "CFormUDBEditor";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "UDB Editor";
            this.SizeChanged += new EventHandler(this.CFormUDTEditor_SizeChanged);
            ((ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(this.btnExport)).EndInit();
            ((ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((ISupportInitialize)(this.txtBlockName)).EndInit();
            ((ISupportInitialize)(this.lblBlockName)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
