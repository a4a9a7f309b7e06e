/*
 * Shows a borderless shaped splash window, centered on the screen. After the designer code runs, a
 * picture box is added that stretches the splash image over the whole client area.
 */
using System.Drawing;
using System.Windows.Forms;

using EvraBex;

using Userinterface.Properties;

namespace Userinterface
{
   public partial class CFormSplash : Telerik.WinControls.UI.ShapedForm
   {
		#region Konstruktoren und Destruktor

		public CFormSplash()
		{
			InitializeComponent();
			PictureBox picSplash = new PictureBox();
			picSplash.Image = IconsFormSplash.SplashPicture_S7A;
			picSplash.SizeMode = PictureBoxSizeMode.StretchImage;
			picSplash.Dock = DockStyle.Fill;
			this.Controls.Add(picSplash);

			this.StartPosition = FormStartPosition.CenterScreen;
		}

		#endregion


		#region Weitere Methoden
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}
