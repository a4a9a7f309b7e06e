using JalveRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using EvraBex;

namespace Userinterface
{
    public partial class CFormBlockErrorList : RadForm
    {
        #region Private constants

        private const int ERROR_DETAIL_VIEW_SPACING = 15;
        private const int COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT = 21;
        private const int VSCROLLBAR_LARGE_CHANGE = 10;

        #endregion

        #region Private fields

        private RadGridView symbolGridView;
        private List<CErrorDetailView> errorDetails;
        private BindingList<CBlockError> blockErrors = new BindingList<CBlockError>();
        private bool initializing = true;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="CFormBlockErrorList"/> class.
        /// </summary>
        public CFormBlockErrorList(List<CSymbolGridItemTia> symbols, RadGridView symbolGridView)
        {
            // Controls must exist before SetErrors, which toggles lblNoError.
            InitializeComponent();

            this.SetErrors(symbols);

            vScrollBarErrorDetails.LargeChange = VSCROLLBAR_LARGE_CHANGE;

            pnlErrorDetailsContent.MouseWheel += pnlErrorDetailsContent_MouseWheel;

            pnlErrorDetailsContent.PanelElement.PanelBorder.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            this.symbolGridView = symbolGridView;

            // The columns are set up after the list is filled, and the list is bound last.
            this.InitializeListView();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets all errors
        /// </summary>
        /// <param name="symbols"></param>
        public void SetErrors(List<CSymbolGridItemTia> symbols)
        {
            this.blockErrors.Clear();

            if (symbols.Count > 0)
            {
                int counter = 1;
                lblNoError.Visible = false;

                foreach (var symbol in symbols)
                {
                    // IDs are 1-based in input order. Every entry is top-level with ParentID 0.
                    int id = counter++;
                    string errorPreview = null;

                    // the general error is preferred
                    // otherwise the preview is built from all client errors
                    if (symbol.GeneralClientError != null)
                    {
                        errorPreview = GetUserErrorText(symbol.GeneralClientError);
                    }
                    else
                    {
                        foreach (CClientError error in symbol.ClientErrors)
                        {
                            // A separator goes only between non-empty parts. A layer chain without
                            // an Error status yields null, which appends nothing.
                            if (!string.IsNullOrEmpty(errorPreview))
                            {
                                errorPreview += " | ";
                            }

                            errorPreview += GetUserErrorText(error);
                        }
                    }

                    CBlockError blockError = new CBlockError() { ID = id, ParentID = 0, Symbol = symbol, SymbolName = symbol.LastLevelSymbolName, TagName = symbol.TagName, ErrorPreview = errorPreview };

                    blockErrors.Add(blockError);
                }
            }
            else
            {
                // With no symbols, the detail panels are cleared and only the no-error label is
                // shown.
                this.SetDetaliView(null);

                lblNoError.Visible = true;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// This method returns the user error text of the first error layer with error status.
        /// </summary>
        /// <param name="clientError">The client error.</param>
        private string GetUserErrorText(CClientError clientError)
        {
            // The layers are walked from the client error down. The text comes from the first
            // layer whose status is Error. If no layer has that status, null is returned.
            CErrorBase clientErrorLowerLayer = clientError;

            while (clientErrorLowerLayer != null)
            {
                if (clientErrorLowerLayer.Status == EBaseStatusCode.Failed_OwnLayer)
                {
                    return clientErrorLowerLayer.UserErrorText;
                }

                clientErrorLowerLayer = clientErrorLowerLayer.LowerLayer;
            }

            return null;
        }

        /// <summary>
        /// Handles the Load event of the CFormSymbolGenErrors control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CFormSymbolGenErrors_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
        }

        /// <summary>
        /// Handles the Shown event of the CFormSymbolGenErrors control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CFormSymbolGenErrors_Shown(object sender, EventArgs e)
        {
            // The first size update runs while initializing is still true, so the last panel is
            // counted collapsed.
            this.UpdateErrorDetailsSize();
            initializing = false;
        }

        /// <summary>
        /// Sets the list view properties.
        /// </summary>
        private void InitializeListView()
        {
            gridView.AutoGenerateColumns = false;

            // Set rows height, because in another font style, initial row height isn't big enough.
            gridView.TableElement.RowHeight = 20;

            gridView.ShowRowHeaderColumn = false;

            // The dummy instance only supplies property names through the expression, so the
            // columns follow renames. The ID column is bound but hidden.
            GridViewDecimalColumn column = new GridViewDecimalColumn(gridView.GetPropertyName(() => CBlockError.dummy.ID));
            column.IsVisible = false;
            this.gridView.Columns.Add(column);

            GridViewTextBoxColumn symbolColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CBlockError.dummy.SymbolName));
            symbolColumn.ReadOnly = true;
            symbolColumn.HeaderText = Properties.Strings.Symbol_HeaderText;
            symbolColumn.MinWidth = 100;
            symbolColumn.Width = 100;
            this.gridView.Columns.Add(symbolColumn);

            GridViewTextBoxColumn tagNameColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CBlockError.dummy.TagName));
            tagNameColumn.ReadOnly = true;
            tagNameColumn.HeaderText = Properties.Strings.TagName_HeaderText;
            tagNameColumn.MinWidth = 100;
            tagNameColumn.Width = 100;
            this.gridView.Columns.Add(tagNameColumn);

