/*
 * Shows a dialog grid in which the user settles the block-type status of a list of symbols before
 * the caller goes on. The constructor sorts each symbol into a CValidationItem with a matching
 * CValidationMessage. InitializeListViews binds the items to the master grid and the messages to a
 * child template that is joined on ID and ParentID. The grid's edit events let the user pick a
 * block type from a dropdown or tick Accept, and each change updates the item's status and icon
 * and then calls CheckIfValid, which enables btnOk once any item is valid. On OK, accepted items
 * set ReplaceOldBlock on their symbol, and the form closes with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using ICSErrorLogger;
using EvraBex;

namespace Userinterface
{
    public partial class CFormBlockValidationDlg : RadForm
    {
        /// <summary>
        /// Wraps gridView and supplies the popup editor element, the container panel and the
        /// spinner used to edit the string length of S7_String symbols.
        /// </summary>
        private CFormPopUpEditors popUpEditors;
        /// <summary>
        /// Data source of the master grid; each entry keeps a reference to the symbol it was built
        /// from, so edits made in the dialog are written onto those symbol objects.
        /// </summary>
        private List<CValidationItem> validationItems = new List<CValidationItem>();
        /// <summary>
        /// Data source of the child template: one message per item, linked to it because its
        /// ParentID equals the item's ID.
        /// </summary>
        private List<CValidationMessage> validationMessages = new List<CValidationMessage>();
        /// <summary>
        /// Set while gridViewBlockTypeConflicts_ValueChanging writes the checkbox editor's value
        /// itself, so the nested ValueChanging raised by that write returns at once instead of
        /// being handled a second time.
        /// </summary>
        private bool suppressValueChangingProcessing = false;
        private CFormMain parent = null;

        #region Constructor

        /// <summary>
        /// Builds one item and one message per symbol, then binds the grid and sets btnOk; every
        /// item starts Invalid with the warning icon and Accept false, so btnOk starts disabled,
        /// and an empty symbol list gives an empty grid with btnOk disabled.
        /// </summary>
        public CFormBlockValidationDlg(List<CSymbolGridItemTia> symbols, CFormMain formMain)
        {
            // Must run first, because gridView and btnOk have to exist before the popup wrapper,
            // InitializeListViews and CheckIfValid use them.
            InitializeComponent();

            string message = "";
            EValidationType type;
            int currentID = 1;
            foreach (CSymbolGridItemTia symbol in symbols)
            {
                // Only the first matching case is used, so a missing block type outranks a changed
                // tag name, which outranks a changed block type; a symbol with BlockType None and
                // a non-empty TagName_old is reported only as BlockTypeMissing.
                if (symbol.BlockType == JalveRia.EBlockType.None)
                    {
                        type = EValidationType.BlockTypeMissing;
                        message = Properties.Strings.ValidationBlockTypeMissing;
                    }
                    else if (!String.IsNullOrEmpty(symbol.TagName_old))
                    {
                        type = EValidationType.TagNameChanged;
                        // The old tag name fills the placeholder of the localized format string.
                        message = string.Format(Properties.Strings.ValidationTagNameChanged, symbol.TagName_old);
                    }
                    else if (symbol.BlockType_old != JalveRia.EBlockType.None)
                    {
                        type = EValidationType.BlockTypeChanged;
                        message = Properties.Strings.ValidationBlockTypeChanged;
                    }
                    else
                    {
                        // A symbol that meets none of the three conditions still gets a row, with
                        // an empty message and the same Invalid start state.
                        type = EValidationType.None;
                        message = "";
                    }

                    validationItems.Add(
                        new CValidationItem
                        {
                            ID = currentID,
                            LastLevelSymbolName = symbol.LastLevelSymbolName,
                            ValidationStatus = EValidationStatus.Invalid,
                            ValidationStatusIcon = IconsSymbolEditor.Warning,
                            ValidationType = type,
                            TagName = symbol.TagName,
                            BlockType = symbol.BlockType,
                            Accept = false,
                            Symbol = symbol
                        }
                    );

                    // The message row for this item; its ParentID is the item's ID, which is how
                    // the grid relation finds it.
                    validationMessages.Add(
                        new CValidationMessage
                        {
                            ParentID = currentID,
                            Message = message
                        }
                    );

                    // The counter goes up by two per symbol, so the first three symbols get IDs 1,
                    // 3 and 5; the item and its message always share the same value.
                    currentID++;
                    currentID++;
            }

            // Created after InitializeComponent because it is built on the existing gridView
            // instance.
            popUpEditors = new CFormPopUpEditors(gridView);
            parent = formMain;
            InitializeListViews();
            // Run once here so that btnOk matches the initial statuses before the form is shown.
            CheckIfValid();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs each time a cell is painted. In the block type column it blanks cells whose value
        /// is None. In the Accept column it locks and greys the checkbox on BlockTypeMissing rows
        /// and clears those local settings on other rows; the reset is needed because the grid
        /// reuses cell elements for different rows, so styling left over from a locked row would
        /// otherwise appear on another row.
        /// </summary>
        public void gridView_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                if (e.Row != null && e.Row.DataBoundItem != null)
                {
                    CValidationItem validationItem = (e.Row.DataBoundItem as CValidationItem);
                    // The column is found through the same GetPropertyName call that named it in
                    // InitializeListViews, so both sides stay in step if the property is renamed.
                    if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<JalveRia.EBlockType>(gridView, () => CValidationItem.dummy.BlockType))
                    {
                        // Suppress cell content if enum is not set
                        if (!string.IsNullOrEmpty(e.CellElement.Text))
                        {
                            // The cell text is the enum name, so parsing it back gives the block
                            // type; None is shown as an empty cell and any other name is left as
                            // it is.
                            if ((JalveRia.EBlockType)Enum.Parse(typeof(JalveRia.EBlockType), e.CellElement.Text) == JalveRia.EBlockType.None)
                                e.CellElement.Text = null;
                        }
                    }
                    else if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<bool>(gridView, () => CValidationItem.dummy.Accept))
                    {
                        // Show checkmark in CheckBox
                        ((e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark).Visibility = Telerik.WinControls.ElementVisibility.Visible;

                        // Ignore checkbox for cell 'Accept every block type' if no block type is set
                        if (validationItem.ValidationType == EValidationType.BlockTypeMissing)
                        {
                            // Setting ReadOnly on the row's cell, and not only disabling the
                            // element, keeps the checkbox from entering edit mode on rows that
                            // still lack a block type.
                            e.Row.Cells[CExtensionMethods.GetPropertyName<bool>(gridView, () => CValidationItem.dummy.Accept)].ReadOnly = true;
                            e.CellElement.Enabled = false;
                            // The fill depends on selection: light gray on unselected rows and
                            // white on the selected row.
                            if (!e.Row.IsSelected)
                            {
                                e.CellElement.DrawFill = true;
                                e.CellElement.BackColor = Color.LightGray;
                                e.CellElement.NumberOfColors = 1;
                            }
                            else
                            {
                                e.CellElement.DrawFill = true;
                                e.CellElement.BackColor = Color.White;
                                e.CellElement.NumberOfColors = 1;
                            }
                        }
                        else
                        {
                            // For rows that can be accepted, edit is re-enabled and the local
                            // fill, colour and colour count are cleared, so the theme's styling
                            // applies again.
                            e.Row.Cells[CExtensionMethods.GetPropertyName<bool>(gridView, () => CValidationItem.dummy.Accept)].ReadOnly = false;
                            e.CellElement.Enabled = true;
                            e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                            e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, Telerik.WinControls.ValueResetFlags.Local);
                            e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and not rethrown, so one failing cell does not stop the
                // grid from painting the others.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Handles toggles of the Accept checkbox. It does not let the grid commit the value; it
        /// writes the editor and the bound item itself and then cancels the event. As a result
        /// Accept, status and icon always change together: ticking makes the row Valid with the OK
        /// icon, and unticking makes it Invalid with the warning icon.
        /// </summary>
        public void gridViewBlockTypeConflicts_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // If function has been called internally via suppressValueChangingProcessing, return immediately
                if (suppressValueChangingProcessing)
                    return;

                // Reacts only to the checkbox editor in the Accept column; value changes from any
                // other editor pass through to the grid unchanged.
                if (sender is RadCheckBoxEditor && gridView.CurrentColumn.Name == CExtensionMethods.GetPropertyName<bool>(gridView, () => CValidationItem.dummy.Accept))
                {
                    CValidationItem validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

                    // Writing the editor value in the branches below raises ValueChanging again,
                    // and the flag makes that nested call return immediately.
                    suppressValueChangingProcessing = true;
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        (sender as RadCheckBoxEditor).Value = ToggleState.On;
                        validationItem.Accept = true;
                        validationItem.ValidationStatus = EValidationStatus.Valid;
                        validationItem.ValidationStatusIcon = IconsSymbolEditor.OK;
                    }
                    else
                    {
                        (sender as RadCheckBoxEditor).Value = ToggleState.Off;
                        validationItem.Accept = false;
                        validationItem.ValidationStatus = EValidationStatus.Invalid;
                        validationItem.ValidationStatusIcon = IconsSymbolEditor.Warning;
                    }

                    suppressValueChangingProcessing = false;
                    // The new value is already stored on the item, so the grid's own commit of the
                    // cell is cancelled.
                    e.Cancel = true;

                    // Invalidate current row to repaint and therfore update the validationItemIcon column
                    gridView.CurrentRow.InvalidateRow();

                    // Check if we have to enable btnOk
                    CheckIfValid();
                }
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        #endregion

        #region UI

        /// <summary>
        /// Builds every column by hand with auto generation turned off, binds validationItems to
        /// the master template, and adds a child template bound to validationMessages and related
        /// through ID to ParentID, so each row can be expanded to show its message.
        /// </summary>
        private void InitializeListViews()
        {
            // Initiate gridView
            gridView.AutoGenerateColumns = false;
            gridView.ShowRowHeaderColumn = false;

            // Hidden, but it has to exist because the relation below names it as the parent key.
            GridViewDecimalColumn IDColumn = new GridViewDecimalColumn(CExtensionMethods.GetPropertyName<int>(gridView, () => CValidationItem.dummy.ID));
            IDColumn.IsVisible = false;
            gridView.Columns.Add(IDColumn);

            GridViewTextBoxColumn tagNameColumn = new GridViewTextBoxColumn(CExtensionMethods.GetPropertyName<string>(gridView, () => CValidationItem.dummy.TagName));
            tagNameColumn.ReadOnly = true;
            tagNameColumn.HeaderText = Properties.Strings.TagName_HeaderText;
            tagNameColumn.MinWidth = 160;
            gridView.Columns.Add(tagNameColumn);

            GridViewTextBoxColumn symbolNameColumn = new GridViewTextBoxColumn(CExtensionMethods.GetPropertyName<string>(gridView, () => CValidationItem.dummy.LastLevelSymbolName));
            symbolNameColumn.ReadOnly = true;
            symbolNameColumn.HeaderText = Properties.Strings.Symbol_HeaderText;
            symbolNameColumn.MinWidth = 130;
            gridView.Columns.Add(symbolNameColumn);

            // Its data cells are replaced by CComboBoxPopupGridEditorCell in gridView_CreateCell,
            // and its dropdown items are refilled for each row in gridView_CellBeginEdit.
            GridViewComboBoxColumn blockTypeColumn = new GridViewComboBoxColumn(CExtensionMethods.GetPropertyName<JalveRia.EBlockType>(gridView, () => CValidationItem.dummy.BlockType));
            blockTypeColumn.HeaderText = Properties.Strings.BlockType_HeaderText;
            blockTypeColumn.MaxWidth = 70;
            blockTypeColumn.MinWidth = 70;
            gridView.Columns.Add(blockTypeColumn);

            GridViewCheckBoxColumn acceptColumn = new GridViewCheckBoxColumn(CExtensionMethods.GetPropertyName<bool>(gridView, () => CValidationItem.dummy.Accept));
            acceptColumn.HeaderText = Properties.Strings.Accept_HeaderText;
            // Width is the measured header text plus 10 pixels, with equal min and max so that the
            // Fill auto-size mode cannot stretch or shrink it; a header that measures 50 px gives
            // a fixed 60 px column.
            acceptColumn.MaxWidth = TextRenderer.MeasureText(acceptColumn.HeaderText, gridView.Font).Width + 10;
            acceptColumn.MinWidth = TextRenderer.MeasureText(acceptColumn.HeaderText, gridView.Font).Width + 10;
            gridView.Columns.Add(acceptColumn);

            // The handlers call InvalidateRow after they change ValidationStatusIcon so that this
            // column repaints with the new image.
            GridViewImageColumn validationStatusIconColumn = new GridViewImageColumn(CExtensionMethods.GetPropertyName<System.Drawing.Image>(gridView, () => CValidationItem.dummy.ValidationStatusIcon));
            validationStatusIconColumn.ReadOnly = true;
            validationStatusIconColumn.HeaderText = Properties.Strings.Valid_HeaderText;
            validationStatusIconColumn.MaxWidth = 50;
            validationStatusIconColumn.MinWidth = 50;
            gridView.Columns.Add(validationStatusIconColumn);
            
            gridView.DataSource = validationItems;

            // Initiate details view template
            GridViewTemplate additionalMessagesTemplate = new GridViewTemplate();
            additionalMessagesTemplate.AutoGenerateColumns = false;
            additionalMessagesTemplate.AllowAddNewRow = false;
            additionalMessagesTemplate.AllowCellContextMenu = false;
            additionalMessagesTemplate.ShowRowHeaderColumn = false;
            additionalMessagesTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            // The child template is added to the grid first, and its columns, relation and data
            // source are attached afterwards.
            gridView.Templates.Add(additionalMessagesTemplate);

            // Hidden child key column that the relation uses to match messages to items.
            GridViewDecimalColumn parentIDColumn = new GridViewDecimalColumn(CExtensionMethods.GetPropertyName<int>(gridView, () => CValidationMessage.dummy.ParentID));
            parentIDColumn.IsVisible = false;
            additionalMessagesTemplate.Columns.Add(parentIDColumn);

            GridViewTextBoxColumn messageColumn = new GridViewTextBoxColumn(CExtensionMethods.GetPropertyName<string>(gridView, () => CValidationMessage.dummy.Message));
            messageColumn.ReadOnly = true;
            messageColumn.HeaderText = Properties.Strings.Message_HeaderText;
            messageColumn.MinWidth = 550;
            additionalMessagesTemplate.Columns.Add(messageColumn);

            //Add new relation
            GridViewRelation relation = new GridViewRelation(gridView.MasterTemplate, additionalMessagesTemplate);
            relation.RelationName = "ValidationMessage";
            // A child row belongs to a master row when the message's ParentID equals the item's
            // ID, so each item expands to show only its own message.
            relation.ParentColumnNames.Add(CExtensionMethods.GetPropertyName<int>(gridView, () => CValidationItem.dummy.ID));
            relation.ChildColumnNames.Add(CExtensionMethods.GetPropertyName<int>(gridView, () => CValidationMessage.dummy.ParentID));
            gridView.Relations.Add(relation);

            // The child data source is set last, after the relation has been registered.
            additionalMessagesTemplate.DataSource = validationMessages;
        }

        /// <summary>
        /// Switches cells for several conflict types to editable boxes
        /// </summary>
        private void gridView_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            // Header cells keep their default type; only the data cells of the block type column
            // get the popup-capable combo box cell.
            if (e.Column != null)
                if (e.Column.Name == CExtensionMethods.GetPropertyName<JalveRia.EBlockType>(gridView, () => CValidationItem.dummy.BlockType))
                    if (e.CellType != typeof(GridHeaderCellElement))
                        e.CellType = typeof(CComboBoxPopupGridEditorCell);
        }

        /// <summary>
        /// Opens cells for several conflict types to editable boxes
        /// </summary>
        private void gridView_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // The current row's symbol decides both which block types are offered and whether the
            // string-length popup is attached.
            CValidationItem validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

            try
            {
                if (gridView.CurrentColumn.Name == CExtensionMethods.GetPropertyName<JalveRia.EBlockType>(gridView, () => CValidationItem.dummy.BlockType))
                {
                    #region Prefill BlockType dropdown box with available options

                    RadDropDownListEditor editor = gridView.ActiveEditor as RadDropDownListEditor;
                    RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;
                    // Cleared and refilled on every edit because the allowed block types depend on
                    // each row's data type; the items are enum names, so
                    // gridView_BlockTypeDropdownList_SelectedIndexChanging can parse the chosen
                    // text back into the enum.
                    element.Items.Clear();
                    element.Items.AddRange(JalveRia.CBlockTypeCollection.GetBlockTypes(validationItem.Symbol.DataType).Select(x => Enum.GetName(typeof(JalveRia.EBlockType), x.Type)));

                    #endregion

                    #region Prepare PopUp for editing StringLength for S7_Strings
                 
                    // Only S7_String symbols get the string-length popup; its open and close
                    // handlers are attached for this edit, and gridView_CellEndEdit removes them.
                    if (validationItem.Symbol.DataType == "S7_String")
                    {
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += new System.ComponentModel.CancelEventHandler(popupEditorStringOptions_PopupOpening);
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += new RadPopupClosingEventHandler(popupEditorStringOptions_PopupClosing);
                        RadPopupEditorElement popupEditorElement = popUpEditors.PopupEditor.PopupEditorElement;
                        // gridView_CellEndEdit detects this child through Children.Count and
                        // removes it at index 0.
                        gridView.CurrentCell.Children.Add(popupEditorElement);
                    }

                    #endregion
                }
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Prepares updating the currentrow to the selected option from the DropDownBox
        /// </summary>
        private void gridView_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // The bound item supplies the block type that the editor is preset to.
                CValidationItem validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

                if ((e.Column as GridViewDataColumn).FieldName == CExtensionMethods.GetPropertyName<JalveRia.EBlockType>(gridView, () => CValidationItem.dummy.BlockType))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        // Preselects the row's current block type by its enum name, which matches
                        // the text items added in gridView_CellBeginEdit.
                        editor.Value = Enum.GetName(typeof(JalveRia.EBlockType), validationItem.BlockType);
                        // prevent from multiple SelectedIndexChanging event subscriptions in case of consecutive editings
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                        // subscribe to SelectedIndexChanging event
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                    }
                }
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Updates validation infos from the currentrow to the selected option from the DropDownBox
        /// </summary>
        private void gridView_BlockTypeDropdownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                // Do nothing if that event is triggered at the end where the listindex is -1
                if (e.Position >= 0)
                {
                    CValidationItem currentRow = gridView.CurrentRow.DataBoundItem as CValidationItem;
                    if (currentRow != null)
                    {
                        // Position indexes the editor's item list, whose texts are enum names, so
                        // the selected text parses straight back into the block type.
                        JalveRia.EBlockType newBlockType = (JalveRia.EBlockType)Enum.Parse(typeof(JalveRia.EBlockType), (sender as RadDropDownListEditorElement).Items[e.Position].Text);
                        // Set underlying object of row item to update underlying gridsymbolview via databinding
                        currentRow.BlockType = newBlockType;
                        // Writing to the symbol as well carries the choice into the symbol list
                        // that was passed to the constructor.
                        currentRow.Symbol.BlockType = newBlockType;


                        // If BlockTypeMissing Error and valid blockType Selected --> Update error status to 'valid'
                        if (newBlockType != JalveRia.EBlockType.None && currentRow.ValidationType == EValidationType.BlockTypeMissing)
                        {
                            // Only BlockTypeMissing rows change status on this path; rows of other
                            // types take the new block type but keep their status.
                            currentRow.ValidationStatus = EValidationStatus.Valid;
                            currentRow.ValidationStatusIcon = IconsSymbolEditor.OK;

                            // Update current gridview row for validation icon sync - does not work via databinding
                            gridView.CurrentRow.InvalidateRow();
                        }

                        // Check if we have to enable btnOk
                        CheckIfValid();
                    }
                }
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Prepares saving combobox values to the underlying symbol
        /// </summary>
        private void gridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Undoes what gridView_CellBeginEdit and gridView_CellEditorInitialized attached
                // for the block type column.
                if (gridView.CurrentColumn.Name == CExtensionMethods.GetPropertyName<JalveRia.EBlockType>(gridView, () => CValidationItem.dummy.BlockType))
                {
                    // This should fix a NullReferenceException of stringOptions that was unverifiable on our machines but occured from time to time on the customers side.
                    // Logically this could happen if you would catch another Cell_Validated Event when navigating through the rows.
                    if (gridView.CurrentCell.Children.Count > 0)
                    {
                        // De-Register Dropdown Handlers for string edit pop-up
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= new System.ComponentModel.CancelEventHandler(popupEditorStringOptions_PopupOpening);
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= new RadPopupClosingEventHandler(popupEditorStringOptions_PopupClosing);
                        // Removes the popup editor element that gridView_CellBeginEdit added to
                        // this cell for S7_String symbols.
                        gridView.CurrentCell.Children.RemoveAt(0);
                    }

                    // Unsubscribing here, together with the removal before subscribing in
                    // gridView_CellEditorInitialized, leaves the editor with no leftover handler
                    // between edits.
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                    }
                }
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }
        
        /// <summary>
        /// When the Popup opens, handle the PopupContainerForm and change its values according to the current StringLength
        /// </summary>
        private void popupEditorStringOptions_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Acts only when the popup has a container form to fill.
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    CValidationItem currentRow = gridView.CurrentRow.DataBoundItem as CValidationItem;
                    
                    // Change the PopupContainer Width/Height
                    RadPopupContainerForm popupContainerForm = (sender as RadPopupEditorElement).PopupContainerForm;
                    // The size and colour of the prepared string-length container are copied so
                    // that the popup opens at its designed size.
                    popupContainerForm.Width = popUpEditors.popupContainerStringLength.Width;
                    popupContainerForm.Height = popUpEditors.popupContainerStringLength.Size.Height;
                    popupContainerForm.BackColor = popUpEditors.popupContainerStringLength.BackColor;
                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(popUpEditors.popupContainerStringLength.PanelContainer);

                    // The container form keeps its content in the non-public field named panel;
                    // reflection points that field at the prepared panel, and the closing handler
                    // sets it back to null. If GetField finds no such field it returns null, and
                    // the exception from SetValue is logged by the catch.
                    var fieldInfo = typeof(RadPopupContainerForm).GetField("panel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    fieldInfo.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, popUpEditors.popupContainerStringLength.PanelContainer);

                    // Set the string length for the spinner
                    popUpEditors.spinEditorStringLength.Value = currentRow.Symbol.StringLength;
                }
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// When the PopUp is closed, save the PopupContainerForm values to the RowDataBoundItem
        /// </summary>
        private void popupEditorStringOptions_PopupClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saves the spinner's value as the symbol's string length, then empties the popup form
            // and clears the panel field set while opening, so that the next opening starts from
            // an empty container.
            try
            {
                RadPopupEditorElement popupElement = sender as RadPopupEditorElement;
                // A non-empty Controls collection shows that the opening handler filled the form;
                // without it there is nothing to save or undo.
                if (popupElement.PopupContainerForm != null && popupElement.PopupContainerForm.Controls.Count > 0)
                {
                    CValidationItem currentRow = gridView.CurrentRow.DataBoundItem as CValidationItem;
                    if (currentRow != null)
                    {
                        currentRow.Symbol.StringLength = (int)popUpEditors.spinEditorStringLength.Value;
                    }

                    // Detaches the shared panel again, so the opening handler can add it to the
                    // form once more next time.
                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();

                    var fieldInfo = typeof(RadPopupContainerForm).GetField("panel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    fieldInfo.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
                }
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Only items with Accept true are flagged; a row that became valid by choosing a block
        /// type already carries that choice on its symbol through BlockType.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Mark all validationItems of validationType BlockTypeChanged, TagNameChanged and Accept = true, since here the user has set Accept = true for these items.
                // This is sufficient for Creation of the new blockerrorview, error handling in the view is done depending on the according entries in ICSImportErrorValue and validationType
                foreach (CValidationItem item in validationItems)
                    if (item.Accept)
                        item.Symbol.ReplaceOldBlock = true;

                // Close the form
                DialogResult = DialogResult.OK;
                // DialogResult is set before Close, so a caller of ShowDialog receives OK.
                this.Close();
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Enables btnOk when at least one item is Valid; with one Valid and one Invalid item OK is
        /// available, and with no items it stays disabled.
        /// </summary>
        private void CheckIfValid()
        {
            if (validationItems.Any(x => x.ValidationStatus == EValidationStatus.Valid))
                btnOk.Enabled = true;
            else
                btnOk.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // No DialogResult is set here; Windows Forms reports a closed modal dialog without
                // a result as Cancel.
                this.Close();
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Centres btnOk and keeps btnCancel 13 px from the right edge; a form 800 px wide with 100
        /// px buttons puts btnOk.Left at 350 and btnCancel.Left at 687.
        /// </summary>
        private void CFormSymbolGenValidation_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                btnOk.Left = (this.Width / 2) - (btnOk.Width / 2);
                btnCancel.Left = this.Width - btnCancel.Width - 13;
            }
            catch (System.Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Applies the checkbox to every item except BlockTypeMissing ones, which matches the
        /// read-only Accept cells on those rows, and sets Accept, status and icon together as the
        /// single-row handler does. Unticking it makes all those rows Invalid, including rows that
        /// were ticked one by one.
        /// </summary>
        private void cbAcceptAll_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            foreach (CValidationItem validationItem in validationItems)
            {
                if (validationItem.ValidationType != EValidationType.BlockTypeMissing)
                {
                    if (args.ToggleState == ToggleState.On)
                    {
                        validationItem.Accept = true;
                        validationItem.ValidationStatus = EValidationStatus.Valid;
                        validationItem.ValidationStatusIcon = IconsSymbolEditor.OK;
                    }
                    else
                    {
                        validationItem.Accept = false;
                        validationItem.ValidationStatus = EValidationStatus.Invalid;
                        validationItem.ValidationStatusIcon = IconsSymbolEditor.Warning;
                    }
                }
            }

            // Invalidate all rows to repaint and therfore update the validationItemIcon column
            foreach (GridViewRowInfo row in gridView.Rows)
            {
                // The items changed without the grid being told, so every row is repainted to show
                // the new checkbox states and icons.
                row.InvalidateRow();
            }

            // Recomputes btnOk after the bulk change.
            CheckIfValid();
        }

        /// <summary>
        /// Row model of the master grid; the static dummy is used only as the target of the
        /// property expressions passed to GetPropertyName.
        /// </summary>
        private class CValidationItem
        {
            public static readonly CValidationItem dummy = new CValidationItem();

            public int ID { get; set; }
            public string LastLevelSymbolName { get; set; }
            public string ParentLastLevelSymbolName { get; set; }
            public EValidationStatus ValidationStatus { get; set; }
            public Image ValidationStatusIcon { get; set; }
            public EValidationType ValidationType { get; set; }
            public string TagName { get; set; }
            public JalveRia.EBlockType BlockType { get; set; }

            public bool Accept { get; set; }
            public CSymbolGridItemTia Symbol { get; set; }
        }
        /// <summary>
        /// Row model of the child grid, with one instance per item carrying its explanatory text.
        /// </summary>
        private class CValidationMessage
        {
            public static readonly CValidationMessage dummy = new CValidationMessage();
            public int ParentID { get; set; }
            public string Message { get; set; }
        }
        /// <summary>
        /// Valid rows count towards enabling btnOk; every row starts out Invalid.
        /// </summary>
        public enum EValidationStatus
        {
            Valid,
            Invalid
        }
        /// <summary>
        /// Chosen by the constructor's classification; None marks a symbol for which none of the
        /// three checks found a problem.
        /// </summary>
        public enum EValidationType
        {
            None = 0,
            BlockTypeMissing = 10,
            TagNameChanged = 20,
            BlockTypeChanged = 30
        }

        #endregion
    }
}
