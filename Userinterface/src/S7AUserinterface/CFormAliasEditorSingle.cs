using ICSUserinterface;
using S7AUserinterface.AliasNameStuff;
using S7AUserinterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ICSErrorLogger;
using static S7AUserinterface.CS7AFormDataBlockCfg_TIA;

namespace S7AUserinterface
{
    /// <summary>
    /// Enables user to edit single aliases one by one
    /// </summary>
    public partial class CFormAliasEditorSingle : RadForm
    {
        #region Members
        //1. UI controls
        CS7AFormMain parent;

        //2. Data
        private BindingList<CAliasListItem> aliasListBGS;               //Contains aliases in bus gateway service

        private BindingList<CAliasListItem> aliasListWork;              //Contains aliases to be created, changed or deleted

        private UpdateAliasAtBGSHelper bgsFuncUpdate;

        private InsertAliasAtBGSHelper bgsFuncInsert;

        private RemoveAliasFromBGSHelper bgsFuncRemove;

        //3. Context menu

        private RadContextMenu ctMenu;

        private RadMenuItem deleteMenuItem;

        private RadMenuItem generateAliasNameByRuleMenuItem;

        //4. Others

        private int spaceOnLeftSide;

        #endregion Members


        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public CFormAliasEditorSingle()
        {
            // Leaves the lists and delegates unset; the other constructor is the one that prepares
            // the dialog for use.
            InitializeComponent();
        }


        /// <summary>
        /// Stores the service delegates used by the validate button and passes the prefix, block
        /// level option and grid items to the name generation rules.
        /// </summary>
        public CFormAliasEditorSingle(CS7AFormMain parent, string aliasPrefix, bool cutOutBlocksLevel, BindingList<CReplaceAliasGridItem> gridItemList, UpdateAliasAtBGSHelper _bgsFuncUpdate, InsertAliasAtBGSHelper _bgsFuncInsert, RemoveAliasFromBGSHelper _bgsFuncRemove)
        {
            this.parent = parent;
          
            bgsFuncUpdate = _bgsFuncUpdate;            
            bgsFuncInsert = _bgsFuncInsert;
            bgsFuncRemove = _bgsFuncRemove;

            InitializeComponent();

            //Set the border explicitly to see the red border, because we set the background color to red that is hidden
            //behind the border because the width is less that 5
            FormElement.Border.BackColor = System.Drawing.Color.Red;
            FormElement.Border.ForeColor = ((RadTitleBarElement)FormElement.TitleBar).FillPrimitive.BackColor;
            FormElement.Border.Width = 3;

            //Space on the left side is the space between upper right corner and the beginning of the textbox
            spaceOnLeftSide = Width - (txtSymbolPath.Left + txtSymbolPath.Width - 1);

            aliasListBGS = new BindingList<CAliasListItem>();
            aliasListWork = new BindingList<CAliasListItem>();

            UCAliasNameGenerationRules.Initialize(aliasPrefix, cutOutBlocksLevel, gridItemList);
        }
        #endregion Constructors


        #region Properties
        public string SymbolPath 
        { 
            get { return txtSymbolPath.Text; } 
            set { txtSymbolPath.Text = value; }
        }

        public List<CAliasListItem> Aliases
        {
            get
            {
                // This is a snapshot of the work list. Until validation has run, it can still
                // contain the placeholder row and rows without a name.
                return aliasListWork.ToList();
            }
            set
            {
              // Both lists hold the same item objects. Editing NameNew in the grid changes the BGS
              // item too, and only removals and inserts make the two lists differ.
              aliasListBGS = new BindingList<CAliasListItem>(value);

                aliasListWork.Clear();

                foreach (CAliasListItem alias in aliasListBGS)
                {
                    aliasListWork.Add(alias);
                }
            }
        }
        #endregion Properties


