namespace EvraBex
{
    partial class CUserControlOptionsBase
    {
        public Telerik.WinControls.UI.RadPanel pnlBase;
        protected Telerik.WinControls.UI.RadGroupBox gbColorSample;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlBase = new Telerik.WinControls.UI.RadPanel();
            this.gbColorSample = new Telerik.WinControls.UI.RadGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gbColorSample);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(707, 685);
            this.pnlBase.TabIndex = 43;
            // 
            // gbColorSample
            // 
            this.gbColorSample.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbColorSample.HeaderText = "dedededd";
            this.gbColorSample.Location = new System.Drawing.Point(3, 3);
            this.gbColorSample.Name = "gbColorSample";
            this.gbColorSample.Size = new System.Drawing.Size(0, 0);
            this.gbColorSample.TabIndex = 43;
            this.gbColorSample.TabStop = false;
            this.gbColorSample.Text = "dedededd";
            // 
            // CUserControlOptionsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBase);
            this.Name = "CUserControlOptionsBase";
            this.Size = new System.Drawing.Size(707, 685);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
