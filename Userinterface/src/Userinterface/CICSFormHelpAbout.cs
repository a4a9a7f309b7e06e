using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// Base of the about box (CFormHelpAbout): the panel CFormMain hosts on the help page, the
    /// product picture the derived form sets, and the program's name and version over it.
    /// </summary>
    public class CICSFormHelpAbout : RadForm
    {
        internal RadPanel pnlBase;
        protected PictureBox pbLogo;
        private RadLabel lblProduct;
        private RadLabel lblVersion;

        public CICSFormHelpAbout()
        {
            pnlBase = new RadPanel();
            pbLogo = new PictureBox();
            lblProduct = new RadLabel();
            lblVersion = new RadLabel();

            pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            lblProduct.Location = new Point(12, 12);
            lblProduct.Font = new Font("Arial", 12F, FontStyle.Bold);
            lblProduct.AutoSize = true;
            lblVersion.Location = new Point(12, 40);
            lblVersion.AutoSize = true;

            pnlBase.Controls.Add(lblProduct);
            pnlBase.Controls.Add(lblVersion);
            pnlBase.Controls.Add(pbLogo);
            Controls.Add(pnlBase);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Initialize();
        }

        /// <summary>
        /// Fills the texts from the program's assembly.
        /// </summary>
        public void Initialize()
        {
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = string.Format("Version {0} {1}", Assembly.GetExecutingAssembly().GetName().Version, GlobalVars.VersionExtension);
        }
    }

    // Resource class for the about picture; the image is a blank placeholder (Resources/Blank.png).
    internal class IconsFormHelpAbout
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static Bitmap HelpPicture_S7A
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Userinterface.IconsFormHelpAbout", typeof(IconsFormHelpAbout).Assembly);
                return (Bitmap)resourceMan.GetObject("HelpPicture_S7A");
            }
        }
    }
}
