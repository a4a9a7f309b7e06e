/*
 * Configures the shared Help About form for S7A by sizing the base panel and logo to 626 by 574
 * and showing the S7A help picture. Layout is suspended until all the properties are set.
 */
using System.ComponentModel;

namespace Userinterface
{
    /// <summary>
    /// S7A Help About form.
    /// </summary>
    public class CFormHelpAbout : CICSFormHelpAbout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CFormHelpAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when disposing explicitly and one exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal always runs.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)pnlBase).BeginInit();
            pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            //
            // pnlBase
            //
            pnlBase.Size = new System.Drawing.Size(626, 574);
            //
            // pbLogo
            //
            pbLogo.Image = IconsFormHelpAbout.HelpPicture_S7A;
            pbLogo.Size = new System.Drawing.Size(626, 574);
            //
            // FormHelpAbout
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(626, 582);
            Name = "CS7AFormHelpAbout";
            RootElement.ApplyShapeToControl = true;
            Text = "FormHelpAbout";
            ((System.ComponentModel.ISupportInitialize)pnlBase).EndInit();
            pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