        #region Initialization
        /// <summary>
        /// ListChanged is hooked only here. Filling the list through Aliases before or after this
        /// call does not enable the validate button.
        /// </summary>
        public void Initialize()
        {
            try
            {
                InitGridView();

                InitContextMenu();

                //Do not enage the validation button, as nothing can be validated by the user right after the dialog has been opened
                btnValidateAtBGS.Enabled = false;

                //Add event handlers for BGS ALias list
                aliasListWork.ListChanged += AliasListWork_ListChanged;
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        /// <summary>
        /// Initializes the grid view
        /// </summary>
        private void InitGridView()
        {
            try
            {
                //Set header height
                gridViewAliases.TableElement.TableHeaderHeight = 20;
                gridViewAliases.DataSource = null;
                gridViewAliases.DataSource = aliasListWork;
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        /// <summary>
        /// Adds an empty line at the bottom of the list. This way it is possible to have an empty line in the GUI
        /// </summary>
        private void AddNewEmptyLineToWorkList()
        {
            // The placeholder is appended only when the last row is not already the placeholder.
            // Binding, row changes and edit ends all call this, and the check keeps placeholders
            // from piling up.
            if (aliasListWork.Count == 0 || aliasListWork[aliasListWork.Count - 1].NameNew != Strings.ListEditText_AddNew)
            {
                aliasListWork.Add(new CAliasListItem(0, "", Strings.ListEditText_AddNew));
            }
        }


        private void InitContextMenu()
        {
            try
            {
                //1. Init context menu
                ctMenu = new RadContextMenu();

                //2. Define menu elements
                ctMenu.Items.Add(new RadMenuSeparatorItem());

                deleteMenuItem = new RadMenuItem(Strings.DeleteItem);
                // The Name must equal the key that gridViewAliases_MouseDown uses to look up this
                // item in ctMenu.Items.
                deleteMenuItem.Name = Strings.DeleteItem;
                deleteMenuItem.Click += ListAction_Delete;
                ((RadButtonItem)deleteMenuItem).Image = IconsSymbolEditor.Delete_24x24;
                ((RadButtonItem)deleteMenuItem).TextImageRelation = TextImageRelation.ImageBeforeText;
                ctMenu.Items.Add(deleteMenuItem);

                ctMenu.Items.Add(new RadMenuSeparatorItem());

                generateAliasNameByRuleMenuItem = new RadMenuItem(Strings.CTM_GenAliasNameByRule);
                generateAliasNameByRuleMenuItem.Click += ListAction_GenAliasNamenByRule;
                ctMenu.Items.Add(generateAliasNameByRuleMenuItem);
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }
        #endregion Initialization


        #region EventHandlers
        /// <summary>
        /// Forbidden to estimate to have valid data as the user has the abitlity to edit each single line.
        /// Therefore the button to apply only the single line is forbidden.
        /// </summary>
        private void AliasListWork_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // The button is enabled only when at least one row other than the placeholder
                // exists. Additions alone do not enable it, and only a validation pass that ends
                // with a successful last call disables it again.
                if (aliasListWork.Count > 0 && aliasListWork.Count(X => X.NameNew != Strings.ListEditText_AddNew) > 0)
                {
                    btnValidateAtBGS.Enabled = true;
                }
            }
        }


        private void ListAction_InsertAbove(object sender, EventArgs e)
        {
            try
            {
                CAliasListItem newItem = new CAliasListItem();

                if (gridViewAliases.CurrentRow != null)
                {
                    aliasListWork.Insert(gridViewAliases.CurrentRow.Index, newItem);
                }
                else
                {
                    aliasListWork.Insert(0, newItem);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        private void ListAction_InsertBelow(object sender, EventArgs e)
        {
            try
            {
                CAliasListItem newItem = new CAliasListItem();

                if (gridViewAliases.CurrentRow != null)
                {
                    aliasListWork.Insert(gridViewAliases.CurrentRow.Index + 1, newItem);
                }
                else
                {
                    aliasListWork.Add(newItem);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        private void ListAction_Append(object sender, EventArgs e)
        {
            CAliasListItem newItem = new CAliasListItem();
            aliasListWork.Add(newItem);
        }


        private void ListAction_Delete(object sender, EventArgs e)
        {
            try
            {
                if (gridViewAliases.CurrentRow != null)
                {
                    var itemToDelete = gridViewAliases.CurrentRow.DataBoundItem as CAliasListItem;

                    // Deleting the only row replaces it with a new blank item, so the grid never
                    // becomes empty.
                    if (aliasListWork.Count == 1)
                    {
                        aliasListWork.Remove(itemToDelete);
                        aliasListWork.Add(new CAliasListItem());
                    }
                    else if (aliasListWork.Count > 1)
                    {
                        aliasListWork.Remove(itemToDelete);
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        private void ListAction_GenAliasNamenByRule(object sender, EventArgs e)
        {
            try
            {
                if (gridViewAliases.CurrentRow != null)
                {
                    string aliasNameTMP = "";

                    //Get alias name by applying alias name generation rules to symbol path
                    aliasNameTMP = UCAliasNameGenerationRules.ApplyRules(txtSymbolPath.Text);

                    if (gridViewAliases.CurrentRow.DataBoundItem != null)
                    {
                        (gridViewAliases.CurrentRow.DataBoundItem as CAliasListItem).NameNew = aliasNameTMP;
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        private void gridViewAliases_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            try
            {
                //New lines may not be deleted
                ctMenu.Items[Strings.DeleteItem].Enabled = false;

                //Pop up menu at position
                ctMenu.Show(gridViewAliases, e.X, e.Y);
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        private void gridViewAliases_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            string columnIDStr;

            // Column keys are taken from the property names through an expression, so renaming a
            // property keeps these lookups in step.
            columnIDStr = gridViewAliases.GetPropertyName(() => CAliasListItem.dummy.ValidityIcon);
            // The validity icon column is pinned to 20 pixels so the Fill auto-size mode does not
            // widen it.
            gridViewAliases.Columns[columnIDStr].Width = 20;
            gridViewAliases.Columns[columnIDStr].MinWidth = 20;
            gridViewAliases.Columns[columnIDStr].MaxWidth = 20;


            columnIDStr = gridViewAliases.GetPropertyName(() => CAliasListItem.dummy.NamePresent);
            gridViewAliases.Columns[columnIDStr].HeaderText = Strings.DisplayName_CAliasListItem_NamePresent;

            columnIDStr = gridViewAliases.GetPropertyName(() => CAliasListItem.dummy.NameNew);
            gridViewAliases.Columns[columnIDStr].HeaderText = Strings.DisplayName_CAliasListItem_NameNew;

            columnIDStr = gridViewAliases.GetPropertyName(() => CAliasListItem.dummy.DrvErrorMessage);
            gridViewAliases.Columns[columnIDStr].HeaderText = Strings.DisplayName_CAliasListItem_DrvErrorMessage;
            if (gridViewAliases.Rows.Count > 0)
            {
                gridViewAliases.Rows[0].IsSelected = true;
            }

            //Add new empty entry at the botton of work list
            AddNewEmptyLineToWorkList();
        }


        private void gridViewAliases_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            //Add new empty entry at the botton of work list
            AddNewEmptyLineToWorkList();
        }


        private void gridViewAliases_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            //Add new empty entry at the botton of work list
            AddNewEmptyLineToWorkList();
        }


        private void gridViewAliases_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                //Ignore when ContextMenu for header is being displayed
                if (!(e.ContextMenuProvider is GridHeaderCellElement))
                {
                    //When name is the add new entry, do not allow to delete this item
                    if (gridViewAliases.CurrentRow != null && (gridViewAliases.CurrentRow.DataBoundItem as CAliasListItem).NameNew != Strings.ListEditText_AddNew)
                    {
                        deleteMenuItem.Enabled = true;
                    }
                    else
                    {
                        deleteMenuItem.Enabled = false;
                    }

                    // Handing over our drop-down replaces the grid's default row menu. Setting
                    // null below shows no menu at all on headers.
                    e.ContextMenu = ctMenu.DropDown;
                }
                else
                {
                    e.ContextMenu = null;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            bool success = true;

            try
            {
                //Check if the change list was send or closed with x
                if (btnValidateAtBGS.Enabled)
                {
                    DialogResult res = RadMessageBox.Show(this, Strings.Query_AliasNameEditor_CloseWhoValidate, Strings.Caption_AliasNameEdit, MessageBoxButtons.YesNo);
                    if (res == DialogResult.No)
                    {
                        success = false;
                    }
                }

                if (success == true)
                {
                    // The dialog always closes with Cancel. Changes reach the service only through
                    // the validate button.
                    DialogResult = DialogResult.Cancel;
                    Close();
                }                
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }        


        private void btnValidateAtBGS_Click(object sender, EventArgs e)
        {
            bool ret = false;
            bool allOk = true;
            string errMsg = "";

            try
            {
                //Important: We MUST deactivate the binding to the GUI, because manipulating the BindingList directly rather than the datasource causes problems otherwise
                gridViewAliases.DataSource = null;


                // 1. Remove all aliases in work list that do not have a name
                // 2. Remove all aliases in work list that are of type ListEditText_AddNew

                //1) Remove items from work list with no new name
                List<CAliasListItem> toRemove = aliasListWork.Where(x => string.IsNullOrEmpty(x.NameNew)).ToList();
                if (toRemove != null)
                {
                    foreach (var release in toRemove)
                    {
                        aliasListWork.Remove(release);
                    }
                }

                //2) Remove add new entry pseudo item
                toRemove = aliasListWork.Where(x => x.NameNew == Strings.ListEditText_AddNew).ToList();
                if (toRemove != null)
                {
                    foreach (var release in toRemove)
                    {
                        aliasListWork.Remove(release);
                    }
                }

                //Items from BGS list that have to be deleted (because they are not in work list)
                List<CAliasListItem> bgsItemsSolely = aliasListBGS.Except(aliasListWork).ToList();


                foreach (CAliasListItem aliasItem in aliasListWork)
                {
                    if (!string.IsNullOrEmpty(aliasItem.NameNew))
                    {
                        //Alias already exists --> Update
                        if (aliasItem.Handle != 0)
                        {
                            ret = bgsFuncUpdate(aliasItem, out errMsg);

                            if (ret == true)
                            {
                                // Clearing the message and setting Valid make the grid show this
                                // alias as accepted by the service.
                                aliasItem.DrvErrorMessage = "";
                                aliasItem.Valid = true;
                            }
                            else
                            {
                                // The service's error text is shown in the grid next to the alias.
                                aliasItem.DrvErrorMessage = errMsg;
                                aliasItem.Valid = false;
                                allOk = false;
                            }
                        }
                        //New alias --> Insert
                        else
                        {
                            //This is not really exact! Find a better way to determine which is the last one
                            uint lastHandleValueTemp = 0;
                            if (aliasListBGS.Count > 0)
                            {
                                // The insert receives the handle of the last BGS item with a
                                // nonzero handle. It stays 0 when the BGS list is empty.
                                lastHandleValueTemp = aliasListBGS.Last(X => X.Handle != 0).Handle;
                            }

                            //If an Alias with that name already exists in the list marked for deletion (because exits and has
                            //different alias name in the new list), then remove it from list and from pc srv
                            CAliasListItem aliasItemRelease = bgsItemsSolely.FirstOrDefault(X => X.NameNew == aliasItem.NameNew);
                            if (aliasItemRelease != null)
                            {
                                if (bgsFuncRemove != null)
                                {
                                    bgsFuncRemove(aliasItemRelease.Handle);
                                    // Taking it out of bgsItemsSolely keeps the final removal loop
                                    // from removing this handle a second time.
                                    bgsItemsSolely.Remove(aliasItemRelease);
                                }
                            }

                            if (bgsFuncInsert != null)
                            {
                                ret = bgsFuncInsert(aliasItem, lastHandleValueTemp, SymbolPath, out errMsg);

                                if (ret == true)
                                {
                                    aliasItem.DrvErrorMessage = "";
                                    aliasItem.Valid = true;
                                }
                                else
                                {
                                    aliasItem.DrvErrorMessage = errMsg;
                                    aliasItem.Valid = false;
                                    allOk = false;
                                }
                            }
                        }
                    }
                }

                //If no error occured delete the removed ones
                if (allOk == true)
                {
                    foreach (var aliasItem in bgsItemsSolely)
                    {
                        bgsFuncRemove(aliasItem.Handle);
                    }


                    //Disable again as it is ok if the list is changed by the user afterwards
                    btnValidateAtBGS.Enabled = false;
                }

                //Reactivate again to update the GUI
                gridViewAliases.DataSource = aliasListWork;
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        private void CFormAliasEditor_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Text box, grid, settings group and close button all keep that right-hand gap as
                // the form is resized.
                txtSymbolPath.Width = Width - txtSymbolPath.Left - spaceOnLeftSide;
                gridViewAliases.Width = Width - gridViewAliases.Left - spaceOnLeftSide;
                gbAliasGenSettings.Width = Width - gbAliasGenSettings.Left - spaceOnLeftSide;
                btnClose.Left = Width - btnClose.Width - spaceOnLeftSide;
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }
        #endregion EventHandlers
    }
}
