namespace S7AUserinterface
{
    partial class CFormBlockErrorList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormBlockErrorList));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.collapsiblePanelErrorTemp = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblClientErrorHeaderTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblClientErrorTextTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblEdaErrorTextTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblServerErrorHeaderTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblEdaErrorHeaderTemp = new Telerik.WinControls.UI.RadLabel();
            this.lblServerErrorTextTemp = new Telerik.WinControls.UI.RadLabel();
            this.gridView = new Telerik.WinControls.UI.RadGridView();
            this.vScrollBarErrorDetails = new Telerik.WinControls.UI.RadVScrollBar();
            this.pnlErrorDetailsContent = new Telerik.WinControls.UI.RadPanel();
            this.lblDetailsHeader = new Telerik.WinControls.UI.RadLabel();
            this.lblNoError = new Telerik.WinControls.UI.RadLabel();
            this.splitContainerBlockErrors = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelGridView = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanelDetails = new Telerik.WinControls.UI.SplitPanel();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelErrorTemp)).BeginInit();
            this.collapsiblePanelErrorTemp.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorHeaderTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorTextTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorTextTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorHeaderTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorHeaderTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorTextTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vScrollBarErrorDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDetailsContent)).BeginInit();
            this.pnlErrorDetailsContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDetailsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBlockErrors)).BeginInit();
            this.splitContainerBlockErrors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelGridView)).BeginInit();
            this.splitPanelGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelDetails)).BeginInit();
            this.splitPanelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanelErrorTemp
            // 
            this.collapsiblePanelErrorTemp.AnimationFrames = 0;
            this.collapsiblePanelErrorTemp.AnimationInterval = 0;
            resources.ApplyResources(this.collapsiblePanelErrorTemp, "collapsiblePanelErrorTemp");
            this.collapsiblePanelErrorTemp.Name = "collapsiblePanelErrorTemp";
            this.collapsiblePanelErrorTemp.OwnerBoundsCache = new System.Drawing.Rectangle(3, 32, 510, 146);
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
            // gridView
            // 
            this.gridView.AutoSizeRows = true;
            resources.ApplyResources(this.gridView, "gridView");
            // 
            // 
            // 
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.AllowCellContextMenu = false;
            this.gridView.MasterTemplate.AllowColumnChooser = false;
            this.gridView.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridView.MasterTemplate.AllowColumnReorder = false;
            this.gridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            this.gridView.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridView_CurrentRowChanged);
            // 
            // vScrollBarErrorDetails
            // 
            resources.ApplyResources(this.vScrollBarErrorDetails, "vScrollBarErrorDetails");
            this.vScrollBarErrorDetails.Name = "vScrollBarErrorDetails";
            this.vScrollBarErrorDetails.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarErrorDetails_Scroll);
            // 
            // pnlErrorDetailsContent
            // 
            this.pnlErrorDetailsContent.Controls.Add(this.lblDetailsHeader);
            this.pnlErrorDetailsContent.Controls.Add(this.collapsiblePanelErrorTemp);
            this.pnlErrorDetailsContent.Controls.Add(this.lblNoError);
            resources.ApplyResources(this.pnlErrorDetailsContent, "pnlErrorDetailsContent");
            this.pnlErrorDetailsContent.Name = "pnlErrorDetailsContent";
            // 
            // lblDetailsHeader
            // 
            resources.ApplyResources(this.lblDetailsHeader, "lblDetailsHeader");
            this.lblDetailsHeader.Name = "lblDetailsHeader";
            // 
            // lblNoError
            // 
            resources.ApplyResources(this.lblNoError, "lblNoError");
            this.lblNoError.Name = "lblNoError";
            // 
            // splitContainerBlockErrors
            // 
            this.splitContainerBlockErrors.Controls.Add(this.splitPanelGridView);
            this.splitContainerBlockErrors.Controls.Add(this.splitPanelDetails);
            resources.ApplyResources(this.splitContainerBlockErrors, "splitContainerBlockErrors");
            this.splitContainerBlockErrors.Name = "splitContainerBlockErrors";
            // 
            // 
            // 
            this.splitContainerBlockErrors.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitContainerBlockErrors.TabStop = false;
            // 
            // splitPanelGridView
            // 
            this.splitPanelGridView.Controls.Add(this.gridView);
            resources.ApplyResources(this.splitPanelGridView, "splitPanelGridView");
            this.splitPanelGridView.Name = "splitPanelGridView";
            // 
            // 
            // 
            this.splitPanelGridView.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanelGridView.TabStop = false;
            // 
            // splitPanelDetails
            // 
            this.splitPanelDetails.Controls.Add(this.pnlErrorDetailsContent);
            this.splitPanelDetails.Controls.Add(this.vScrollBarErrorDetails);
            resources.ApplyResources(this.splitPanelDetails, "splitPanelDetails");
            this.splitPanelDetails.Name = "splitPanelDetails";
            // 
            // 
            // 
            this.splitPanelDetails.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.splitPanelDetails.TabStop = false;
            this.splitPanelDetails.SizeChanged += new System.EventHandler(this.splitPanelDetails_SizeChanged);
            // 
            // CFormBlockErrorList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerBlockErrors);
            this.Name = "CFormBlockErrorList";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.CFormSymbolGenErrors_Load);
            this.Shown += new System.EventHandler(this.CFormSymbolGenErrors_Shown);
            this.collapsiblePanelErrorTemp.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelErrorTemp.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelErrorTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorHeaderTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientErrorTextTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorTextTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorHeaderTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEdaErrorHeaderTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerErrorTextTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vScrollBarErrorDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlErrorDetailsContent)).EndInit();
            this.pnlErrorDetailsContent.ResumeLayout(false);
            this.pnlErrorDetailsContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDetailsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBlockErrors)).EndInit();
            this.splitContainerBlockErrors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelGridView)).EndInit();
            this.splitPanelGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelDetails)).EndInit();
            this.splitPanelDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        public Telerik.WinControls.UI.RadGridView gridView;
        private Telerik.WinControls.UI.RadLabel lblEdaErrorTextTemp;
        private Telerik.WinControls.UI.RadLabel lblEdaErrorHeaderTemp;
        private Telerik.WinControls.UI.RadLabel lblServerErrorTextTemp;
        private Telerik.WinControls.UI.RadLabel lblServerErrorHeaderTemp;
        private Telerik.WinControls.UI.RadLabel lblClientErrorTextTemp;
        private Telerik.WinControls.UI.RadLabel lblClientErrorHeaderTemp;
        private Telerik.WinControls.UI.RadLabel lblDetailsHeader;
        private Telerik.WinControls.UI.RadLabel lblNoError;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelErrorTemp;
        private Telerik.WinControls.UI.RadVScrollBar vScrollBarErrorDetails;
        private Telerik.WinControls.UI.RadPanel pnlErrorDetailsContent;
        private Telerik.WinControls.UI.RadSplitContainer splitContainerBlockErrors;
        private Telerik.WinControls.UI.SplitPanel splitPanelGridView;
        private Telerik.WinControls.UI.SplitPanel splitPanelDetails;
    }
}
