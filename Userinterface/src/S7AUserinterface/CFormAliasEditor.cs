/*
 * Builds an alias string from a read-only symbol path. Dots become underscores, and a leading
 * "Blocks." segment can optionally be dropped. A caller-supplied ordered list of find/replace
 * pairs is then applied, and an optional prefix is prepended. The pairs live in a BindingList
 * passed to the constructor and bound to the grid, so context menu edits (duplicate, insert,
 * append, delete) act on that same list instance. SymbolPath, AliasText and the public prefix and
 * checkbox fields carry values in and out, and DialogResult reports OK or Cancel.
 */
using Userinterface;
using S7AUserinterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    public class CFormAliasEditor : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Kept as a field so ContextMenuOpening can enable or disable it on each opening.
        /// </summary>
        private Telerik.WinControls.UI.RadMenuItem deleteMenuItem;
        private Telerik.WinControls.UI.RadContextMenu ctMenu = new Telerik.WinControls.UI.RadContextMenu();
        /// <summary>
        /// The caller's list instance, also set as the grid's DataSource, so inserts and removals
        /// here show up in the grid.
        /// </summary>
        private System.ComponentModel.BindingList<CReplaceAliasGridItem> gridItemList;

        /// <summary>
        /// Some constructor parameters to manage the space between the left or right border
        /// and the controls like spaceOnLeftSide between the form border and the txtSymbolPath on the left and right side 
        /// while resizing the form to fit the needed space.
        /// </summary>
        int spaceOnLeftSide;
        /// <summary>
        /// Gap between OK's right edge and Cancel's left edge, measured once from the designer
        /// layout and kept on resize.
        /// </summary>
        int spaceBwButtons;


        private System.ComponentModel.IContainer components = null;

        public RadTextBox txtAliasPrefix;
        private RadLabel lblAliasPrefix;
        private RadButton btnOk;
        public RadCheckBox cbIgnoreFirstLevel;
        private RadGridView gridViewReplace;
        private RadLabel lblReplace;
        private RadTextBox txtAlias;
        private RadLabel lblAlias;
        private RadButton btnGenerate;
        private RadLabel lblSymbolPath;
        private RadTextBox txtSymbolPath;
        private RadButton btnCancel;

        /// <summary>
        /// InitializeComponent must run before the spacings are measured, since they read control
        /// positions. InitGridView must run before binding, because AutoGenerateColumns is off and
        /// the bound columns must already exist.
        /// </summary>
        public CFormAliasEditor(string aliasPrefix, bool ignoreFirstLevel, BindingList<CReplaceAliasGridItem> gridItemList)
        {
            InitializeComponent();

            //set the space variables
            spaceOnLeftSide = Width - (txtSymbolPath.Left + txtSymbolPath.Width) - 8;
            // Example: OK at Left 300 with Width 80 and Cancel at Left 390 give a gap of 10.
            spaceBwButtons = btnCancel.Left - btnOk.Left - btnOk.Width;

            txtAliasPrefix.Text = aliasPrefix;
            cbIgnoreFirstLevel.Checked = ignoreFirstLevel;

            InitGridView();

            this.gridItemList = gridItemList;
            gridViewReplace.DataSource = gridItemList;

            //set up the RadContextMenu
            RadMenuItem duplicateMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.DuplicateItem);
            duplicateMenuItem.Click += ListAction_Duplicate;
            duplicateMenuItem.Image = IconsSymbolEditor.Duplicate_24x24;
            duplicateMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(duplicateMenuItem);

            RadMenuItem insertAboveMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.InsertItemAbove);
            insertAboveMenuItem.Click += ListAction_InsertAbove;
            insertAboveMenuItem.Image = IconsSymbolEditor.Insert_above_24x24;
            insertAboveMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(insertAboveMenuItem);

            RadMenuItem insertBelowMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.InsertItemBelow);
            insertBelowMenuItem.Click += ListAction_InsertBelow;
            insertBelowMenuItem.Image = IconsSymbolEditor.Insert_below_24x24;
            insertBelowMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(insertBelowMenuItem);

            RadMenuItem appendMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.AppendItem);
            appendMenuItem.Click += ListAction_Append;
            appendMenuItem.Image = IconsSymbolEditor.Append_24x24;
            appendMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(appendMenuItem);

            ctMenu.Items.Add(new RadMenuSeparatorItem());

            deleteMenuItem = new RadMenuItem(S7AUserinterface.Properties.Strings.DeleteItem);
            deleteMenuItem.Click += ListAction_Delete;
            deleteMenuItem.Image = IconsSymbolEditor.Delete_24x24;
            deleteMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ctMenu.Items.Add(deleteMenuItem);
        }

        /// <summary>
        /// The input that btnGenerate_Click reads; the text box is read-only, so only this setter
        /// can change it.
        /// </summary>
        public string SymbolPath
        {
            get
            {
                return txtSymbolPath.Text;
            }

            set
            {
                txtSymbolPath.Text = value;
            }
        }

        /// <summary>
        /// Holds the generated alias, but the alias box is editable, so the user may have changed
        /// it after generating.
        /// </summary>
        public string AliasText
        {
            get
            {
                return txtAlias.Text;
            }

            set
            {
                txtAlias.Text = value;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Column names come from GetPropertyName with a lambda on the static dummy instance, so
        /// they follow the OldString and NewString property names.
        /// </summary>
        private void InitGridView()
        {
            gridViewReplace.MasterTemplate.Columns.Clear();
            gridViewReplace.ShowRowHeaderColumn = false;

            GridViewTextBoxColumn tCol = new GridViewTextBoxColumn(gridViewReplace.GetPropertyName(() => CReplaceAliasGridItem.dummy.OldString));
            tCol.HeaderText = S7AUserinterface.Properties.Strings.HeaderText_ReplaceOldString;
            tCol.MinWidth = 50;
            gridViewReplace.Columns.Add(tCol);

            GridViewTextBoxColumn tCol2 = new GridViewTextBoxColumn(gridViewReplace.GetPropertyName(() => CReplaceAliasGridItem.dummy.NewString));
            tCol2.HeaderText = S7AUserinterface.Properties.Strings.HeaderText_ReplaceNewString;
            tCol2.MinWidth = 50;
            gridViewReplace.Columns.Add(tCol2);
        }

        /// <summary>
        /// Inserts at the current row's index, pushing that row down; with no current row the item
        /// goes to the top.
        /// </summary>
        private void ListAction_InsertAbove(object sender, EventArgs e)
        {
            CReplaceAliasGridItem newItem = new CReplaceAliasGridItem();
            if (gridViewReplace.CurrentRow != null)
            {
                gridItemList.Insert(gridViewReplace.CurrentRow.Index, newItem);
            }
            else
            {
                gridItemList.Insert(0, newItem);
            }
        }

        /// <summary>
        /// With no current row the new item goes to the end of the list.
        /// </summary>
        private void ListAction_InsertBelow(object sender, EventArgs e)
        {
            CReplaceAliasGridItem newItem = new CReplaceAliasGridItem();
            if (gridViewReplace.CurrentRow != null)
            {
                gridItemList.Insert(gridViewReplace.CurrentRow.Index + 1, newItem);
            }
            else
            {
                gridItemList.Add(newItem);
            }
        }

        /// <summary>
        /// Clone copies both strings into a new object, so editing the duplicate leaves the
        /// original row untouched; with no current row nothing happens.
        /// </summary>
        private void ListAction_Duplicate(object sender, EventArgs e)
        {
            if (gridViewReplace.CurrentRow != null)
            {
                CReplaceAliasGridItem item = ((CReplaceAliasGridItem)gridViewReplace.CurrentRow.DataBoundItem).Clone() as CReplaceAliasGridItem;
                gridItemList.Insert(gridViewReplace.CurrentRow.Index + 1, item);
            }
        }

        private void ListAction_Append(object sender, EventArgs e)
        {
            CReplaceAliasGridItem newItem = new CReplaceAliasGridItem();
            gridItemList.Add(newItem);
        }

        /// <summary>
        /// The list never drops to zero items: deleting the only entry replaces it with a blank
        /// one. Nothing happens when there is no current row.
        /// </summary>
        private void ListAction_Delete(object sender, EventArgs e)
        {
            if (gridViewReplace.CurrentRow != null)
            {
                CReplaceAliasGridItem item = gridViewReplace.CurrentRow.DataBoundItem as CReplaceAliasGridItem;

                if (gridItemList.Count == 1)
                {
                    gridItemList.Remove(item);
                    gridItemList.Add(new CReplaceAliasGridItem());
                }
                else if (gridItemList.Count > 1)
                {
                    gridItemList.Remove(item);
                }
            }
        }
        /// <summary>
        /// Header cells get no menu. Delete is disabled while only one row remains.
        /// </summary>
        private void gridViewReplace_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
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
        /// Example: "Blocks.Motor.Speed" with the box checked gives "Motor_Speed", and unchecked
        /// gives "Blocks_Motor_Speed". A path not starting with "Blocks." is converted whole either
        /// way. With a pair "Motor"→"M" and prefix "X_", the checked result becomes "X_M_Speed".
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            string retVal = "";

            if (cbIgnoreFirstLevel.Checked)
            {
                if (txtSymbolPath.Text.StartsWith("Blocks."))
                {
                    // Split and Skip(1) drop the first segment, and the rest are rejoined with
                    // underscores.
                    retVal = string.Join("_", txtSymbolPath.Text.Split('.').Skip(1));
                }
                else
                {
                    retVal = txtSymbolPath.Text.Replace('.', '_');
                }
            }
            else
            {
                retVal = txtSymbolPath.Text.Replace('.', '_');
            }

            // Pairs run in list order on the underscore form, so each pair sees the output of the
            // earlier ones, and OldString must match underscores rather than dots.
            foreach (CReplaceAliasGridItem gridItem in this.gridItemList)
            {
                // string.Replace throws on a null or empty old value, hence the skip. A null
                // NewString removes the matches.
                if (!string.IsNullOrWhiteSpace(gridItem.OldString))
                    retVal = retVal.Replace(gridItem.OldString, gridItem.NewString);
            }
            // The prefix is added after the replacements, so the pairs never alter it.
            if (!string.IsNullOrEmpty(txtAliasPrefix.Text))
            {
                retVal = txtAliasPrefix.Text + retVal;
            }
            txtAlias.Text = retVal;
        }

        /// <summary>
        /// Stretches the wide controls and right-aligns the buttons so the right margin stays
        /// spaceOnLeftSide. Example: Width 600 and spaceOnLeftSide 20 with txtSymbolPath.Left 100
        /// give Width 480.
        /// </summary>
        private void CFormAliasEditor_SizeChanged(object sender, EventArgs e)
        {
            txtSymbolPath.Width = Width - txtSymbolPath.Left - spaceOnLeftSide;
            txtAlias.Width = Width - txtAlias.Left - spaceOnLeftSide;
            gridViewReplace.Width = Width - gridViewReplace.Left - spaceOnLeftSide;

            btnCancel.Left = Width - btnCancel.Width - spaceOnLeftSide;
            // OK is placed from Cancel's new position, so the measured gap is kept.
            btnOk.Left = btnCancel.Left - btnOk.Width - spaceBwButtons;
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose its
        /// controls.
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
        /// Designer layout with texts and positions taken from resources. The prefix is limited to
        /// 15 characters, and the grid's built-in add and delete rows are turned off, so the
        /// context menu is the only way to change rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormAliasEditor));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.txtAliasPrefix = new Telerik.WinControls.UI.RadTextBox();
            this.lblAliasPrefix = new Telerik.WinControls.UI.RadLabel();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.cbIgnoreFirstLevel = new Telerik.WinControls.UI.RadCheckBox();
            this.gridViewReplace = new Telerik.WinControls.UI.RadGridView();
            this.lblReplace = new Telerik.WinControls.UI.RadLabel();
            this.txtAlias = new Telerik.WinControls.UI.RadTextBox();
            this.lblAlias = new Telerik.WinControls.UI.RadLabel();
            this.btnGenerate = new Telerik.WinControls.UI.RadButton();
            this.lblSymbolPath = new Telerik.WinControls.UI.RadLabel();
            this.txtSymbolPath = new Telerik.WinControls.UI.RadTextBox();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliasPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAliasPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIgnoreFirstLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbolPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAliasPrefix
            // 
            resources.ApplyResources(this.txtAliasPrefix, "txtAliasPrefix");
            this.txtAliasPrefix.MaxLength = 15;
            this.txtAliasPrefix.Name = "txtAliasPrefix";
            // 
            // lblAliasPrefix
            // 
            resources.ApplyResources(this.lblAliasPrefix, "lblAliasPrefix");
            this.lblAliasPrefix.Name = "lblAliasPrefix";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbIgnoreFirstLevel
            // 
            resources.ApplyResources(this.cbIgnoreFirstLevel, "cbIgnoreFirstLevel");
            this.cbIgnoreFirstLevel.Name = "cbIgnoreFirstLevel";
            // 
            // gridViewReplace
            // 
            resources.ApplyResources(this.gridViewReplace, "gridViewReplace");
            this.gridViewReplace.MasterTemplate.AllowAddNewRow = false;
            this.gridViewReplace.MasterTemplate.AllowDeleteRow = false;
            this.gridViewReplace.MasterTemplate.AutoGenerateColumns = false;
            this.gridViewReplace.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridViewReplace.MasterTemplate.EnableGrouping = false;
            this.gridViewReplace.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewReplace.Name = "gridViewReplace";
            this.gridViewReplace.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridViewReplace_ContextMenuOpening);
            // 
            // lblReplace
            // 
            resources.ApplyResources(this.lblReplace, "lblReplace");
            this.lblReplace.Name = "lblReplace";
            // 
            // txtAlias
            // 
            resources.ApplyResources(this.txtAlias, "txtAlias");
            this.txtAlias.Name = "txtAlias";
            // 
            // lblAlias
            // 
            resources.ApplyResources(this.lblAlias, "lblAlias");
            this.lblAlias.Name = "lblAlias";
            // 
            // btnGenerate
            // 
            resources.ApplyResources(this.btnGenerate, "btnGenerate");
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // lblSymbolPath
            // 
            resources.ApplyResources(this.lblSymbolPath, "lblSymbolPath");
            this.lblSymbolPath.Name = "lblSymbolPath";
            // 
            // txtSymbolPath
            // 
            resources.ApplyResources(this.txtSymbolPath, "txtSymbolPath");
            this.txtSymbolPath.Name = "txtSymbolPath";
            this.txtSymbolPath.ReadOnly = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CFormAliasEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtSymbolPath);
            this.Controls.Add(this.lblSymbolPath);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.lblAlias);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.lblReplace);
            this.Controls.Add(this.gridViewReplace);
            this.Controls.Add(this.cbIgnoreFirstLevel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblAliasPrefix);
            this.Controls.Add(this.txtAliasPrefix);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFormAliasEditor";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeChanged += new System.EventHandler(this.CFormAliasEditor_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.txtAliasPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAliasPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIgnoreFirstLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbolPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    /// <summary>
    /// One find/replace pair shown as a grid row and applied by btnGenerate_Click.
    /// </summary>
    public class CReplaceAliasGridItem
    {
        /// <summary>
        /// This is a dummy object for the propertyname() method. Its not really neccesary to a new object of this class.
        /// </summary>
        public static readonly CReplaceAliasGridItem dummy = new CReplaceAliasGridItem();

        public string OldString
        {
            get;
            set;
        }

        public string NewString
        {
            get;
            set;
        }


        /// <summary>
        /// Returns a new instance holding the same two strings, so a duplicated row can be edited
        /// on its own.
        /// </summary>
        public CReplaceAliasGridItem Clone()
        {
            CReplaceAliasGridItem item = new CReplaceAliasGridItem
            {
                OldString = this.OldString,
                NewString = this.NewString,
            };

            return item;
        }
    }
}
