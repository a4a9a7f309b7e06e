/*
 * Lists symbols that carry client errors in a grid, one row per symbol, and shows the selected
 * row's errors as collapsible panels stacked in a details pane. SetErrors fills the BindingList
 * that InitializeListView binds to the grid. A row change calls SetDetailView, which disposes the
 * previous panels and builds new ones through CreateDetailView, copying positions and fonts from
 * the template controls laid out in the designer. collapsiblePanel_ExpanderChanged restacks the
 * panels, and UpdateErrorDetailsSize resizes the content panel and the scroll bar, which scrolls
 * by moving the content panel's Top. A row change also selects the matching row in the symbol grid
 * passed to the constructor and expands that row's parents.
 */
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Telerik.WinControls.UI;
using static S7AUserinterface.CFormBlockErrorList;

namespace S7AUserinterface
{
    public partial class CFormBlockErrorList : RadForm
    {
        /// <summary>
        /// One grid row per symbol. SetErrors numbers ID from 1 in list order and sets ParentID to
        /// 0 on every row.
        /// </summary>
        public class CBlockError
        {
            public int ID { get; set; }
            public int ParentID { get; set; }
            public CSymbolGridItemTia Symbol { get; set; }
            public string SymbolName { get; set; }
            public string TagName { get; set; }
            public string FieldName { get; set; }
            public string ErrorPreview { get; set; }

            /// <summary>
            /// Shared instance used only as the target of the lambdas that give the grid columns
            /// their field names.
            /// </summary>
            public static readonly CBlockError dummy = new CBlockError();

            public CBlockError() { }

        }

        /// <summary>
        /// Holds the runtime panel for one client error and its text labels. The header labels are
        /// added straight to the panel and are not kept here.
        /// </summary>
        private class CErrorDetailView
        {
            public RadCollapsiblePanel CollapsiblePanel { get; set; } = new RadCollapsiblePanel();
            public RadLabel ClientErrorLabel { get; set; } = new RadLabel();
            public RadLabel ServerErrorLabel { get; set; } = new RadLabel();
            public RadLabel EdaErrorLabel { get; set; } = new RadLabel();
        }


        /// <summary>
        /// Vertical gap in pixels between stacked panels, used by both CreateDetailView and
        /// collapsiblePanel_ExpanderChanged.
        /// </summary>
        private const int ERROR_DETAIL_VIEW_SPACING = 15;
        private BindingList<CBlockError> blockErrors = new BindingList<CBlockError>();
        private RadGridView symbolGridView;
        /// <summary>
        /// Null until SetDetailView first gets an error. Panels are kept in top-to-bottom order,
        /// and collapsiblePanel_ExpanderChanged relies on that order to restack everything below
        /// the panel that changed.
        /// </summary>
        private List<CErrorDetailView> errorDetails;
        /// <summary>
        /// While true, UpdateErrorDetailsSize measures the last panel with the collapsed height
        /// constant and not with its Height. CreateDetailView sets that Height to the full expanded
        /// size even though the panel starts collapsed.
        /// </summary>
        private bool initializing = true;
        /// <summary>
        /// Assumed header height of a collapsed panel. It is used to place new panels and for the
        /// first sizing pass.
        /// </summary>
        private const int COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT = 21;
        /// <summary>
        /// Also used as extra padding added to the content height whenever scrolling is needed.
        /// </summary>
        private const int VSCROLLBAR_LARGE_CHANGE = 10;

        /// <summary>
        /// InitializeComponent must run first because SetErrors touches lblNoError. SetErrors runs
        /// before the grid is bound, and later SetErrors calls update the grid through the same
        /// BindingList.
        /// </summary>
        public CFormBlockErrorList(List<CSymbolGridItemTia> symbols, RadGridView symbolGridView)
        {
            InitializeComponent();

            SetErrors(symbols);

            this.vScrollBarErrorDetails.LargeChange = VSCROLLBAR_LARGE_CHANGE;
            this.pnlErrorDetailsContent.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pnlErrorDetailsContent_MouseWheel);
            this.pnlErrorDetailsContent.PanelElement.PanelBorder.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.symbolGridView = symbolGridView;
            this.InitializeListView();

        }

