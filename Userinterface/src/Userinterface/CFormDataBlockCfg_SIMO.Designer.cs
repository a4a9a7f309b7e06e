namespace Userinterface
{
    partial class CFormDataBlockCfg_SIMO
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDataBlockCfg_SIMO));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gbAddress = new Telerik.WinControls.UI.RadGroupBox();
            this.splitContainerIOAddress = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelIOAddressUpper = new Telerik.WinControls.UI.SplitPanel();
            this.txtMemPoolStatistics = new Telerik.WinControls.UI.RadTextBox();
            this.btnEnterFullScreen = new Telerik.WinControls.UI.RadButton();
            this.lblMemPoolStatistics = new Telerik.WinControls.UI.RadLabel();
            this.splitPanelIOAddressLower = new Telerik.WinControls.UI.SplitPanel();
            this.gridView = new Telerik.WinControls.UI.RadGridView();
            this.timerWatch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
            this.gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
            this.gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).BeginInit();
            this.gbAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).BeginInit();
            this.splitContainerIOAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).BeginInit();
            this.splitPanelIOAddressUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemPoolStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemPoolStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).BeginInit();
            this.splitPanelIOAddressLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPolling
            // 
            resources.ApplyResources(this.gbPolling, "gbPolling");
            // 
            // gbOtherSettings
            // 
            resources.ApplyResources(this.gbOtherSettings, "gbOtherSettings");
            // 
            // gbLogging
            // 
            resources.ApplyResources(this.gbLogging, "gbLogging");
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbAddress);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 368);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 28);
            this.splitPanel1.Controls.SetChildIndex(this.gbAddress, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3391521F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -28);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // gbAddress
            // 
            this.gbAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbAddress.Controls.Add(this.splitContainerIOAddress);
            resources.ApplyResources(this.gbAddress, "gbAddress");
            this.gbAddress.Name = "gbAddress";
            // 
            // splitContainerIOAddress
            // 
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressUpper);
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressLower);
            resources.ApplyResources(this.splitContainerIOAddress, "splitContainerIOAddress");
            this.splitContainerIOAddress.Name = "splitContainerIOAddress";
            this.splitContainerIOAddress.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitContainerIOAddress.TabStop = false;
            // 
            // splitPanelIOAddressUpper
            // 
            this.splitPanelIOAddressUpper.Controls.Add(this.txtMemPoolStatistics);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnEnterFullScreen);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblMemPoolStatistics);
            resources.ApplyResources(this.splitPanelIOAddressUpper, "splitPanelIOAddressUpper");
            this.splitPanelIOAddressUpper.Name = "splitPanelIOAddressUpper";
            this.splitPanelIOAddressUpper.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressUpper.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 29);
            this.splitPanelIOAddressUpper.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3048781F);
            this.splitPanelIOAddressUpper.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanelIOAddressUpper.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -76);
            this.splitPanelIOAddressUpper.TabStop = false;
            // 
            // txtMemPoolStatistics
            // 
            resources.ApplyResources(this.txtMemPoolStatistics, "txtMemPoolStatistics");
            this.txtMemPoolStatistics.Name = "txtMemPoolStatistics";
            this.txtMemPoolStatistics.ReadOnly = true;
            // 
            // btnEnterFullScreen
            // 
            resources.ApplyResources(this.btnEnterFullScreen, "btnEnterFullScreen");
            this.btnEnterFullScreen.Image = IconsFormDataBlockCfg_SIMO.Full_Screen;
            this.btnEnterFullScreen.Name = "btnEnterFullScreen";
            this.btnEnterFullScreen.Click += new System.EventHandler(this.btnEnterFullScreen_Click);
            // 
            // lblMemPoolStatistics
            // 
            resources.ApplyResources(this.lblMemPoolStatistics, "lblMemPoolStatistics");
            this.lblMemPoolStatistics.Name = "lblMemPoolStatistics";
            // 
            // splitPanelIOAddressLower
            // 
            this.splitPanelIOAddressLower.Controls.Add(this.gridView);
            resources.ApplyResources(this.splitPanelIOAddressLower, "splitPanelIOAddressLower");
            this.splitPanelIOAddressLower.Name = "splitPanelIOAddressLower";
            this.splitPanelIOAddressLower.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressLower.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.01401869F);
            this.splitPanelIOAddressLower.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 76);
            this.splitPanelIOAddressLower.TabStop = false;
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            // 
            // 
            // 
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ShowHeaderCellButtons = true;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            this.gridView.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.gridView.ShowHeaderCellButtons = true;
            this.gridView.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.gridView_CreateCell);
            this.gridView.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridView_ViewCellFormatting);
            this.gridView.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridView_ValueChanging);
            this.gridView.ChildViewExpanding += new Telerik.WinControls.UI.ChildViewExpandingEventHandler(this.gridView_ChildViewExpanding);
            this.gridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridView_ContextMenuOpening);
            // 
            // timerWatch
            // 
            this.timerWatch.Interval = 1000;
            // 
            // CFormDataBlockCfg_SIMO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CFormDataBlockCfg_SIMO";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_SIMO_FormClosed);
            this.Load += new System.EventHandler(this.FormDataBlockCfg_SIMO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
            this.gbPolling.ResumeLayout(false);
            this.gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
            this.gbLogging.ResumeLayout(false);
            this.gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).EndInit();
            this.gbAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).EndInit();
            this.splitContainerIOAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).EndInit();
            this.splitPanelIOAddressUpper.ResumeLayout(false);
            this.splitPanelIOAddressUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemPoolStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemPoolStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).EndInit();
            this.splitPanelIOAddressLower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox gbAddress;
        private Telerik.WinControls.UI.RadGridView gridView;
        private System.Windows.Forms.Timer timerWatch;
        private Telerik.WinControls.UI.RadLabel lblMemPoolStatistics;
        private Telerik.WinControls.UI.RadTextBox txtMemPoolStatistics;
        private Telerik.WinControls.UI.RadSplitContainer splitContainerIOAddress;
        private Telerik.WinControls.UI.SplitPanel splitPanelIOAddressUpper;
        private Telerik.WinControls.UI.SplitPanel splitPanelIOAddressLower;
        private Telerik.WinControls.UI.RadButton btnEnterFullScreen;
    }
}
