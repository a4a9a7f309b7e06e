/*
 * Shows symbol paths with their present and new alias names in a grid, lets the user generate new
 * names from the rules control, and sends changes through the update and insert delegates passed
 * to the constructor. The SymbolPathesAndAliases setter must run before Initialize, which binds
 * the grid to the current list and hooks its ListChanged event. Any list change enables the
 * validate button. Validation walks every item, calls a delegate where needed, and writes each
 * result back onto the item as an error text and a validity flag. Expanding or collapsing the
 * settings panel moves the Close button and resizes the form by the panel's change in height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ICSClassLibrary;
using ICSUserinterface;

using ICSClassLibrary.ExtensionMethods;

using S7ADIDW.Properties;

using ICSErrorLogger;

namespace S7AUserinterface
{
    public partial class CFormAliasEditorMultiple : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Source the grid is bound to. The setter replaces this instance, so the grid and the
        /// ListChanged handler only follow the list that exists when Initialize runs.
        /// </summary>
        BindingList<CSymbolPathAndAliasListItem> symbolPathAndAliasList = null;

        Telerik.WinControls.UI.RadContextMenu ctMenu = new Telerik.WinControls.UI.RadContextMenu();

        /// <summary>
        /// Validation calls these delegates to do the actual update or insert. Each returns success
        /// and reports its error text through an out string.
        /// </summary>
        CS7AFormDataBlockCfg_TIA.UpdateAliasAtBGSHelper bgsFuncUpdate = null;
        CS7AFormDataBlockCfg_TIA.InsertAliasAtBGSHelper bgsFuncInsert = null;

        /// <summary>
        /// Distance from the grid's right edge to the form's right edge, measured once after
        /// layout. Example: form width 800, grid left 12 and width 760 gives 800 - (12 + 760 - 1) =
        /// 29.
        /// </summary>
        int spaceOnLeftSide;

        /// <summary>
        /// Counts items handled in the current validation run and drives the progress bar. It is
        /// reset to 0 at the start of each run.
        /// </summary>
        int processedItems = 0;

        /// <summary>
        /// Panel heights are recorded in Expanding (before) and Expanded (after). Their difference
        /// is added on expand and taken away on collapse.
        /// </summary>
        int cpCollapsedHeight = 0;
        int cpExpandedHeight = 0;

        public CFormAliasEditorMultiple(string aliasPrefix, bool cutOutBlocksLevel, BindingList<S7AUserinterface.AliasNameStuff.CReplaceAliasGridItem> gridItemList, 
            CS7AFormDataBlockCfg_TIA.UpdateAliasAtBGSHelper _bgsFuncUpdate, 
            CS7AFormDataBlockCfg_TIA.InsertAliasAtBGSHelper _bgsFuncInsert)
        {
            this.bgsFuncUpdate = _bgsFuncUpdate;
            this.bgsFuncInsert = _bgsFuncInsert;

            InitializeComponent();

            this.FormElement.Border.BackColor = System.Drawing.Color.Red;
            this.FormElement.Border.ForeColor = this.FormElement.TitleBar.FillPrimitive.BackColor;
            this.FormElement.Border.Width = 3;


            // Measured here so that the resize handler keeps this same right margin.
            spaceOnLeftSide = this.Width - (this.gridViewSymbolsAndAliase.Left + this.gridViewSymbolsAndAliase.Width - 1);

            symbolPathAndAliasList = new BindingList<CSymbolPathAndAliasListItem>();

            UCAliasNameGenerationRules.Initialize(aliasPrefix, cutOutBlocksLevel, gridItemList); // DO NOT MOVE UP!! FIELDS FOR SIZES ARE INITIALIZED HERE!
        }


        /// <summary>
        /// DON'T put all the stuff within this call from within the constructor! This call must be Initialize and called explizitly after contruction.
        /// Reason is because of the usage of editor in MASTER and STANDARD editor. There are different initialization calls in different settings. Constructor doesn't cover that.
        /// </summary>
        public void Initialize()
        {
            // Binds whichever list instance the setter left in the field.
            InitListView();

            // Starts disabled so that closing without any edits does not ask for confirmation.
            this.btnValidateAtBGS.Enabled = false;

            this.symbolPathAndAliasList.ListChanged +=new ListChangedEventHandler(SymbolPathAndAliasList_ListChanged);
        }

        public List<CSymbolPathAndAliasListItem> SymbolPathesAndAliases
        {
            get
            {
                // Returns a new List. Adding or removing entries in it does not change the grid's
                // source.
                return this.symbolPathAndAliasList.ToList<CSymbolPathAndAliasListItem>();
            }
            set
            {
                this.symbolPathAndAliasList = new BindingList<CSymbolPathAndAliasListItem>(value);
            }
        }


        private void InitListView()
        {
            this.gridViewSymbolsAndAliase.DataSource = null; // just to be sure??
            this.gridViewSymbolsAndAliase.DataSource = symbolPathAndAliasList;

            string pn;
            // Columns are generated from the bound type's properties, so each one is looked up by
            // the property name taken from a lambda. The icon column is fixed at 20 pixels.
            pn = CExtensionMethods.GetPropertyName(this.gridViewSymbolsAndAliase, () => CSymbolPathAndAliasListItem.dummy.ValidityIcon);
            this.gridViewSymbolsAndAliase.Columns[pn].Width = 20;
            this.gridViewSymbolsAndAliase.Columns[pn].MinWidth = 20;
            this.gridViewSymbolsAndAliase.Columns[pn].MaxWidth = 20;

            pn = CExtensionMethods.GetPropertyName(this.gridViewSymbolsAndAliase, () => CSymbolPathAndAliasListItem.dummy.NamePresent);
            // Header texts come from the localized string resources.
            this.gridViewSymbolsAndAliase.Columns[pn].HeaderText = S7AUserinterface.Properties.Strings.DisplayName_CAliasListItem_NamePresent;

            pn = CExtensionMethods.GetPropertyName(this.gridViewSymbolsAndAliase, () => CSymbolPathAndAliasListItem.dummy.NameNew);
            this.gridViewSymbolsAndAliase.Columns[pn].HeaderText = S7AUserinterface.Properties.Strings.DisplayName_CAliasListItem_NameNew;
            
            pn = CExtensionMethods.GetPropertyName(this.gridViewSymbolsAndAliase, () => CSymbolPathAndAliasListItem.dummy.DrvErrorMessage);
            this.gridViewSymbolsAndAliase.Columns[pn].HeaderText = S7AUserinterface.Properties.Strings.DisplayName_CAliasListItem_DrvErrorMessage;
        }

        private void SymbolPathAndAliasList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any add, remove or item change marks the data as not yet validated.
            this.btnValidateAtBGS.Enabled = true;

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                bool okay = true;

                // An enabled validate button means there are changes not yet validated. Answering
                // No keeps the form open.
                if (this.btnValidateAtBGS.Enabled)
                {
                    DialogResult dlgres = Telerik.WinControls.RadMessageBox.Show(this,
                        Properties.Strings.Query_AliasNameEditor_CloseWhoValidate,
                        Properties.Strings.Caption_AliasNameEdit,
                        MessageBoxButtons.YesNo);
                    if (dlgres == DialogResult.No)
                        okay = false;
                }
                if (okay)
                {
                    // The form returns Cancel even after a successful validation.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }catch(Exception ex)
            {
                // Exceptions are logged rather than thrown, and the form stays open.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        private void btnValidateAtBGS_Click(object sender, EventArgs e)
        {
            bool result = false;
            bool okay = true;
            String s = "";

            try
            {


                // Maximum equals the item count. Each item advances the bar by one.
                this.progressBar1.Maximum = symbolPathAndAliasList.Count();
                this.progressBar1.Value1 = 0;
                this.progressBar1.Visible = true;
                this.processedItems = 0;

                foreach(CSymbolPathAndAliasListItem itemCfg in symbolPathAndAliasList)
                {
                    processedItems++;
                    progressBar1.Value1 = processedItems;
                    progressBar1.Text = String.Format("{0} processed", processedItems);
                    progressBar1.Invalidate();
                    // Lets the progress bar repaint during this synchronous loop. Other pending UI
                    // input is handled here as well.
                    Application.DoEvents();
                    
                    // A non-empty present name means the alias exists and gets updated. An empty
                    // one means a new alias gets inserted.
                    if (!String.IsNullOrEmpty(itemCfg.NamePresent))
                    { // update an alias
                        // An existing alias whose new name is empty or unchanged is skipped and
                        // keeps its earlier message and validity. Example: present "A", new "A"
                        // means no delegate call.
                        if (!String.IsNullOrEmpty(itemCfg.NameNew))
                        {
                            if (itemCfg.NamePresent != /* intentionally != ... COMPILE WARNING */ itemCfg.NameNew)
                            {
                                // Copies the handle and both names into a temporary item for the
                                // update delegate.
                                CAliasListItem item = new CAliasListItem() { Handle = itemCfg.Handle, NamePresent = itemCfg.NamePresent, NameNew = itemCfg.NameNew };

                                s = "";
                                result = bgsFuncUpdate.Invoke(item, out s);
                                if (result)
                                {
                                    itemCfg.DrvErrorMessage = "";
                                    itemCfg.Valid = true;
                                }
                                else
                                {
                                    itemCfg.DrvErrorMessage = s;
                                    itemCfg.Valid = false;
                                    // A single failure keeps the validate button enabled once the
                                    // loop ends.
                                    okay = false;
                                }
                            }
                        }
                    }
                    else // INSERT an alias ... do NOT Write it to XML, this will be taken care of, till data is saved!
                    { // it s new alias, so we have 
                        
                        if (!String.IsNullOrEmpty(itemCfg.NameNew))
                        {
                            // Only the new name goes into the item. The symbol path and 0u are
                            // passed as separate arguments.
                            CAliasListItem item = new CAliasListItem() { NameNew = itemCfg.NameNew };
                            s = "";
                            result = bgsFuncInsert.Invoke(item, 0u, itemCfg.SymbolPath, out s);
                            if (result) 
                            {
                                itemCfg.DrvErrorMessage = "";
                                itemCfg.Valid = true;
                            }
                            else
                            {
                                itemCfg.DrvErrorMessage = s;
                                itemCfg.Valid = false;
                                okay = false;
                            }
                        }
                    }
                }

                this.progressBar1.Visible = false;

                // The button is disabled only when every call succeeded, so Close stops asking.
                // After a failure it stays enabled for another try.
                if (okay)
                    this.btnValidateAtBGS.Enabled = false;
            } catch(Exception ex) {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }


        private void CFormAliasEditor_SizeChanged(object sender, EventArgs e) // resizing !!
        {
            try
            {
                // The grid and the panel stretch with the form and the Close button stays
                // right-aligned, all keeping the measured margin. Example: the form grows from 800
                // to 900 and the grid grows by 100.
                this.gridViewSymbolsAndAliase.Width = this.Width - gridViewSymbolsAndAliase.Left - spaceOnLeftSide;
                this.cpAliasGenSettings.Width = this.Width - this.cpAliasGenSettings.Left - spaceOnLeftSide;

                this.btnClose.Left = this.Width - this.btnClose.Width - spaceOnLeftSide;

            } catch(Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        private void lvSymbolsAndAliases_ItemDataBound(object sender, Telerik.WinControls.UI.ListViewItemEventArgs e)
        {
            // Shows the symbol path in bold and the present name in italics on the next line,
            // using Telerik's HTML-like text markup.
            CSymbolPathAndAliasListItem row = (CSymbolPathAndAliasListItem)e.Item.DataBoundItem;
            if (row != null)
            {
                e.Item.Text = "<html><b>" + row.SymbolPath + "</b><br><i>" + row.NamePresent;
            }
        }

        private void btnApplyRulesToSelected_Click(object sender, EventArgs e)
        {
            // applying to selected:
            foreach (Telerik.WinControls.UI.GridViewDataRowInfo val in this.gridViewSymbolsAndAliase.SelectedRows)
            {
                CSymbolPathAndAliasListItem row = (CSymbolPathAndAliasListItem)val.DataBoundItem;
                if (row != null)
                {
                    // Overwrites NameNew with the name built from the symbol path, replacing any
                    // manual edit.
                    row.NameNew = this.UCAliasNameGenerationRules.ApplyRules(row.SymbolPath);
                }
            }
        }

        private void btnApplyRulesToAll_Click(object sender, EventArgs e)
        {
            // applying to all:
            foreach (Telerik.WinControls.UI.GridViewDataRowInfo val in this.gridViewSymbolsAndAliase.Rows)
            {
                CSymbolPathAndAliasListItem row = (CSymbolPathAndAliasListItem)val.DataBoundItem;
                if (row != null)
                {
                    // Same as applying to the selection, but for every row in the grid's Rows
                    // collection.
                    row.NameNew = this.UCAliasNameGenerationRules.ApplyRules(row.SymbolPath);
                }
            }
        }

        private void cpAliasGenSettings_Expanded(object sender, EventArgs e)
        {
            System.Diagnostics.Trace.WriteLine(this.cpAliasGenSettings.Height.ToString());
            // Expanding has already recorded the collapsed height. Example: collapsed 30 and
            // expanded 304 give a delta of 274, so the Close button moves down 274 and the form
            // grows 274.
            cpExpandedHeight = cpAliasGenSettings.Height;
            int delta = cpExpandedHeight - cpCollapsedHeight;

            // The Close button is moved down and the form height grown by the delta. Collapsed
            // shrinks both back by the same delta.
            this.btnClose.Top += delta;
            this.Height = this.Height + delta;
        }

        private void cpAliasGenSettings_Expanding(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Diagnostics.Trace.WriteLine(this.cpAliasGenSettings.Height.ToString());
            // Taken before the panel grows, so it is the collapsed height.
            cpCollapsedHeight = cpAliasGenSettings.Height;
        }

        private void cpAliasGenSettings_Collapsed(object sender, EventArgs e)
        {
            // Reuses the heights from the last expand rather than measuring again, so this exactly
            // reverses that change.
            int delta = cpExpandedHeight - cpCollapsedHeight;

            this.btnClose.Top -= delta;
            this.Height = this.Height - delta;
        }
    }
}
