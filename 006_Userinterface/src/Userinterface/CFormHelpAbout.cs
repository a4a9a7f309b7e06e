using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// The about box: the product picture, the program's name and its version with the
    /// pre-release extension. CFormMain shows it as a dialog, or hosts its pnlBase in the help
    /// page of the backstage view.
    /// </summary>
    public class CFormHelpAbout : RadForm
    {
        internal RadPanel pnlBase;
        private PictureBox pbLogo;
        private RadLabel lblProduct;
        private RadLabel lblVersion;

        public CFormHelpAbout()
        {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Fills the texts from the program's assembly.
        /// </summary>
        public void Initialize()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = string.Format("Version {0} {1}", assembly.GetName().Version, GlobalVars.VersionExtension);
        }

        private void InitializeComponent()
        {
            pnlBase = new RadPanel();
            pbLogo = new PictureBox();
            lblProduct = new RadLabel();
            lblVersion = new RadLabel();
            SuspendLayout();

            pbLogo.Image = IconsFormSplash.SplashPicture_S7A;
            pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLogo.Location = new Point(0, 0);
            pbLogo.Size = new Size(626, 432);

            lblProduct.Location = new Point(12, 444);
            lblProduct.Font = new Font("Arial", 12F, FontStyle.Bold);
            lblProduct.AutoSize = true;

            lblVersion.Location = new Point(12, 474);
            lblVersion.AutoSize = true;

            pnlBase.Dock = DockStyle.Fill;
            pnlBase.Size = new Size(626, 520);
            pnlBase.Controls.Add(pbLogo);
            pnlBase.Controls.Add(lblProduct);
            pnlBase.Controls.Add(lblVersion);

            ClientSize = new Size(626, 520);
            Controls.Add(pnlBase);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CFormHelpAbout";
            Text = "About";
            ResumeLayout(false);
        }
    }
}
