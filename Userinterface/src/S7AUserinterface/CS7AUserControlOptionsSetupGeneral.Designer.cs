namespace S7AUserinterface
{
    partial class CS7AUserControlOptionsSetupGeneral
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel lblFixBlockGenOptions;
        private Telerik.WinControls.UI.RadLabel lblOptioniFixBlockGen;
        private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchOptioniFixBlockGen;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlOptionsSetupGeneral));
            this.lblFixBlockGenOptions = new Telerik.WinControls.UI.RadLabel();
            this.lblOptioniFixBlockGen = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchOptioniFixBlockGen = new Telerik.WinControls.UI.RadToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFixBlockGenOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOptioniFixBlockGen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOptioniFixBlockGen)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // btnSaveAndRestart
            // 
            resources.ApplyResources(this.btnSaveAndRestart, "btnSaveAndRestart");
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.Add(this.toggleSwitchOptioniFixBlockGen);
            this.pnlBase.Controls.Add(this.lblOptioniFixBlockGen);
            this.pnlBase.Controls.Add(this.lblFixBlockGenOptions);
            this.pnlBase.Controls.SetChildIndex(this.btnSave, 0);
            this.pnlBase.Controls.SetChildIndex(this.btnSaveAndRestart, 0);
            this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblFixBlockGenOptions, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblOptioniFixBlockGen, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchOptioniFixBlockGen, 0);
            // 
            // gbColorSample
            // 
            resources.ApplyResources(this.gbColorSample, "gbColorSample");
            // 
            // lblFixBlockGenOptions
            // 
            resources.ApplyResources(this.lblFixBlockGenOptions, "lblFixBlockGenOptions");
            this.lblFixBlockGenOptions.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblFixBlockGenOptions.Name = "lblFixBlockGenOptions";
            // 
            // lblOptioniFixBlockGen
            // 
            resources.ApplyResources(this.lblOptioniFixBlockGen, "lblOptioniFixBlockGen");
            this.lblOptioniFixBlockGen.Name = "lblOptioniFixBlockGen";
            // 
            // toggleSwitchOptioniFixBlockGen
            // 
            resources.ApplyResources(this.toggleSwitchOptioniFixBlockGen, "toggleSwitchOptioniFixBlockGen");
            this.toggleSwitchOptioniFixBlockGen.Name = "toggleSwitchOptioniFixBlockGen";
            this.toggleSwitchOptioniFixBlockGen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchOptioniFixBlockGen_ValueChanging);
            // 
            // CS7AUserControlOptionsSetupGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AUserControlOptionsSetupGeneral";
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFixBlockGenOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOptioniFixBlockGen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchOptioniFixBlockGen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
