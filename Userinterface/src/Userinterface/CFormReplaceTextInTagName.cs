/*
 * Builds a fixed-size dialog in code with a search box and a replace box. OK and Cancel close it
 * through their DialogResult, and Enter and Escape press them as the accept and cancel buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// Asks for a text to search for in the iFIX tag names and the text that replaces it. The
    /// TIA data block form applies the replacement when the dialog closes with OK.
    /// </summary>
    public class CFormReplaceTextInTagName : RadForm
    {
        internal RadTextBox txtSearch;
        internal RadTextBox txtReplace;
        private RadLabel lblSearch;
        private RadLabel lblReplace;
        private RadButton btnOk;
        private RadButton btnCancel;

        public CFormReplaceTextInTagName()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblSearch = new RadLabel { Text = "Search for:", Location = new Point(12, 15), AutoSize = true };
            txtSearch = new RadTextBox { Name = "txtSearch", Location = new Point(110, 12), Size = new Size(260, 20) };
            lblReplace = new RadLabel { Text = "Replace with:", Location = new Point(12, 45), AutoSize = true };
            txtReplace = new RadTextBox { Name = "txtReplace", Location = new Point(110, 42), Size = new Size(260, 20) };
            btnOk = new RadButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(214, 80), Size = new Size(75, 24) };
            btnCancel = new RadButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(295, 80), Size = new Size(75, 24) };

            SuspendLayout();
            Controls.Add(lblSearch);
            Controls.Add(txtSearch);
            Controls.Add(lblReplace);
            Controls.Add(txtReplace);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 116);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CFormReplaceTextInTagName";
            Text = "Replace Text in Tag Names";
            ResumeLayout(false);
        }
    }
}
