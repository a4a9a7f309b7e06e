/*
 * Shows the outcome of a CSV export in a small dialog. The constructor takes a success flag and an
 * error text, then sets the label, the icon and whether the error box is shown. Closing with the
 * OK button hands DialogResult.OK back to whoever opened the form.
 */
using Telerik.WinControls.UI;
using System;
using Telerik.WinControls;
using S7AUserinterface.Properties;

namespace S7AUserinterface.DatablockForms
{
    public partial class CS7AFormDataBlockCfg_TIA_CSV_Export_Status : RadForm
    {
        public CS7AFormDataBlockCfg_TIA_CSV_Export_Status(bool successful, string errorInfo)
        {
            InitializeComponent();

            FormElement.Border.ForeColor = FormElement.TitleBar.FillPrimitive.BackColor;
            FormElement.Border.Width = 3;
            ControlWidthAdjustment();

            if (successful)
            {
                lblResult.Text = Strings.Msg_ExportCompletedSuccessfully;
                pictureBoxResult.Image = (IconsFormDataBlockCfg_TIA_CSV_Export_Status.OK);
                txtBoxErrorInfo.Visible = false;
            }
            else
            {
                lblResult.Text = Strings.Msg_ExportFailed;
                pictureBoxResult.Image = (IconsFormDataBlockCfg_TIA_CSV_Export_Status.Error);
                // On failure, the form and the multiline error box both grow by 40 pixels so the
                // error text has room. On success, the box stays hidden at its designer height.
                this.Height += 40;
                txtBoxErrorInfo.Height += 40;
                txtBoxErrorInfo.Visible = true;
                txtBoxErrorInfo.Text = errorInfo;
            }
            // A button with DialogResult set closes a ShowDialog call with OK, and btnOK_Click
            // also copies the value to the form.
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void ControlWidthAdjustment()
        {
        }

        private void CS7AFormDataBlockCfg_TIA_CSV_Export__Status_Resize(object sender, EventArgs e)
        {
            ControlWidthAdjustment();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting the form's DialogResult ends ShowDialog and returns OK to the caller.
            this.DialogResult = btnOK.DialogResult;
        }
    }
}