            GridViewTextBoxColumn blockErrorColumn = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CBlockError.dummy.ErrorPreview));
            blockErrorColumn.ReadOnly = true;
            blockErrorColumn.HeaderText = Properties.Strings.BlockErrors_HeaderText;
            blockErrorColumn.MinWidth = 100;
            blockErrorColumn.Width = 400;
            this.gridView.Columns.Add(blockErrorColumn);

            gridView.DataSource = this.blockErrors;
        }

        /// <summary>
        /// Handles the CurrentRowChanged event of the gridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.WinControls.UI.CurrentRowChangedEventArgs"/> instance containing the event data.</param>
        private void gridView_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // The flag is set while a row is selected programmatically (see below). Those
            // selections must not run this handler again.
            if (!CFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent)
            {
                if (e.CurrentRow != null)
                {
                    CBlockError symbolError = e.CurrentRow.DataBoundItem as CBlockError;

                    this.SetDetaliView(symbolError);
                    vScrollBarErrorDetails.Value = 0;
                    pnlErrorDetailsContent.Top = 0;
                    this.UpdateErrorDetailsSize();

                    // search and focus the symbolError in the left symbol gridview
                    var foundItem = symbolGridView.Rows.FirstOrDefault(x => x.DataBoundItem == symbolError.Symbol);
                    if (foundItem != null)
                    {
                        // expand all parents
                        var parentItem = foundItem.Parent as GridViewRowInfo;
                        while (parentItem != null)
                        {
                            parentItem.IsExpanded = true;
                            parentItem = parentItem.Parent as GridViewRowInfo;
                        }

                        // focus item
                        GridTableElement gridTableElement = symbolGridView.CurrentView as GridTableElement;

                        // The flag is raised around setting IsCurrent so that selection-change
                        // handlers checking it skip this programmatic change. It is cleared again
                        // directly afterwards.
                        CFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = true;
                        foundItem.IsCurrent = true;
                        if (gridTableElement != null)
                        {
                            gridTableElement.ScrollToRow(foundItem);
                        }
                        CFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = false;
                    }
                }
            }
        }

        /// <summary>
        /// This method sets the detail view of symbol errors. One collapsible error panel per client error and the errors from all levels
        /// </summary>
        /// <param name="symbolError">The symbol error.</param>
        private void SetDetaliView(CBlockError symbolError)
        {
            // errorDetails is null until the first selection.
            if (errorDetails != null && errorDetails.Count > 0)
            {
                // The panels of the previous selection are disposed before the new ones are built.
                errorDetails.ForEach(x => x.CollapsiblePanel.Dispose());
            }

            if (symbolError != null)
            {
                errorDetails = new List<CErrorDetailView>();

                if (symbolError.Symbol.GeneralClientError != null)
                {
                    lblDetailsHeader.Text = Properties.Strings.BlockErrorDetails_HeaderText;
                    // A general error replaces the per-field errors with a single panel.
                    this.CreateDetailView(symbolError.Symbol.GeneralClientError);
                }
                else
                {
                    lblDetailsHeader.Text = Properties.Strings.FieldErrorDetails_HeaderText;
                    RadCollapsiblePanel lastCollapsiblePanel = null;

                    for (int errorIndex = 0; errorIndex < symbolError.Symbol.ClientErrors.Count; errorIndex++)
                    {
                        CClientError clientError = symbolError.Symbol.ClientErrors[errorIndex];

                        // Each panel is positioned below the one created before it.
                        lastCollapsiblePanel = this.CreateDetailView(clientError, lastCollapsiblePanel).CollapsiblePanel;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SizeChanged event of the splitPanelDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void splitPanelDetails_SizeChanged(object sender, EventArgs e)
        {
            // Size changes are ignored before the form is visible. The Shown handler does the
            // first update instead.
            if (this.Visible)
            {
                this.UpdateErrorDetailsSize();
            }
        }

        /// <summary>
        /// Handles the Scroll event of the vScrollBarErrorDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ScrollEventArgs"/> instance containing the event data.</param>
        private void vScrollBarErrorDetails_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves the whole content panel up by the scroll value, so every detail
            // panel shifts together.
            pnlErrorDetailsContent.Top = -vScrollBarErrorDetails.Value;
        }

        /// <summary>
        /// Handles the MouseWheel event of the pnlErrorDetailsContent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pnlErrorDetailsContent_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel event moves one LargeChange (10) step, whatever the size of Delta.
            if (e.Delta > 0)
            {
                // wheel up
                vScrollBarErrorDetails.PerformLargeDecrement(1);
            }
            else
            {
                // wheel down
                vScrollBarErrorDetails.PerformLargeIncrement(1);
            }
        }

        /// <summary> 
        /// this method is required because the RadControls do not have an AutoLayout feature. Due to this, all subsequent panels have to be rearranged.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void collapsiblePanel_ExpanderChanged(object sender, EventArgs e)
        {
            // The event sender is the panel's CollapsiblePanelElement, not the RadCollapsiblePanel
            // itself, so the lookup matches on the element. Subsequent panels are found by their
            // index in errorDetails, which is creation order and also top-to-bottom order.
            RadCollapsiblePanel lastCollapsiblePanel = errorDetails.FirstOrDefault(x => x.CollapsiblePanel.CollapsiblePanelElement == sender).CollapsiblePanel;
            int index = errorDetails.FindIndex(x => x.CollapsiblePanel == lastCollapsiblePanel) + 1;

            // move all subsequent panels
            for (int detailsIndex = index; detailsIndex < errorDetails.Count; detailsIndex++)
            {
                CErrorDetailView errorDetail = errorDetails[detailsIndex];

                // update position
                int posY = lastCollapsiblePanel.Location.Y + lastCollapsiblePanel.Height + ERROR_DETAIL_VIEW_SPACING;
                errorDetail.CollapsiblePanel.Location = new System.Drawing.Point(errorDetail.CollapsiblePanel.Location.X, posY);

                lastCollapsiblePanel = errorDetail.CollapsiblePanel;
            }

            this.UpdateErrorDetailsSize();
        }

        /// <summary>
        /// Creates the error details of a client error for all sub messages. (server error, client error and so on)
        /// </summary>
        /// <param name="clientError">The client error.</param>
        /// <param name="lastCollapsiblePanel">The previously created collapsible panel.</param>
        private CErrorDetailView CreateDetailView(CClientError clientError, RadCollapsiblePanel lastCollapsiblePanel = null)
        {
            CErrorDetailView detailView = new CErrorDetailView();

            int posY;

            // update collapsible panel position
            if (lastCollapsiblePanel == null)
                posY = collapsiblePanelErrorTemp.Location.Y;
            else
                posY = lastCollapsiblePanel.Location.Y + COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT + ERROR_DETAIL_VIEW_SPACING;

            // The title uses the first failing layer's text, prefixed by the field name when one
            // is set, e.g. "Speed: text".
            string panelTitle = this.GetUserErrorText(clientError);

            if (!string.IsNullOrEmpty(clientError.FieldName))
                panelTitle = clientError.FieldName + ": " + panelTitle;

            detailView.CollapsiblePanel.Location = new System.Drawing.Point(collapsiblePanelErrorTemp.Location.X, posY);
            detailView.CollapsiblePanel.AnimationFrames = collapsiblePanelErrorTemp.AnimationFrames;
            detailView.CollapsiblePanel.AnimationInterval = collapsiblePanelErrorTemp.AnimationInterval;
            detailView.CollapsiblePanel.ShowHeaderLine = collapsiblePanelErrorTemp.ShowHeaderLine;
            detailView.CollapsiblePanel.HeaderText = panelTitle;
            // The positioning above assumes new panels start collapsed. Expanding one later shifts
            // the panels below it through collapsiblePanel_ExpanderChanged.
            detailView.CollapsiblePanel.IsExpanded = false;
            detailView.CollapsiblePanel.ControlsContainer.PanelElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // Expanding and collapsing both run the same relayout of the panels below.
            detailView.CollapsiblePanel.Expanded += new EventHandler(this.collapsiblePanel_ExpanderChanged);
            detailView.CollapsiblePanel.Collapsed += new EventHandler(this.collapsiblePanel_ExpanderChanged);

            // Add collapsible panel to panel content.
            this.pnlErrorDetailsContent.Controls.Add(detailView.CollapsiblePanel);

            // Set header from control.
            RadLabel lblClientErrorHeader = new RadLabel();
            lblClientErrorHeader.Location = lblClientErrorHeaderTemp.Location;
            lblClientErrorHeader.Font = lblClientErrorHeaderTemp.Font;
            lblClientErrorHeader.Text = lblClientErrorHeaderTemp.Text;

            // Add Header label to the collapsible panel.
            detailView.CollapsiblePanel.PanelContainer.Controls.Add(lblClientErrorHeader);

            // Create client error label for collapsible panel.
            detailView.ClientErrorLabel.Location = lblClientErrorTextTemp.Location;
            detailView.ClientErrorLabel.Font = lblClientErrorTextTemp.Font;
            detailView.ClientErrorLabel.Text = clientError.ErrorText; // Set error text.
            detailView.CollapsiblePanel.PanelContainer.Controls.Add(detailView.ClientErrorLabel);

            // headerPosY tracks the bottom of the last label added, which sets the panel height.
            int headerPosY = detailView.ClientErrorLabel.Location.Y + detailView.ClientErrorLabel.Size.Height;

            var serverError = clientError.LowerLayer as CServerError;

            // The server layer is shown for any status other than NoError.
            if (serverError != null && serverError.Status != EBaseStatusCode.OK)
            {
                // Set server error header from control.
                lblClientErrorHeader = new RadLabel();
                lblClientErrorHeader.Location = lblServerErrorHeaderTemp.Location;
                lblClientErrorHeader.Font = lblServerErrorHeaderTemp.Font;
                lblClientErrorHeader.Text = lblServerErrorHeaderTemp.Text;

                // Add Header label to the collapsible panel.
                detailView.CollapsiblePanel.PanelContainer.Controls.Add(lblClientErrorHeader);

                // Create server eror label for collapse panel
                detailView.ServerErrorLabel.Location = lblServerErrorTextTemp.Location;
                detailView.ServerErrorLabel.Font = lblServerErrorTextTemp.Font;
                detailView.ServerErrorLabel.Text = serverError.ErrorText; // Set error text.
                detailView.CollapsiblePanel.PanelContainer.Controls.Add(detailView.ServerErrorLabel);

                headerPosY = detailView.ServerErrorLabel.Location.Y + detailView.ServerErrorLabel.Height;
            }

            // The engineering interface error is only looked for below a server error. It is null
            // when there is no server layer.
            var edaError = serverError?.LowerLayer as CEdaError;

            if (edaError != null && edaError.Status != EBaseStatusCode.OK)
            {
                // Set eda error header from control.
                lblClientErrorHeader = new RadLabel();
                lblClientErrorHeader.Location = lblEdaErrorHeaderTemp.Location;
                lblClientErrorHeader.Font = lblEdaErrorHeaderTemp.Font;
                lblClientErrorHeader.Text = lblEdaErrorHeaderTemp.Text;

                // Add Header label to the collapsible panel.
                detailView.CollapsiblePanel.PanelContainer.Controls.Add(lblClientErrorHeader);

                // Create eda error label for collapse panel
                detailView.EdaErrorLabel.Location = lblEdaErrorTextTemp.Location;
                detailView.EdaErrorLabel.Font = lblEdaErrorTextTemp.Font;
                detailView.EdaErrorLabel.Text = edaError.ErrorText; // Set error text.
                detailView.CollapsiblePanel.PanelContainer.Controls.Add(detailView.EdaErrorLabel);

                headerPosY = detailView.EdaErrorLabel.Location.Y + detailView.EdaErrorLabel.Size.Height;
            }

            // Set Collapse Panel size.
            detailView.CollapsiblePanel.Size = new System.Drawing.Size(9999, headerPosY + COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT + 7);

            errorDetails.Add(detailView);

            return detailView;
        }

        /// <summary>
        /// This method sets the size of the scrollbar for the detail panel. If the content is larger than the detail panel the scrollbar appears vice versa it will disappear.
        /// </summary>
        private void UpdateErrorDetailsSize()
        {
            var lastPanel = (errorDetails != null && errorDetails.Count > 0) ? errorDetails.Last().CollapsiblePanel : null;
            // Despite its name, maxWidth holds the bottom edge (Y + height) of the last panel.
            int maxWidth;

            bool updateScrollValue = false;

            if (lastPanel == null)
                maxWidth = 0;
            else if (initializing)
                maxWidth = lastPanel.Location.Y + COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT;
            else
                maxWidth = lastPanel.Location.Y + lastPanel.Height;

            if (maxWidth > splitPanelDetails.Height)
                pnlErrorDetailsContent.Height = maxWidth + VSCROLLBAR_LARGE_CHANGE;
            else
                pnlErrorDetailsContent.Height = splitPanelDetails.Height;

            // This is how far the content overflows the viewport. It is 0 when the content fits,
            // because the content height is then set equal to the viewport height.
            int maximum = pnlErrorDetailsContent.Height - splitPanelDetails.Height;

            // The check uses the old Value, before Maximum shrinks, to see whether the thumb now
            // lies past the new end.
            if (vScrollBarErrorDetails.Value > maximum)
            {
                updateScrollValue = true;
            }

            vScrollBarErrorDetails.Maximum = maximum;

            if (updateScrollValue)
            {
                vScrollBarErrorDetails.PerformSmallIncrement(1);
            }

            int error_detail_width = 0;

            // Equal heights mean the content fits (set just above), so the scrollbar is hidden and
            // the content takes the full width.
            if (splitPanelDetails.Height == pnlErrorDetailsContent.Height)
            {
                vScrollBarErrorDetails.Visible = false;
            }
            else
            {
                vScrollBarErrorDetails.Visible = true;
                error_detail_width = vScrollBarErrorDetails.Width;
            }

            pnlErrorDetailsContent.Width = splitPanelDetails.Width - error_detail_width;
            // The no-error label stays centred in the content panel whenever the size changes.
            lblNoError.Location = new System.Drawing.Point((pnlErrorDetailsContent.Width - lblNoError.Width) / 2, (pnlErrorDetailsContent.Height - lblNoError.Height) / 2);
        }

        #endregion

        #region Nested classes

        #region CBlockError

        public class CBlockError
        {
            public int ID { get; set; }

            public int ParentID { get; set; }

            public CSymbolGridItemTia Symbol { get; set; }

            public string SymbolName { get; set; }

            public string TagName { get; set; }

            public string ErrorPreview { get; set; }

            /// <summary>
            /// This instance is only used inside expressions to obtain property names for the grid
            /// columns.
            /// </summary>
            public static readonly CBlockError dummy = new CBlockError();
        }

        #endregion

        #region ErrorDetailView

        /// <summary>
        /// This class contains all informations for one collapsible error panel.
        /// </summary>
        private class CErrorDetailView
        {
            #region Public properties

            public RadCollapsiblePanel CollapsiblePanel { get; set; } = new RadCollapsiblePanel();

            public RadLabel ClientErrorLabel { get; set; } = new RadLabel();

            public RadLabel ServerErrorLabel { get; set; } = new RadLabel();

            public RadLabel EdaErrorLabel { get; set; } = new RadLabel();

            #endregion
        }
        #endregion

        #endregion
    }
}