        /// <summary>
        /// Rebuilds the row list from scratch. An empty list clears the details pane and shows
        /// lblNoError; a non-empty one hides that label.
        /// </summary>
        public void SetErrors(List<CSymbolGridItemTia> symbolsWhErrors)
        {
            this.blockErrors.Clear();
            if (symbolsWhErrors.Count > 0)
            {
                int i = 1;
                this.lblNoError.Visible = false;
                foreach (CSymbolGridItemTia symbol in symbolsWhErrors)
                {
                    // Row IDs run 1, 2, 3… in list order.
                    int parentID = i++;

                    string errorText = null;
                    // A general error takes precedence over per-field errors. Otherwise the
                    // preview holds one user text per client error, joined by "\n": texts "A" and
                    // "B" give "A\nB". A null text adds nothing, and no separator is added while
                    // the preview is still empty.
                    if (symbol.GeneralClientError != null)
                    {
                        errorText = GetUserErrorText(symbol.GeneralClientError);
                    }
                    else if (symbol.ClientErrors != null)
                    {
                        foreach (JalveRia.CClientError clientError in symbol.ClientErrors)
                        {
                            if (!string.IsNullOrEmpty(errorText))
                            {
                                errorText += "\n";
                            }
                            errorText += GetUserErrorText(clientError);
                        }
                    }

                    CBlockError cError = new CBlockError
                    {
                        ID = parentID,
                        ParentID = 0, // change this to parent ID to make it a child
                        Symbol = symbol,
                        SymbolName = symbol.LastLevelSymbolName,
                        TagName = symbol.IFixTagName,
                        ErrorPreview = errorText
                    };

                    this.blockErrors.Add(cError);
                }
            }
            else
            {
                this.SetDetailView(null);
                this.lblNoError.Visible = true;
            }
        }

        /// <summary>
        /// Walks the LowerLayer chain starting at the client error and returns the user text of the
        /// first layer whose Status is Error. If the client layer is not Error but the next layer
        /// is, that layer's text is returned; null comes back when no layer is Error.
        /// </summary>
        private string GetUserErrorText(JalveRia.CClientError clientError)
        {
            for (JalveRia.CErrorBase error = clientError; error != null; error = error.LowerLayer)
            {
                if (error.Status == JalveRia.EBaseStatusCode.Error)
                {
                    return error.UserErrorText;
                }
            }
            return null;
        }

