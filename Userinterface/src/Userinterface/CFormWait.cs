/*
 * A small top-most wait box centered over the main form. It shows a message, and optionally a
 * spinning ring indicator and a Close button. The constructor builds the controls, styles them,
 * picks the layout from the two flags and then starts the animation. Callers can replace the text
 * while the box is open through WaitMessageText. The button only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Userinterface.Properties;

namespace Userinterface
{
	public partial class CFormWait : Telerik.WinControls.UI.RadForm
	{
		CFormMain parentForm = null;

		RadLabel radLabel1;
		RadWaitingBar radWaitingBar1;
		LineRingWaitingBarIndicatorElement lineRingWaitingBarIndicatorElement1;
		RadPanel radPanel1;
		protected RadButton btnOk;

		public CFormWait(CFormMain _parentForm, string szText, bool showWaitBar, bool showButton)
		{
			parentForm = _parentForm;

			this.InitializeComponent();

			TopMost = true;

			this.radPanel1.Text = string.Empty;
			this.radPanel1.PanelElement.PanelFill.BackColor = ColorTranslator.FromHtml("#F1F0C2");
			this.radPanel1.PanelElement.PanelFill.NumberOfColors = 1;

			this.radLabel1.RootElement.BackColor = Color.Transparent;
			this.radLabel1.ForeColor = ColorTranslator.FromHtml("#336699");
			this.radLabel1.Font = new Font("Arial", 9, FontStyle.Bold);
			this.radLabel1.Text = szText;

			// With the bar shown, the label docks right and the 70-pixel bar takes the left side;
			// without it, the label fills the panel.
			if (showWaitBar)
			{
				radLabel1.Dock = DockStyle.Right;
				radWaitingBar1.Visible = true;
			}
			else
			{
				radLabel1.Dock = DockStyle.Fill;
				radWaitingBar1.Visible = false;
			}

			if (showButton)
			{
				btnOk.Visible = true;
				// Keeps the button 5 pixels above the bottom edge. For example, a height of 71 and
				// a button 27 high give Top = 39.
				btnOk.Top = this.Height - btnOk.Height - 5;
			}
			else
			{
				btnOk.Visible = false;
			}

			this.radWaitingBar1.RootElement.BackColor = Color.Transparent;
			this.radWaitingBar1.ShowText = false;

			this.TopMost = true;
			this.StartPosition = FormStartPosition.Manual;
			// Position this Form in the middle of the parent Form
			this.Left = parentForm.Left + parentForm.Width / 2 - this.Width / 2;
			// For example, a parent at Top 50 with Height 600 and a box 71 high gives Top = 50 +
			// 300 - 35 = 315.
			this.Top = parentForm.Top + parentForm.Height / 2 - this.Height / 2;

			this.lineRingWaitingBarIndicatorElement1.ElementCount = 25;

			// Overrides the designer's speed of 50.
			this.radWaitingBar1.WaitingSpeed = 25;
			this.radWaitingBar1.StartWaiting();
		}

		public string WaitMessageText
		{
			get
			{
				return this.radLabel1.Text;
			}

			set
			{
				this.radLabel1.Text = value;
			}
		}

		private void FormWait_Shown(object sender, EventArgs e)
		{
			// Reasserted once the form is visible, so the box stays above other top-most windows
			// shown after it was created.
			this.TopMost = true;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
			this.lineRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.LineRingWaitingBarIndicatorElement();
			this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
			this.btnOk = new Telerik.WinControls.UI.RadButton();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
			this.radPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// radLabel1
			// 
			this.radLabel1.AutoSize = false;
			this.radLabel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.radLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radLabel1.Location = new System.Drawing.Point(83, 0);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.Size = new System.Drawing.Size(330, 71);
			this.radLabel1.TabIndex = 1;
			this.radLabel1.Text = "radLabel1";
			this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// radWaitingBar1
			// 
			this.radWaitingBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.radWaitingBar1.Location = new System.Drawing.Point(0, 0);
			this.radWaitingBar1.Name = "radWaitingBar1";
			this.radWaitingBar1.Size = new System.Drawing.Size(70, 71);
			this.radWaitingBar1.TabIndex = 2;
			this.radWaitingBar1.Text = "radWaitingBar1";
			this.radWaitingBar1.WaitingIndicators.Add(this.lineRingWaitingBarIndicatorElement1);
			this.radWaitingBar1.WaitingSpeed = 50;
			this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.Blocks;
			// 
			// lineRingWaitingBarIndicatorElement1
			// 
			this.lineRingWaitingBarIndicatorElement1.Name = "lineRingWaitingBarIndicatorElement1";
			// 
			// radPanel1
			// 
			this.radPanel1.Controls.Add(this.btnOk);
			this.radPanel1.Controls.Add(this.radWaitingBar1);
			this.radPanel1.Controls.Add(this.radLabel1);
			this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radPanel1.Location = new System.Drawing.Point(0, 0);
			this.radPanel1.Name = "radPanel1";
			this.radPanel1.Size = new System.Drawing.Size(413, 71);
			this.radPanel1.TabIndex = 3;
			this.radPanel1.Text = "radPanel1";
			// 
			// btnOk
			// 
			this.btnOk.Font = new System.Drawing.Font("Arial", 9F);
			this.btnOk.Location = new System.Drawing.Point(178, 55);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(71, 27);
			this.btnOk.TabIndex = 43;
			this.btnOk.Text = "Close";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// CFormWait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(413, 71);
			this.Controls.Add(this.radPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWait";
			this.RootElement.ApplyShapeToControl = true;
			this.ShowInTaskbar = false;
			this.Text = "";
			this.Shown += new System.EventHandler(this.FormWait_Shown);
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
			this.radPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
