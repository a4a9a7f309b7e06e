/*
 * Reports how many blocks failed out of a total and lets the user either run a caller-supplied
 * callback to open the errors or just close the dialog.
 */
using System;
using S7AUserinterface;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public partial class CFormBlockErrorsDlg : RadForm
    {
        private Action openErrorsAction;

        public CFormBlockErrorsDlg(int numberBlocks, int numberBlockErrorsAction, Action openErrorsAction)
        {
            InitializeComponent();
            this.ApplyRadMessageBoxTheme();

            this.openErrorsAction = openErrorsAction;

            // The label's resource text is a format string: {0} gets numberBlockErrorsAction and
            // {1} gets numberBlocks.
            this.lblErrorMessage.Text = string.Format(this.lblErrorMessage.Text,
                                                      numberBlockErrorsAction,
                                                      numberBlocks);
        }

        private void btnShowErrors_Click(object sender, EventArgs e)
        {
            // The callback runs while this dialog is still open, and only then is it closed.
            openErrorsAction();

            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
