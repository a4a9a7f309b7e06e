using Telerik.WinControls.UI;
using Userinterface.Properties;

namespace Userinterface
{
    partial class CFormTagNamePrefix
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormTagNamePrefix));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.txtTagNamePrefix = new Telerik.WinControls.UI.RadTextBox();
            this.lblTagNamePrefix = new Telerik.WinControls.UI.RadLabel();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.cbIgnoreFirstLevel = new Telerik.WinControls.UI.RadCheckBox();
            this.gridViewReplace = new Telerik.WinControls.UI.RadGridView();
            this.lblReplace = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagNamePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTagNamePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIgnoreFirstLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTagNamePrefix
            // 
            resources.ApplyResources(this.txtTagNamePrefix, "txtTagNamePrefix");
            this.txtTagNamePrefix.Name = "txtTagNamePrefix";
            // 
            // lblTagNamePrefix
            // 
            resources.ApplyResources(this.lblTagNamePrefix, "lblTagNamePrefix");
            this.lblTagNamePrefix.Name = "lblTagNamePrefix";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbIgnoreFirstLevel
            // 
            resources.ApplyResources(this.cbIgnoreFirstLevel, "cbIgnoreFirstLevel");
            this.cbIgnoreFirstLevel.Name = "cbIgnoreFirstLevel";
            // 
            // gridViewReplace
            // 
            resources.ApplyResources(this.gridViewReplace, "gridViewReplace");
            // 
            // 
            // 
            this.gridViewReplace.MasterTemplate.AllowAddNewRow = false;
            this.gridViewReplace.MasterTemplate.AllowDeleteRow = false;
            this.gridViewReplace.MasterTemplate.AutoGenerateColumns = false;
            this.gridViewReplace.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridViewReplace.MasterTemplate.EnableGrouping = false;
            this.gridViewReplace.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewReplace.Name = "gridViewReplace";
            this.gridViewReplace.ContextMenuOpening += new ContextMenuOpeningEventHandler(this.gridViewReplace_ContextMenuOpening);
            // 
            // lblReplace
            // 
            resources.ApplyResources(this.lblReplace, "lblReplace");
            this.lblReplace.Name = "lblReplace";
            // 
            // CFormTagNamePrefix
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblReplace);
            this.Controls.Add(this.gridViewReplace);
            this.Controls.Add(this.cbIgnoreFirstLevel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblTagNamePrefix);
            this.Controls.Add(this.txtTagNamePrefix);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CFormTagNamePrefix";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.txtTagNamePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTagNamePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIgnoreFirstLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public RadTextBox txtTagNamePrefix;
        public RadCheckBox cbIgnoreFirstLevel;
        private RadLabel lblTagNamePrefix;
        private RadButton btnOk;
        private RadGridView gridViewReplace;
        private RadLabel lblReplace;
    }
}
