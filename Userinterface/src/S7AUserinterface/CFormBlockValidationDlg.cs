/*
 * Builds a review dialog for a list of symbols whose block type is unset, or whose block type or
 * tag name differs from the block data held in IFixBlockDataFromFIX. The constructor turns each
 * symbol with at least one finding into one CValidationItem plus one CValidationMessage per
 * finding, linked through ID and ParentID, and InitializeListViews binds both lists to a two-level
 * grid. Grid editing events let the user accept a row or pick a block type from a dropdown, with a
 * string-length popup for S7_String symbols. Each change updates the row's status, and
 * CheckIfValid re-evaluates whether OK may be pressed. On OK, every accepted symbol is flagged
 * with ReplaceOldIFixBlock before the dialog closes with DialogResult.OK.
 */
using ICSClassLibrary;
using JalveRia;
using S7AUserinterface.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace S7AUserinterface
{
    /// <summary>
    /// Modal dialog whose rows are the findings for the symbols passed in; OK sets DialogResult.OK,
    /// while Cancel only calls Close, which on a modal form yields DialogResult.Cancel.
    /// </summary>
    public class CFormBlockValidationDlg : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Helper that supplies the popup editor, the string-length container and the spin editor
        /// that the S7_String handlers attach to the BlockType cell while it is being edited.
        /// </summary>
        private ICSUserinterface.CFormPopUpEditors popUpEditors;
        private Telerik.WinControls.UI.RadGridView gridView;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadPanel pnlBottomBar;
        private Telerik.WinControls.UI.RadCheckBox cbAcceptAll;
        private ToolTip toolTip;

        /// <summary>
        /// One master grid row per symbol with at least one finding; the static dummy instance is
        /// only a target for lambdas handed to gridView.GetPropertyName, so column and field names
        /// follow the property names.
        /// </summary>
        private class CValidationItem
        {
            public static readonly CValidationItem dummy = new CValidationItem();
           /// <summary>
           /// Key matched against CValidationMessage.ParentID by the grid relation; it comes from
           /// the constructor's counter, which advances for every symbol, so IDs can have gaps.
           /// </summary>
           public int ID { get; set; }
            public string LastLevelSymbolName { get; set; }
            public string ParentLastLevelSymbolName { get; set; }
            /// <summary>
            /// Starts as Invalid for every item; it becomes Valid when the row is accepted, or when
            /// a BlockTypeMissing row gets a non-None block type, and CheckIfValid reads it to
            /// enable OK.
            /// </summary>
            public EValidationStatus ValidationStatus { get; set; }
            public Image ValidationStatusIcon { get; set; }
            /// <summary>
            /// Records only the first finding for the symbol, because the item is added once; a
            /// symbol that is both BlockTypeChanged and TagNameChanged keeps BlockTypeChanged here.
            /// </summary>
            public EValidationType ValidationType { get; set; }
            public string TagName { get; set; }
            public EBlockType BlockType { get; set; }
            /// <summary>
            /// The only value btnOk_Click reads; BlockTypeMissing rows can't set it because their
            /// Accept cell is made read-only and cbAcceptAll skips them.
            /// </summary>
            public bool Accept { get; set; }
            public CSymbolGridItemTia Symbol { get; set; }

            public CValidationItem() { }
        }

        /// <summary>
        /// Child grid row with the text of one finding; a symbol with a block type finding and a
        /// tag name finding gets two messages under the same ParentID.
        /// </summary>
        private class CValidationMessage
        {
            public static readonly CValidationMessage dummy= new CValidationMessage();
           public int ParentID { get; set; }
            public string Message { get; set; }
            public CValidationMessage() { }
        }

        public enum EValidationStatus
        {
            Valid, Invalid
        }

        public enum EValidationType
        {
            None, BlockTypeMissing = 10, TagNameChanged = 20, BlockTypeChanged = 30
        }

        /// <summary>
        /// Master data source, in the same order as the symbols passed to the constructor; it is a
        /// plain List, so the grid is not notified of property changes and rows are repainted with
        /// InvalidateRow after each update.
        /// </summary>
        private List<CValidationItem> validationItems = new List<CValidationItem>();

        /// <summary>
        /// Child data source; every entry's ParentID equals the ID of an entry in validationItems.
        /// </summary>
        private List<CValidationMessage> validationMessages = new List<CValidationMessage>();
        /// <summary>
        /// Set while gridViewBlockTypeConflicts_ValueChanging writes the checkbox editor's Value
        /// itself, so that re-entrant ValueChanging calls return at once.
        /// </summary>
        private bool suppressValueChangingProcessing = false;

        private CS7AFormMain parent = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Classifies each symbol, fills both lists, and only then binds the grid and sets the OK
        /// state; InitializeListViews assigns the lists as data sources, so they must be complete
        /// before it runs.
        /// </summary>
        public CFormBlockValidationDlg(
            List<CSymbolGridItemTia> symbols,
            CS7AFormMain formMain)
        {
            InitializeComponent();

            FormElement.Border.ForeColor =
                FormElement.TitleBar.FillPrimitive.BackColor;
            FormElement.Border.Width = 3;

            string message;
            EValidationType validationType;

            // Shared by an item and its messages; it advances once per symbol whether or not
            // anything was found, e.g. findings on the first and third symbols give IDs 1 and 3.
            int validationItemID = 1;

            foreach (CSymbolGridItemTia symbol in symbols)
            {
                // Lets the tag name check below add a message to an item already created for this
                // symbol instead of creating a second item.
                bool validationItemAdded = false;

                // A symbol with no block type is not compared with IFixBlockDataFromFIX.BlockType,
                // because of the else-if that follows.
                if (symbol.IFixBlockType == EBlockType.None)
                {
                    validationType = EValidationType.BlockTypeMissing;
                    message = Strings.ValidationBlockTypeMissing;

                    validationItems.Add(new CValidationItem()
                    {
                        ID = validationItemID,
                        LastLevelSymbolName = symbol.LastLevelSymbolName,
                        ValidationStatus = EValidationStatus.Invalid,
                        ValidationStatusIcon = IconsSymbolEditor.Warning,
                        ValidationType = validationType,
                        TagName = symbol.IFixTagName,
                        BlockType = symbol.IFixBlockType,
                        Accept = false,
                        Symbol = symbol
                    });

                    validationItemAdded = true;

                    validationMessages.Add(
                        new CValidationMessage()
                        {
                            ParentID = validationItemID,
                            Message = message
                        });
                }
                else if(symbol.IFixBlockDataFromFIX.BlockType != symbol.IFixBlockType)
                {
                    // Block type differs from the one in IFixBlockDataFromFIX; the message is
                    // formatted with the IFixBlockDataFromFIX type first and the symbol's current
                    // type second.
                    validationType = EValidationType.BlockTypeChanged;
                    message =
                        string.Format(
                            Strings.ValidationBlockTypeChanged,
                            symbol.IFixBlockDataFromFIX.BlockTypeStr,
                            symbol.IFixBlockTypeStr);

                    validationItems.Add(new CValidationItem()
                    {
                        ID = validationItemID,
                        LastLevelSymbolName = symbol.LastLevelSymbolName,
                        ValidationStatus = EValidationStatus.Invalid,
                        ValidationStatusIcon = IconsSymbolEditor.Warning,
                        ValidationType = validationType,
                        TagName = symbol.IFixTagName,
                        BlockType = symbol.IFixBlockType,
                        Accept = false,
                        Symbol = symbol
                    });

                    validationItemAdded = true;

                    validationMessages.Add(
                        new CValidationMessage()
                        {
                            ParentID = validationItemID,
                            Message = message
                        });
                }

                // Runs for every symbol independently of the block type checks, so a
                // BlockTypeMissing or BlockTypeChanged symbol can also collect a tag name message.
                if (symbol.IFixBlockDataFromFIX.TagName != symbol.IFixTagName)
                {
                    validationType = EValidationType.TagNameChanged;
                    message =
                        string.Format(
                            Strings.ValidationTagNameChanged,
                            symbol.IFixBlockDataFromFIX.TagName,
                            symbol.IFixTagName);

                    // Creates the item only when no block type finding created one, so
                    // ValidationType is TagNameChanged only for symbols whose sole finding is the
                    // tag name.
                    if (!validationItemAdded)
                    {
                        validationItems.Add(new CValidationItem()
                        {
                            ID = validationItemID,
                            LastLevelSymbolName = symbol.LastLevelSymbolName,
                            ValidationStatus = EValidationStatus.Invalid,
                            ValidationStatusIcon = IconsSymbolEditor.Warning,
                            ValidationType = validationType,
                            TagName = symbol.IFixTagName,
                            BlockType = symbol.IFixBlockType,
                            Accept = false,
                            Symbol = symbol
                        });

                        validationItemAdded = true;
                    }

                    // The message is added in both cases and always carries the current
                    // validationItemID, which ties it to this symbol's item.
                    validationMessages.Add(
                        new CValidationMessage()
                        {
                            ParentID = validationItemID,
                            Message = message
                        });
                }

                // Advanced at the end of every iteration, including symbols with no findings.
                validationItemID++;
            }

            // Built here so the S7_String editing handlers can use its popup editor once the grid
            // is in use.
            popUpEditors = new ICSUserinterface.CFormPopUpEditors(parent, gridView);

            parent = formMain;

            // Binds the now complete lists to the grid and creates the columns and the message
            // relation.
            InitializeListViews();

            // Every item is still Invalid at this point, so OK starts disabled, and it also stays
            // disabled for an empty symbol list.
            CheckIfValid();
        }

        /// <summary>
        /// Styles each visible cell; because the grid reuses cell elements across rows, the enabled
        /// branch resets the local style values that the disabled branch sets, otherwise gray fills
        /// would carry over to other rows.
        /// </summary>
        public void gridView_ViewCellFormatting(
            object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                // Message rows bind a CValidationMessage, so validationItem is null for them; they
                // have neither a BlockType nor an Accept column, so the branches below are not
                // reached with a null item.
                if (e.Row != null &&
                    e.Row.DataBoundItem != null)
                {
                    var validationItem = e.Row.DataBoundItem as CValidationItem;

                    if (e.CellElement.ColumnInfo.FieldName ==
                        gridView.GetPropertyName(() => CValidationItem.dummy.BlockType))
                    {
                        // The cell text is the enum name; EBlockType.None is shown as a blank cell
                        // rather than its name.
                        if (!string.IsNullOrEmpty(e.CellElement.Text))
                        {
                            EBlockType selectedBlockType =
                                (EBlockType)Enum.Parse(typeof(EBlockType), e.CellElement.Text);

                            if (selectedBlockType == EBlockType.None)
                            {
                                e.CellElement.Text = null;
                            }
                        }
                    }
                    // Set hidden checkmark of a disabled checkbox.
                    else if (e.CellElement.ColumnInfo.FieldName ==
                        gridView.GetPropertyName(() => CValidationItem.dummy.Accept))
                    {
                        (e.CellElement.Children[0] as Telerik.WinControls.UI.RadCheckBoxEditorElement).Checkmark.Visibility =
                            Telerik.WinControls.ElementVisibility.Visible;

                        // Rows that are not BlockTypeMissing keep an editable Accept cell;
                        // BlockTypeMissing rows must be resolved by choosing a block type instead.
                        if (validationItem.ValidationType !=
                            EValidationType.BlockTypeMissing)
                        {
                            e.Row.Cells[gridView.GetPropertyName(() => CValidationItem.dummy.Accept)].ReadOnly = false;
                            e.CellElement.Enabled = true;
                            // Clears the local back color, color count and fill set by the
                            // disabled branch, so the theme's styling applies again.
                            e.CellElement.ResetValue(
                                Telerik.WinControls.VisualElement.BackColorProperty,
                                Telerik.WinControls.ValueResetFlags.Local);
                            e.CellElement.ResetValue(
                                Telerik.WinControls.UI.LightVisualElement.NumberOfColorsProperty,
                                Telerik.WinControls.ValueResetFlags.Local);
                            e.CellElement.ResetValue(
                                Telerik.WinControls.UI.LightVisualElement.DrawFillProperty,
                                Telerik.WinControls.ValueResetFlags.Local);
                        }
                        else
                        {
                            e.Row.Cells[gridView.GetPropertyName(() => CValidationItem.dummy.Accept)].ReadOnly = true;
                            e.CellElement.Enabled = false;

                            // The disabled Accept cell is filled light gray on unselected rows and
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
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions in these handlers are written to the log viewer as fatal and not
                // rethrown, so the dialog stays open.
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Applies an Accept checkbox change straight to the bound item and cancels the grid's own
        /// value change.
        /// </summary>
        public void gridViewBlockTypeConflicts_ValueChanging(
            object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            try
            {
                if (suppressValueChangingProcessing) // Needed because sometimes the event ist fired multiple times, which results in an exception.
                {
                    return;
                }

                // Only reacts to the checkbox editor in the Accept column; other edits pass
                // through untouched.
                if (sender is Telerik.WinControls.UI.RadCheckBoxEditor &&
                    gridView.CurrentColumn.Name ==
                    gridView.GetPropertyName(() => CValidationItem.dummy.Accept))
                {
                    var validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

                    suppressValueChangingProcessing = true;

                    // Checking accepts the row and marks it Valid with the OK icon; unchecking
                    // sets it back to Invalid with the warning icon.
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        (sender as Telerik.WinControls.UI.RadCheckBoxEditor).Value =
                            Telerik.WinControls.Enumerations.ToggleState.On;

                        validationItem.Accept = true;
                        validationItem.ValidationStatus = EValidationStatus.Valid;
                        validationItem.ValidationStatusIcon = IconsSymbolEditor.OK;
                    }
                    else
                    {
                        (sender as Telerik.WinControls.UI.RadCheckBoxEditor).Value =
                            Telerik.WinControls.Enumerations.ToggleState.Off;

                        validationItem.Accept = false;
                        validationItem.ValidationStatus = EValidationStatus.Invalid;
                        validationItem.ValidationStatusIcon = IconsSymbolEditor.Warning;
                    }

                    suppressValueChangingProcessing = false;

                    // Cancelling keeps the grid from writing the value itself; the item was
                    // already updated above and the editor's toggle state was set by hand.
                    e.Cancel = true;

                    // Needed because the bound List raises no change events, so the row would
                    // otherwise keep the old icon.
                    gridView.CurrentRow.InvalidateRow();

                    // A single accepted row is enough to enable OK.
                    CheckIfValid();
                }
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Creates all columns by hand, since automatic column generation is turned off, then binds
        /// the items, adds a child template for the messages and links both through ID and
        /// ParentID.
        /// </summary>
        private void InitializeListViews()
        {
            gridView.AutoGenerateColumns = false;
            gridView.ShowRowHeaderColumn = false;

            // Hidden, but it must exist because the relation below uses it as the parent key.
            Telerik.WinControls.UI.GridViewDecimalColumn colId =
                new Telerik.WinControls.UI.GridViewDecimalColumn(gridView.GetPropertyName(() => CValidationItem.dummy.ID));
            colId.IsVisible = false;
            gridView.Columns.Add(colId);

            Telerik.WinControls.UI.GridViewTextBoxColumn colTagName =
                new Telerik.WinControls.UI.GridViewTextBoxColumn(gridView.GetPropertyName(() => CValidationItem.dummy.TagName));
            colTagName.ReadOnly = true;
            colTagName.HeaderText = global::S7AUserinterface.Properties.Strings.EDA_ErrorList_HeaderText_TagName;
            colTagName.MinWidth = 160;
            gridView.Columns.Add(colTagName);

            Telerik.WinControls.UI.GridViewTextBoxColumn colLastLevelSymbolName =
                new Telerik.WinControls.UI.GridViewTextBoxColumn(gridView.GetPropertyName(() => CValidationItem.dummy.LastLevelSymbolName));
            colLastLevelSymbolName.ReadOnly = true;
            colLastLevelSymbolName.HeaderText = global::S7AUserinterface.Properties.Strings.EDA_ErrorList_HeaderText_Symbol;
            colLastLevelSymbolName.MinWidth = 130;
            gridView.Columns.Add(colLastLevelSymbolName);

            Telerik.WinControls.UI.GridViewComboBoxColumn colBlockType =
                new Telerik.WinControls.UI.GridViewComboBoxColumn(gridView.GetPropertyName(() => CValidationItem.dummy.BlockType));
            colBlockType.HeaderText = global::S7AUserinterface.Properties.Strings.HeaderText_BlockType;
            colBlockType.MaxWidth = 70;
            colBlockType.MinWidth = 70;
            gridView.Columns.Add(colBlockType);

            Telerik.WinControls.UI.GridViewCheckBoxColumn colAccept =
                new Telerik.WinControls.UI.GridViewCheckBoxColumn(gridView.GetPropertyName(() => CValidationItem.dummy.Accept));
            colAccept.HeaderText = global::S7AUserinterface.Properties.Strings.HeaderText_Confirm;
            // Sized to the header text plus 10 pixels, with min and max equal, so the column is as
            // wide as its header and never resized by the Fill mode.
            colAccept.MaxWidth = TextRenderer.MeasureText(colAccept.HeaderText, gridView.Font).Width + 10;
            colAccept.MinWidth = TextRenderer.MeasureText(colAccept.HeaderText, gridView.Font).Width + 10;
            gridView.Columns.Add(colAccept);

            Telerik.WinControls.UI.GridViewImageColumn colStatus =
                new Telerik.WinControls.UI.GridViewImageColumn(gridView.GetPropertyName(() => CValidationItem.dummy.ValidationStatusIcon));
            colStatus.ReadOnly = true;
            colStatus.HeaderText = global::S7AUserinterface.Properties.Strings.HeaderText_Valid;
            colStatus.MaxWidth = 50;
            colStatus.MinWidth = 50;
            gridView.Columns.Add(colStatus);

            // Rows are created from the list as it is now; later property changes show only after
            // InvalidateRow.
            gridView.DataSource = validationItems;

            // Child level that lists the messages of an item beneath its row, filling the
            // available width.
            Telerik.WinControls.UI.GridViewTemplate validationMsgTemplate = new Telerik.WinControls.UI.GridViewTemplate();
            validationMsgTemplate.AutoGenerateColumns = false;
            validationMsgTemplate.AllowAddNewRow = false;
            validationMsgTemplate.AllowCellContextMenu = false;
            validationMsgTemplate.ShowRowHeaderColumn = false;
            validationMsgTemplate.AutoSizeColumnsMode =
                Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridView.Templates.Add(validationMsgTemplate);

            // Hidden child key matched against the parent's ID column.
            Telerik.WinControls.UI.GridViewDecimalColumn colParentId =
                new Telerik.WinControls.UI.GridViewDecimalColumn(gridView.GetPropertyName(() => CValidationMessage.dummy.ParentID));
            colParentId.IsVisible = false;
            validationMsgTemplate.Columns.Add(colParentId);

            Telerik.WinControls.UI.GridViewTextBoxColumn colMessage =
                new Telerik.WinControls.UI.GridViewTextBoxColumn(gridView.GetPropertyName(() => CValidationMessage.dummy.Message));
            colMessage.ReadOnly = true;
            colMessage.HeaderText = global::S7AUserinterface.Properties.Strings.HeaderText_Message;
            colMessage.MinWidth = 550;
            validationMsgTemplate.Columns.Add(colMessage);

            // Shows, under each item row, the messages whose ParentID equals that item's ID.
            Telerik.WinControls.UI.GridViewRelation relation =
                new Telerik.WinControls.UI.GridViewRelation(gridView.MasterTemplate, validationMsgTemplate);
            relation.RelationName = "ValidationMessage";
            relation.ParentColumnNames.Add(gridView.GetPropertyName(() => CValidationItem.dummy.ID));
            relation.ChildColumnNames.Add(gridView.GetPropertyName(() => CValidationMessage.dummy.ParentID));
            gridView.Relations.Add(relation);

            // Bound after the relation is registered, so the child rows are grouped by ParentID.
            validationMsgTemplate.DataSource = validationMessages;
        }


        #region Editor popups
        /// <summary>
        /// Uses the project's popup combo box cell for BlockType data cells; header cells keep
        /// their default type.
        /// </summary>
        private void gridView_CreateCell(object sender, Telerik.WinControls.UI.GridViewCreateCellEventArgs e)
        {
            if (e.Column != null &&
                e.Column.Name == gridView.GetPropertyName(() => CValidationItem.dummy.BlockType) &&
                e.CellType != typeof(Telerik.WinControls.UI.GridHeaderCellElement))
            {
                e.CellType = typeof(ICSUserinterface.CComboBoxPopupGridEditorCell);
            }
        }

        /// <summary>
        /// Runs first in an edit of the BlockType cell: fills the dropdown with the block types
        /// CBlockTypeCollection allows for the symbol's data type and, for S7_String symbols,
        /// attaches the string-length popup, which gridView_CellEndEdit detaches.
        /// </summary>
        private void gridView_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            var validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

            try
            {
                if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CValidationItem.dummy.BlockType))
                {
                    Telerik.WinControls.UI.RadPopupEditorElement popupStringEditor;
                    Telerik.WinControls.UI.RadDropDownListEditor radDropDownListEditor =
                        gridView.ActiveEditor as Telerik.WinControls.UI.RadDropDownListEditor;
                    Telerik.WinControls.UI.RadDropDownListEditorElement radDropDownListEditorElement =
                        radDropDownListEditor.EditorElement as Telerik.WinControls.UI.RadDropDownListEditorElement;

                    // Cleared each time because the same editor is reused for every row and each
                    // symbol's data type can allow a different set of block types.
                    radDropDownListEditorElement.Items.Clear();
                    radDropDownListEditorElement.Items.AddRange(
                        CBlockTypeCollection.GetBlockTypes(validationItem.Symbol.DataType).Select(
                            x => Enum.GetName(typeof(EBlockType), x.Type)));

                    // Only S7_String symbols get the popup, which edits Symbol.StringLength while
                    // the block type is chosen.
                    if (validationItem.Symbol.DataType == "S7_String")
                    {
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening +=
                            new System.ComponentModel.CancelEventHandler(popupEditorStringOptions_PopupOpening);
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing +=
                            new Telerik.WinControls.UI.RadPopupClosingEventHandler(popupEditorStringOptions_PopupClosing);
                        popupStringEditor = popUpEditors.PopupEditor.PopupEditorElement;
                        // The popup element becomes a child of the cell; gridView_CellEndEdit uses
                        // the cell's child count to tell that it was added.
                        gridView.CurrentCell.Children.Add(popupStringEditor);
                    }
                }
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Preselects the row's current block type in the dropdown and subscribes the selection
        /// handler, removing it first so it is subscribed at most once.
        /// </summary>
        private void gridView_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                var validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

                if (e.Column.FieldName ==
                    gridView.GetPropertyName(() => CValidationItem.dummy.BlockType) &&
                    e.ActiveEditor is Telerik.WinControls.UI.RadDropDownListEditor)
                {
                    Telerik.WinControls.UI.RadDropDownListEditor radDropDownListEditor =
                        e.ActiveEditor as Telerik.WinControls.UI.RadDropDownListEditor;

                    // Set before the handler below is attached, so preselecting the current value
                    // does not run gridView_BlockTypeDropdownList_SelectedIndexChanging.
                    radDropDownListEditor.Value = Enum.GetName(typeof(EBlockType), validationItem.BlockType);

                    (radDropDownListEditor.EditorElement as Telerik.WinControls.UI.RadDropDownListEditorElement).
                      SelectedIndexChanging -=
                        new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                    (radDropDownListEditor.EditorElement as Telerik.WinControls.UI.RadDropDownListEditorElement).
                      SelectedIndexChanging +=
                        new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                }
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Applies a dropdown selection the moment it changes, before the edit ends, by parsing the
        /// item text back into an EBlockType.
        /// </summary>
        private void gridView_BlockTypeDropdownList_SelectedIndexChanging(
            object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                // A negative position means no item is being selected, so nothing is applied.
                if (e.Position >= 0)
                {
                    var validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

                    if (validationItem != null)
                    {
                        EBlockType chosenType =
                            (EBlockType)Enum.Parse(typeof(EBlockType), (sender as Telerik.WinControls.UI.RadDropDownListEditorElement).Items[e.Position].Text);

                        validationItem.BlockType = chosenType;
                        // Written to the caller's symbol at once, so the new type stays on the
                        // symbol whether the dialog ends with OK or Cancel.
                        validationItem.Symbol.IFixBlockType = chosenType;

                        // Only BlockTypeMissing rows become Valid by choosing a type; the status
                        // of other rows changes only through the Accept checkbox.
                        if (chosenType != EBlockType.None &&
                            validationItem.ValidationType == EValidationType.BlockTypeMissing)
                        {
                            validationItem.ValidationStatus = EValidationStatus.Valid;
                            validationItem.ValidationStatusIcon = IconsSymbolEditor.OK;
                            gridView.CurrentRow.InvalidateRow();
                        }

                        // Called for every applied choice, so OK can become enabled as soon as one
                        // missing block type is filled in.
                        CheckIfValid();
                    }
                }
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Undoes what gridView_CellBeginEdit and gridView_CellEditorInitialized attached for the
        /// BlockType cell, so the next edit starts without leftover handlers or popup elements.
        /// </summary>
        private void gridView_CellEndEdit(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            var validationItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

            try
            {
                if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CValidationItem.dummy.BlockType))
                {
                    // The cell only has children when the S7_String popup element was added in
                    // gridView_CellBeginEdit.
                    if (gridView.CurrentCell.Children.Count > 0)
                    {
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -=
                            new System.ComponentModel.CancelEventHandler(popupEditorStringOptions_PopupOpening);
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -=
                            new Telerik.WinControls.UI.RadPopupClosingEventHandler(popupEditorStringOptions_PopupClosing);

                        // Removes the popup element, the child added for the S7_String edit.
                        gridView.CurrentCell.Children.RemoveAt(0);
                    }

                    // In any case remove the handler if a dropdown was used.
                    Telerik.WinControls.UI.RadDropDownListEditor dropdown = e.ActiveEditor as Telerik.WinControls.UI.RadDropDownListEditor;

                    // The dropdown handler is detached for every BlockType edit, not only for
                    // S7_String symbols.
                    if (dropdown != null)
                    {
                        (dropdown.EditorElement as Telerik.WinControls.UI.RadDropDownListEditorElement).SelectedIndexChanging -=
                            new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                    }
                }
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Prepares the popup before it shows: sizes and colors the container form like the
        /// string-length container, puts its panel into the popup form, also stores that panel in
        /// the container form's non-public "panel" field through reflection, and loads the symbol's
        /// current StringLength into the spin editor.
        /// </summary>
        private void popupEditorStringOptions_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Does nothing until the container form exists.
                if ((sender as Telerik.WinControls.UI.RadPopupEditorElement).PopupContainerForm != null)
                {
                    var validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

                    var radPopupContainerForm = (sender as Telerik.WinControls.UI.RadPopupEditorElement).PopupContainerForm;
                    radPopupContainerForm.Width = popUpEditors.popupContainerStringLength.Width;
                    radPopupContainerForm.Height = popUpEditors.popupContainerStringLength.Size.Height;
                    radPopupContainerForm.BackColor = popUpEditors.popupContainerStringLength.BackColor;

                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(popUpEditors.popupContainerStringLength.PanelContainer);

                    FieldInfo panel = typeof(Telerik.WinControls.UI.RadPopupContainerForm).GetField("panel", BindingFlags.NonPublic | BindingFlags.Instance);
                    panel.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, popUpEditors.popupContainerStringLength.PanelContainer);

                    popUpEditors.spinEditorStringLength.Value = validationItem.Symbol.StringLength;
                }
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Writes the spin editor's value back to Symbol.StringLength, truncated to int by the
        /// cast, then empties the popup form and sets the non-public "panel" field back to null,
        /// reversing popupEditorStringOptions_PopupOpening.
        /// </summary>
        private void popupEditorStringOptions_PopupClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Telerik.WinControls.UI.RadPopupEditorElement radPopupEditorElement =
                    sender as Telerik.WinControls.UI.RadPopupEditorElement;

                // Acts only when the popup form still holds the controls added on opening, so a
                // second closing call does nothing.
                if (radPopupEditorElement.PopupContainerForm != null &&
                    radPopupEditorElement.PopupContainerForm.Controls.Count > 0)
                {
                    var validationItem = gridView.CurrentRow.DataBoundItem as CValidationItem;

                    if (validationItem != null)
                    {
                        // Applies to the caller's symbol right away, like the block type choice,
                        // regardless of how the dialog ends.
                        validationItem.Symbol.StringLength = (int)popUpEditors.spinEditorStringLength.Value;
                    }

                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();

                    FieldInfo panel = typeof(Telerik.WinControls.UI.RadPopupContainerForm).GetField("panel", BindingFlags.NonPublic | BindingFlags.Instance);
                    panel.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
                }
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }
        #endregion Editor popups

        /// <summary>
        /// Sets ReplaceOldIFixBlock on the symbol of every accepted item; symbols that were not
        /// accepted are left as they are, not set to false.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (CValidationItem item in validationItems)
                {
                    if (item.Accept)
                    {
                        item.Symbol.ReplaceOldIFixBlock = true;
                    }
                }

                // Setting DialogResult on a modal form is what the caller sees; Close then ends
                // the dialog.
                DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Enables OK when at least one item is Valid, e.g. three rows with one accepted enable it,
        /// while none accepted or an empty list disables it.
        /// </summary>
        private void CheckIfValid()
        {
            if (validationItems.Any(x => x.ValidationStatus == EValidationStatus.Valid))
            {
                btnOk.Enabled =true ;
            }
            else
            {
                btnOk.Enabled =false ;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so no symbol is flagged for replacement; block type
        /// and string length edits already written to the symbols remain.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        /// <summary>
        /// Centers OK horizontally and keeps Cancel 13 pixels from the right edge, e.g. a width of
        /// 600 and a 100 pixel OK button give OK a Left of 250.
        /// </summary>
        private void CFormSymbolGenValidation_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                btnOk.Left = Width / 2 - btnOk.Width / 2;
                btnCancel.Left = Width - btnCancel.Width - 13;
            }
            catch (Exception exc)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.FATAL, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }

        }

        /// <summary>
        /// The checkbox in the header of the validation dialog to accept or unaccept all blocks at once. 
        /// </summary>
        private void cbAcceptAll_ToggleStateChanged(object sender,
            Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Skips BlockTypeMissing items, matching their read-only Accept cells, so checking the
            // box never marks them Valid.
            foreach (CValidationItem item in validationItems)
            {
                if (item.ValidationType != EValidationType.BlockTypeMissing)
                {
                    if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                    {
                        item.Accept = true;
                        item.ValidationStatus = EValidationStatus.Valid;
                        item.ValidationStatusIcon = IconsSymbolEditor.OK;
                    }
                    else
                    {
                        item.Accept = false;
                        item.ValidationStatus = EValidationStatus.Invalid;
                        item.ValidationStatusIcon = IconsSymbolEditor.Warning;
                    }
                }
            }

            // Every row is repainted because the bound List does not report the changed Accept,
            // status and icon values.
            foreach (Telerik.WinControls.UI.GridViewRowInfo row in gridView.Rows)
            {
                row.InvalidateRow();
            }

            // After checking the box, OK is enabled if any row other than BlockTypeMissing exists;
            // after unchecking, only BlockTypeMissing rows resolved through a block type keep it
            // enabled.
            CheckIfValid();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form cleans up its own controls.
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
        /// Creates the grid, buttons, bottom panel, Accept All checkbox and tooltip, applies their
        /// layout and texts from the form's resources, and wires the grid, button, checkbox and
        /// resize events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormBlockValidationDlg));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gridView = new Telerik.WinControls.UI.RadGridView();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.pnlBottomBar = new Telerik.WinControls.UI.RadPanel();
            this.cbAcceptAll = new Telerik.WinControls.UI.RadCheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomBar)).BeginInit();
            this.pnlBottomBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAcceptAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            // 
            // gridView.MasterTemplate
            // 
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.AllowCellContextMenu = false;
            this.gridView.MasterTemplate.AllowColumnChooser = false;
            this.gridView.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridView.MasterTemplate.AllowColumnReorder = false;
            this.gridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            this.gridView.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.gridView_CreateCell);
            this.gridView.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridView_ViewCellFormatting);
            this.gridView.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.gridView_CellBeginEdit);
            this.gridView.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEditorInitialized);
            this.gridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEndEdit);
            this.gridView.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridViewBlockTypeConflicts_ValueChanging);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.toolTip.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlBottomBar
            // 
            this.pnlBottomBar.Controls.Add(this.cbAcceptAll);
            this.pnlBottomBar.Controls.Add(this.btnOk);
            this.pnlBottomBar.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlBottomBar, "pnlBottomBar");
            this.pnlBottomBar.Name = "pnlBottomBar";
            // 
            // cbAcceptAll
            // 
            resources.ApplyResources(this.cbAcceptAll, "cbAcceptAll");
            this.cbAcceptAll.Name = "cbAcceptAll";
            this.cbAcceptAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbAcceptAll_ToggleStateChanged);
            // 
            // CFormBlockValidationDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridView);
            this.Controls.Add(this.pnlBottomBar);
            this.Name = "CFormBlockValidationDlg";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.SizeChanged += new System.EventHandler(this.CFormSymbolGenValidation_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomBar)).EndInit();
            this.pnlBottomBar.ResumeLayout(false);
            this.pnlBottomBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAcceptAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
