/*
 * Shows a general error message over a collapsible detail panel built from a CClientError chain:
 * the client text always, then server and EDA texts when those layers report a non-OK status. The
 * constructor fills the labels and derives the panel's expanded height from the bottom of the last
 * section shown. HeightChanged places the OK button under the panel and resizes the form. It runs
 * once with the fixed collapsed height, and again on every expand or collapse with the panel's
 * current height. A size-change handler keeps the button horizontally centred.
 */
using System;
using System.Drawing;
using S7AUserinterface;
using JalveRia;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public partial class CFormBlockGeneralErrorDlg : RadForm
    {
        /// <summary>
        /// Used as the panel height for the first layout, matching IsExpanded being set false in
        /// the constructor.
        /// </summary>
        private const int COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT = 21;

        public CFormBlockGeneralErrorDlg(string message,
                                          CClientError clientError)
        {
            InitializeComponent();
            this.ApplyRadMessageBoxTheme();

            this.lblGeneralErrorMessage.Text = message;
            this.collapsiblePanelErrorTemp.HeaderText = clientError.UserErrorText;
            this.collapsiblePanelErrorTemp.ControlsContainer.PanelElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.collapsiblePanelErrorTemp.IsExpanded = false;

            this.lblClientErrorTextTemp.Text = clientError.ErrorText;
            // Each later section that becomes visible replaces this with its own bottom edge.
            int panelMaxHeight = this.lblClientErrorTextTemp.Location.Y +
                                 this.lblClientErrorTextTemp.Size.Height;

            var serverError = clientError.LowerLayer as CServerError;
            if (serverError != null &&
                serverError.Status != EBaseStatusCode.OK)
            {
                this.lblServerErrorTextTemp.Text = serverError.ErrorText;
                this.lblServerErrorHeaderTemp.Visible = true;
                this.lblServerErrorTextTemp.Visible = true;
                panelMaxHeight = this.lblServerErrorTextTemp.Location.Y +
                                 this.lblServerErrorTextTemp.Height;
            }

            // EDA details are read only from beneath a server error, but they are shown even when
            // the server section stays hidden because its status is OK.
            var edaError = serverError != null ? serverError.LowerLayer as CEdaError : null;
            if (edaError != null &&
                edaError.Status != EBaseStatusCode.OK)
            {
                this.lblEdaErrorTextTemp.Text = edaError.ErrorText;
                this.lblEdaErrorHeaderTemp.Visible = true;
                this.lblEdaErrorTextTemp.Visible = true;
                panelMaxHeight = this.lblEdaErrorHeaderTemp.Location.Y +
                                 this.lblEdaErrorHeaderTemp.Size.Height;
            }

            // The expanded height is the last bottom edge plus 28, so a bottom edge at 120 gives a
            // 148-pixel panel.
            this.collapsiblePanelErrorTemp.Size = new Size(9999, panelMaxHeight + 28);
            this.HeightChanged(COLLAPSIBLE_PANEL_COLLAPSED_HEIGHT);
        }

        private void CFormSymbolGenGeneralErrorDlg_SizeChanged(object sender, EventArgs e)
        {
            // Centres the button and keeps its y: a form width of 400 and a button width of 100
            // put it at x 150.
            this.btnOk.Location = new Point(this.Width / 2 - this.btnOk.Width / 2,
                                            this.btnOk.Location.Y);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void collapsiblePanel_ExpanderChanged(object sender, EventArgs e)
        {
            // Both Expanded and Collapsed arrive here, so the panel's current Height drives the
            // relayout either way.
            this.HeightChanged(this.collapsiblePanelErrorTemp.Height);
        }

        /// <summary>
        /// The button sits 10 pixels under the panel and the form ends 40 pixels below the button.
        /// With the panel at y 36 and height 21, the button goes to y 67; a 24-pixel button then
        /// makes the form 131 high.
        /// </summary>
        private void HeightChanged(int collapsiblePanelHeight)
        {
            this.btnOk.Location = new Point(this.btnOk.Location.X,
                                            this.collapsiblePanelErrorTemp.Location.Y +
                                            collapsiblePanelHeight + 10);
            this.Height = this.btnOk.Location.Y +
                          this.btnOk.Height + 40;
        }
    }
}