        private void CFormSymbolGenErrors_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the columns added here. Each column's
        /// field name comes from GetPropertyName over a lambda on the dummy instance.
        /// </summary>
        private void InitializeListView()
        {
            this.gridView.AutoGenerateColumns = false;
            this.gridView.TableElement.RowHeight = 20;
            this.gridView.ShowRowHeaderColumn = false;

            // Hidden ID column; it is not shown to the user.
            GridViewDecimalColumn idColumn = new GridViewDecimalColumn(gridView.GetPropertyName(() => CBlockError.dummy.ID));
            idColumn.IsVisible = false;
            this.gridView.Columns.Add(idColumn);

            GridViewTextBoxColumn symbolNameColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CBlockError.dummy.SymbolName));
            symbolNameColumn.ReadOnly = true;
            symbolNameColumn.HeaderText = Properties.Strings.EDA_ErrorList_HeaderText_Symbol;
            symbolNameColumn.MinWidth = 100;
            symbolNameColumn.Width = 100;
            symbolNameColumn.TextAlignment = ContentAlignment.TopLeft;
            this.gridView.Columns.Add(symbolNameColumn);

            GridViewTextBoxColumn tagNameColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CBlockError.dummy.TagName));
            tagNameColumn.ReadOnly = true;
            tagNameColumn.HeaderText = Properties.Strings.EDA_ErrorList_HeaderText_TagName;
            tagNameColumn.MinWidth = 100;
            tagNameColumn.Width = 100;
            tagNameColumn.TextAlignment = ContentAlignment.TopLeft;
            this.gridView.Columns.Add(tagNameColumn);

            GridViewTextBoxColumn errorPreviewColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CBlockError.dummy.ErrorPreview));
            errorPreviewColumn.ReadOnly = true;
            errorPreviewColumn.HeaderText = Properties.Strings.EDA_ErrorList_HeaderText_BlockErrors;
            errorPreviewColumn.MinWidth = 100;
            errorPreviewColumn.Width = 400;
            // Wrapping, together with the designer's AutoSizeRows, lets multi-line previews grow
            // their row.
            errorPreviewColumn.WrapText = true;
            this.gridView.Columns.Add(errorPreviewColumn);

            // Binding to the BindingList makes the grid follow the Clear and Add calls in
            // SetErrors.
            this.gridView.DataSource = this.blockErrors;
            
        }

        /// <summary>
        /// Sizes the details pane once the form's layout is final, then clears initializing so
        /// later sizing uses the panels' real heights.
        /// </summary>
        private void CFormSymbolGenErrors_Shown(object sender, EventArgs e)
        {
            this.UpdateErrorDetailsSize();
            this.initializing = false;
        }

        private void gridView_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Skips all work while the shared flag is set. The flag is raised below while this
            // handler moves the symbol grid's current row.
            if (!CS7AFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent)
            {
                if (e.CurrentRow != null)
                {

                    CBlockError symbolError = e.CurrentRow.DataBoundItem as CBlockError;

                    this.SetDetailView(symbolError);
                    // A new detail set always starts scrolled to the top, so the scroll value and
                    // the content offset are reset together.
                    this.vScrollBarErrorDetails.Value = 0;
                    this.pnlErrorDetailsContent.Top = 0;
                    this.UpdateErrorDetailsSize();

                    // Finds the symbol grid row whose bound item is the same object as this
                    // error's symbol.
                    GridViewRowInfo symbolRow = this.symbolGridView.Rows.FirstOrDefault(x => x.DataBoundItem == symbolError.Symbol);


                    if (symbolRow != null)
                    {
                        // Expands every ancestor row so the matched row becomes reachable.
                        GridViewRowInfo parentRow = symbolRow.Parent as GridViewRowInfo;
                        while (parentRow != null)
                        {
                            parentRow.IsExpanded = true;
                            parentRow = parentRow.Parent as GridViewRowInfo;
                        }

                        GridTableElement tableElem = this.symbolGridView.CurrentView as GridTableElement;
                        // The flag stays set only while the symbol row becomes current and is
                        // scrolled into view, so code that checks it ignores that row change.
                        CS7AFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = true;
                        symbolRow.IsCurrent = true;
                        // When the current view is not a GridTableElement, the row is only made
                        // current and is not scrolled into view.
                        if (tableElem != null) tableElem.ScrollToRow(symbolRow);
                        CS7AFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = false;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the previous panels before building new ones. A null argument only disposes
        /// them. A general error gives a single panel under the block header. Otherwise there is
        /// one panel per client error, each chained to the previous one so it stacks beneath it.
        /// </summary>
        private void SetDetailView(CBlockError symbolError)
        {
            if (this.errorDetails != null && this.errorDetails.Count > 0)
            {
                this.errorDetails.ForEach(x => x.CollapsiblePanel.Dispose());
            }

            if (symbolError != null)
            {
                this.errorDetails = new List<CErrorDetailView>();
                if (symbolError.Symbol.GeneralClientError != null)
                {
                    this.lblDetailsHeader.Text = Properties.Strings.HeaderText_BlockErrorDetails;
                    this.CreateDetailView(symbolError.Symbol.GeneralClientError);
                }
                else
                {
                    this.lblDetailsHeader.Text = Properties.Strings.HeaderText_FieldErrorDetails;
                    RadCollapsiblePanel lastPanel = null;
                    if (symbolError.Symbol.ClientErrors != null)
                    {
                        for (int i = 0; i < symbolError.Symbol.ClientErrors.Count; i++)
                        {
                            JalveRia.CClientError clientError = symbolError.Symbol.ClientErrors[i];
                            lastPanel = this.CreateDetailView(clientError, lastPanel).CollapsiblePanel;
                        }
                    }
                }
            }
        }

        private void splitPanelDetails_SizeChanged(object sender, EventArgs e)
        {
            // Resizing is skipped while the form is not visible; the Shown handler does the first
            // sizing.
            if (this.Visible)
            {
                this.UpdateErrorDetailsSize();
            }
        }

        private void vScrollBarErrorDetails_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // The scroll value is a pixel offset: a value of 30 puts the content at Top −30.
            this.pnlErrorDetailsContent.Top = -this.vScrollBarErrorDetails.Value;
        }

        private void pnlErrorDetailsContent_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A positive delta means wheel up, which scrolls toward the top by LargeChange (10
            // px); any other delta scrolls down.
            if (e.Delta > 0)
            {
                this.vScrollBarErrorDetails.PerformLargeDecrement(1);
            }
            else
            {
                this.vScrollBarErrorDetails.PerformLargeIncrement(1);
            }
        }

        private void collapsiblePanel_ExpanderChanged(object sender, EventArgs e)
        {
            // The Expanded and Collapsed events send the panel's element, not the control, so the
            // panel is found by matching its element. Each panel below it is then moved to the
            // previous panel's Y plus its current Height plus 15. For example, a panel at Y 32
            // with height 80 puts the next one at Y 127.
            RadCollapsiblePanel lastCollapsiblePanel = this.errorDetails.FirstOrDefault(x => x.CollapsiblePanel.CollapsiblePanelElement == sender).CollapsiblePanel;
            int index = this.errorDetails.FindIndex(x => x.CollapsiblePanel == lastCollapsiblePanel) + 1;
            while (index < this.errorDetails.Count)
            {
               CErrorDetailView next = this.errorDetails[index];
                int newy = lastCollapsiblePanel.Location.Y + lastCollapsiblePanel.Height + ERROR_DETAIL_VIEW_SPACING;
                next.CollapsiblePanel.Location = new Point(next.CollapsiblePanel.Location.X, newy);
                lastCollapsiblePanel = next.CollapsiblePanel;
                index++;
            }
            this.UpdateErrorDetailsSize();

        }

        /// <summary>
        /// Places the first panel at the template's Y. Each later panel goes 21 + 15 = 36 px below
        /// the previous one, so with a template at Y 32 the panels sit at 32, 68 and 104. Adds the
        /// new view to errorDetails, so the list must already exist, as SetDetailView ensures.
        /// </summary>
        private CErrorDetailView CreateDetailView(JalveRia.CClientError clientError, RadCollapsiblePanel lastCollapsiblePanel = null)
        {
            CErrorDetailView errorDetailView = new CErrorDetailView();

            int y;
            if (lastCollapsiblePanel == null) y = this.collapsiblePanelErrorTemp.Location.Y;
            else y = lastCollapsiblePanel.Location.Y + COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT + ERROR_DETAIL_VIEW_SPACING;

            string header = this.GetUserErrorText(clientError);
            // The header reads "FieldName: user text" when a field name is present; otherwise it
            // is the user text alone.
            if (!string.IsNullOrEmpty(clientError.FieldName)) header = clientError.FieldName + ": " + header;

            errorDetailView.CollapsiblePanel.Location = new Point(this.collapsiblePanelErrorTemp.Location.X, y);
            errorDetailView.CollapsiblePanel.AnimationFrames = this.collapsiblePanelErrorTemp.AnimationFrames;
            errorDetailView.CollapsiblePanel.AnimationInterval = this.collapsiblePanelErrorTemp.AnimationInterval;
            errorDetailView.CollapsiblePanel.ShowHeaderLine = this.collapsiblePanelErrorTemp.ShowHeaderLine;
            errorDetailView.CollapsiblePanel.HeaderText = header;
            errorDetailView.CollapsiblePanel.IsExpanded = false;
            errorDetailView.CollapsiblePanel.ControlsContainer.PanelElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            errorDetailView.CollapsiblePanel.Expanded += new System.EventHandler(this.collapsiblePanel_ExpanderChanged);
            errorDetailView.CollapsiblePanel.Collapsed += new System.EventHandler(this.collapsiblePanel_ExpanderChanged);
            this.pnlErrorDetailsContent.Controls.Add(errorDetailView.CollapsiblePanel);


            RadLabel label = new RadLabel();
            label.Location = this.lblClientErrorHeaderTemp.Location;
            label.Font = this.lblClientErrorHeaderTemp.Font;
            label.Text = this.lblClientErrorHeaderTemp.Text;
            errorDetailView.CollapsiblePanel.PanelContainer.Controls.Add(label);

            errorDetailView.ClientErrorLabel.Location = this.lblClientErrorTextTemp.Location;
            errorDetailView.ClientErrorLabel.Font = this.lblClientErrorTextTemp.Font;
            errorDetailView.ClientErrorLabel.Text = clientError.ErrorText;
            errorDetailView.CollapsiblePanel.PanelContainer.Controls.Add(errorDetailView.ClientErrorLabel);

            // bottom follows the lowest label added so far and sets the panel height.
            int bottom = errorDetailView.ClientErrorLabel.Location.Y + errorDetailView.ClientErrorLabel.Size.Height;

            JalveRia.CServerError serverError = clientError.LowerLayer as JalveRia.CServerError;
            // The server section appears only when the client's lower layer is a CServerError
            // whose status is not OK.
            if (serverError != null && serverError.Status != JalveRia.EBaseStatusCode.OK)
            {
                label = new RadLabel();
                label.Location = this.lblServerErrorHeaderTemp.Location;
                label.Font = this.lblServerErrorHeaderTemp.Font;
                label.Text = this.lblServerErrorHeaderTemp.Text;
                errorDetailView.CollapsiblePanel.PanelContainer.Controls.Add(label);

                errorDetailView.ServerErrorLabel.Location = this.lblServerErrorTextTemp.Location;
                errorDetailView.ServerErrorLabel.Font = this.lblServerErrorTextTemp.Font;
                errorDetailView.ServerErrorLabel.Text = serverError.ErrorText;
                errorDetailView.CollapsiblePanel.PanelContainer.Controls.Add(errorDetailView.ServerErrorLabel);

                bottom = errorDetailView.ServerErrorLabel.Location.Y + errorDetailView.ServerErrorLabel.Height;
            }

            // The EDA section needs a CServerError in between, whatever that layer's status.
            // Without one, the null-conditional leaves edaError null.
            JalveRia.CEdaError edaError = serverError?.LowerLayer as JalveRia.CEdaError;
            if (edaError != null && edaError.Status != JalveRia.EBaseStatusCode.OK)
            {
                label = new RadLabel();
                label.Location = this.lblEdaErrorHeaderTemp.Location;
                label.Font = this.lblEdaErrorHeaderTemp.Font;
                label.Text = this.lblEdaErrorHeaderTemp.Text;
                errorDetailView.CollapsiblePanel.PanelContainer.Controls.Add(label);


                errorDetailView.EdaErrorLabel.Location = this.lblEdaErrorTextTemp.Location;
                errorDetailView.EdaErrorLabel.Font = this.lblEdaErrorTextTemp.Font;
                errorDetailView.EdaErrorLabel.Text = edaError.ErrorText;
                errorDetailView.CollapsiblePanel.PanelContainer.Controls.Add(errorDetailView.EdaErrorLabel);

                bottom = errorDetailView.EdaErrorLabel.Location.Y + errorDetailView.EdaErrorLabel.Size.Height;
            }

            // Height is the bottom of the last label plus 28. The width is large and is presumably
            // limited by the parent panel.
            errorDetailView.CollapsiblePanel.Size = new Size(9999, bottom + 28);
            lastCollapsiblePanel = errorDetailView.CollapsiblePanel;
            this.errorDetails.Add(errorDetailView);
            return errorDetailView;
        }

        /// <summary>
        /// Sets the content height to the last panel's bottom, or to the viewport height when that
        /// is larger; content that is taller gets 10 px of padding. For example, with a viewport of
        /// 300 and a last panel at Y 400 with height 50, the bottom is 450, the content becomes 460
        /// and the scroll maximum 160.
        /// </summary>
        private void UpdateErrorDetailsSize()
        {
            if (this.errorDetails != null && this.errorDetails.Count > 0)
            {
                RadCollapsiblePanel lastCollapsiblePanel = this.errorDetails.Last().CollapsiblePanel;
                int newHeight;

                bool needsScrolling = false;


                if (this.initializing)
                {
                    newHeight = lastCollapsiblePanel.Location.Y + COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT;
                }
                else
                {
                    newHeight = lastCollapsiblePanel.Location.Y + lastCollapsiblePanel.Height;
                }

                if (newHeight > this.splitPanelDetails.Height) this.pnlErrorDetailsContent.Height = newHeight + VSCROLLBAR_LARGE_CHANGE;
                else this.pnlErrorDetailsContent.Height = this.splitPanelDetails.Height;

                int newMaxScrollValue = this.pnlErrorDetailsContent.Height - this.splitPanelDetails.Height;
                // The check runs before Maximum is lowered so that a Value left beyond the new
                // range is caught, and a small increment follows once Maximum is set.
                if (this.vScrollBarErrorDetails.Value > newMaxScrollValue)
                {
                    needsScrolling = true;
                }

                this.vScrollBarErrorDetails.Maximum = newMaxScrollValue;
                if(needsScrolling)
                {
                    this.vScrollBarErrorDetails.PerformSmallIncrement(1);
                }
            }

            int scrollbarWidth = 0;
            // The scroll bar is hidden only when the content height equals the viewport height.
            // Its width is taken from the content panel only while it is visible.
            if (this.splitPanelDetails.Height == this.pnlErrorDetailsContent.Height)
            {
                this.vScrollBarErrorDetails.Visible = false;
            }
            else
            {
                this.vScrollBarErrorDetails.Visible = true;
                scrollbarWidth = this.vScrollBarErrorDetails.Width;
            }

            this.pnlErrorDetailsContent.Width = this.splitPanelDetails.Width - scrollbarWidth;
            // Centers the no-error label inside the content panel. This runs on every resize, even
            // when there are no detail panels.
            this.lblNoError.Location = new Point((this.pnlErrorDetailsContent.Width - this.lblNoError.Width) / 2, (this.pnlErrorDetailsContent.Height - this.lblNoError.Height) / 2);
        }
    }
}
