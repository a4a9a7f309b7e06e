namespace S7AUserinterface.DatablockForms
{
    partial class CS7AFormDataBlockCfg_TIA_CSV_Export_Status
    {
        private Telerik.WinControls.UI.RadButton btnOK;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel pnlUpper;
        private Telerik.WinControls.UI.RadPanel pnlLower;
        private Telerik.WinControls.UI.RadLabel lblResult;
        private Telerik.WinControls.UI.RadPictureBox pictureBoxResult;
        private Telerik.WinControls.UI.RadTextBoxControl txtBoxErrorInfo;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_TIA_CSV_Export_Status));
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.pnlUpper = new Telerik.WinControls.UI.RadPanel();
            this.txtBoxErrorInfo = new Telerik.WinControls.UI.RadTextBoxControl();
            this.lblResult = new Telerik.WinControls.UI.RadLabel();
            this.pictureBoxResult = new Telerik.WinControls.UI.RadPictureBox();
            this.pnlLower = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpper)).BeginInit();
            this.pnlUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxErrorInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLower)).BeginInit();
            this.pnlLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // radPanel1
            // 
            resources.ApplyResources(this.radPanel1, "radPanel1");
            this.radPanel1.Name = "radPanel1";
            // 
            // pnlUpper
            // 
            resources.ApplyResources(this.pnlUpper, "pnlUpper");
            this.pnlUpper.Controls.Add(this.txtBoxErrorInfo);
            this.pnlUpper.Controls.Add(this.lblResult);
            this.pnlUpper.Controls.Add(this.pictureBoxResult);
            this.pnlUpper.Name = "pnlUpper";
            // 
            // txtBoxErrorInfo
            // 
            resources.ApplyResources(this.txtBoxErrorInfo, "txtBoxErrorInfo");
            this.txtBoxErrorInfo.Multiline = true;
            this.txtBoxErrorInfo.Name = "txtBoxErrorInfo";
            // 
            // lblResult
            // 
            resources.ApplyResources(this.lblResult, "lblResult");
            this.lblResult.Name = "lblResult";
            // 
            // pictureBoxResult
            // 
            resources.ApplyResources(this.pictureBoxResult, "pictureBoxResult");
            this.pictureBoxResult.Image = IconsFormDataBlockCfg_TIA_CSV_Export_Status.OK;
            this.pictureBoxResult.Name = "pictureBoxResult";
            // 
            // pnlLower
            // 
            resources.ApplyResources(this.pnlLower, "pnlLower");
            this.pnlLower.Controls.Add(this.btnOK);
            this.pnlLower.Name = "pnlLower";
            // 
            // CS7AFormDataBlockCfg_TIA_CSV_Export_Status
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlLower);
            this.Controls.Add(this.pnlUpper);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CS7AFormDataBlockCfg_TIA_CSV_Export_Status";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Resize += new System.EventHandler(this.CS7AFormDataBlockCfg_TIA_CSV_Export__Status_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUpper)).EndInit();
            this.pnlUpper.ResumeLayout(false);
            this.pnlUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxErrorInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLower)).EndInit();
            this.pnlLower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
