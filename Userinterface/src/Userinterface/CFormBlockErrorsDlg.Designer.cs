namespace Userinterface
{
    partial class CFormBlockErrorsDlg
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormBlockErrorsDlg));
            this.lblErrorMessage = new Telerik.WinControls.UI.RadLabel();
            this.btnShowErrors = new Telerik.WinControls.UI.RadButton();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblErrorMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblErrorMessage
            // 
            resources.ApplyResources(this.lblErrorMessage, "lblErrorMessage");
            this.lblErrorMessage.Name = "lblErrorMessage";
            // 
            // btnShowErrors
            // 
            resources.ApplyResources(this.btnShowErrors, "btnShowErrors");
            this.btnShowErrors.Name = "btnShowErrors";
            this.btnShowErrors.Click += new System.EventHandler(this.btnShowErrors_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // CFormBlockErrorsDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnShowErrors);
            this.Controls.Add(this.lblErrorMessage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFormBlockErrorsDlg";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.lblErrorMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel lblErrorMessage;
        private Telerik.WinControls.UI.RadButton btnShowErrors;
        private Telerik.WinControls.UI.RadButton btnOk;
    }
}
