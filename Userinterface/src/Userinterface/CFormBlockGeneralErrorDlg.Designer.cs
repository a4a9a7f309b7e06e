namespace Userinterface
{
    partial class CFormBlockGeneralErrorDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormBlockGeneralErrorDlg));
            this.collapsiblePanelErrorTemp = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblClientErrorHeaderTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblClientErrorTextTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblEdaErrorTextTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblServerErrorHeaderTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblEdaErrorHeaderTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblServerErrorTextTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblGeneralErrorMessage = new Telerik.WinControls.UI.RadLabel();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelErrorTemp)).BeginInit();
            this.collapsiblePanelErrorTemp.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorHeaderTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorTextTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorTextTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorHeaderTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorHeaderTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorTextTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneralErrorMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanelErrorTemp
            // 
            this.collapsiblePanelErrorTemp.AnimationFrames = 0;
            this.collapsiblePanelErrorTemp.AnimationInterval = 0;
            resources.ApplyResources(this.collapsiblePanelErrorTemp, "collapsiblePanelErrorTemp");
            this.collapsiblePanelErrorTemp.Name = "collapsiblePanelErrorTemp";
            this.collapsiblePanelErrorTemp.OwnerBoundsCache = new System.Drawing.Rectangle(12, 36, 444, 143);
            // 
            // collapsiblePanelErrorTemp.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelErrorTemp.PanelContainer, "collapsiblePanelErrorTemp.PanelContainer");
            this.collapsiblePanelErrorTemp.PanelContainer.Controls.Add(this.lblClientErrorHeaderTemp);
            this.collapsiblePanelErrorTemp.PanelContainer.Controls.Add(this.lblClientErrorTextTemp);
            this.collapsiblePanelErrorTemp.PanelContainer.Controls.Add(this.lblEdaErrorTextTemp);
            this.collapsiblePanelErrorTemp.PanelContainer.Controls.Add(this.lblServerErrorHeaderTemp);
            this.collapsiblePanelErrorTemp.PanelContainer.Controls.Add(this.lblEdaErrorHeaderTemp);
            this.collapsiblePanelErrorTemp.PanelContainer.Controls.Add(this.lblServerErrorTextTemp);
            this.collapsiblePanelErrorTemp.ShowHeaderLine = false;
            this.collapsiblePanelErrorTemp.Expanded += new System.EventHandler(this.collapsiblePanel_ExpanderChanged);
            this.collapsiblePanelErrorTemp.Collapsed += new System.EventHandler(this.collapsiblePanel_ExpanderChanged);
            // 
            // lblClientErrorHeaderTemp
            // 
            resources.ApplyResources(this.lblClientErrorHeaderTemp, "lblClientErrorHeaderTemp");
            this.lblClientErrorHeaderTemp.Name = "lblClientErrorHeaderTemp";
            // 
            // lblClientErrorTextTemp
            // 
            resources.ApplyResources(this.lblClientErrorTextTemp, "lblClientErrorTextTemp");
            this.lblClientErrorTextTemp.Name = "lblClientErrorTextTemp";
            // 
            // lblEdaErrorTextTemp
            // 
            resources.ApplyResources(this.lblEdaErrorTextTemp, "lblEdaErrorTextTemp");
            this.lblEdaErrorTextTemp.Name = "lblEdaErrorTextTemp";
            // 
            // lblServerErrorHeaderTemp
            // 
            resources.ApplyResources(this.lblServerErrorHeaderTemp, "lblServerErrorHeaderTemp");
            this.lblServerErrorHeaderTemp.Name = "lblServerErrorHeaderTemp";
            // 
            // lblEdaErrorHeaderTemp
            // 
            resources.ApplyResources(this.lblEdaErrorHeaderTemp, "lblEdaErrorHeaderTemp");
            this.lblEdaErrorHeaderTemp.Name = "lblEdaErrorHeaderTemp";
            // 
            // lblServerErrorTextTemp
            // 
            resources.ApplyResources(this.lblServerErrorTextTemp, "lblServerErrorTextTemp");
            this.lblServerErrorTextTemp.Name = "lblServerErrorTextTemp";
            // 
            // lblGeneralErrorMessage
            // 
            resources.ApplyResources(this.lblGeneralErrorMessage, "lblGeneralErrorMessage");
            this.lblGeneralErrorMessage.Name = "lblGeneralErrorMessage";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // CFormBlockGeneralErrorDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.collapsiblePanelErrorTemp);
            this.Controls.Add(this.lblGeneralErrorMessage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFormBlockGeneralErrorDlg";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.SizeChanged += new System.EventHandler(this.CFormSymbolGenGeneralErrorDlg_SizeChanged);
            this.collapsiblePanelErrorTemp.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelErrorTemp.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelErrorTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorHeaderTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorTextTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorTextTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorHeaderTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorHeaderTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorTextTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneralErrorMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadLabel lblGeneralErrorMessage;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelErrorTemp;
        private Telerik.WinControls.UI.RadLabel lblClientErrorHeaderTemp;
        private Telerik.WinControls.UI.RadLabel lblClientErrorTextTemp;
        private Telerik.WinControls.UI.RadLabel lblEdaErrorTextTemp;
        private Telerik.WinControls.UI.RadLabel lblServerErrorHeaderTemp;
        private Telerik.WinControls.UI.RadLabel lblEdaErrorHeaderTemp;
        private Telerik.WinControls.UI.RadLabel lblServerErrorTextTemp;
        private Telerik.WinControls.UI.RadButton btnOk;
    }
}
