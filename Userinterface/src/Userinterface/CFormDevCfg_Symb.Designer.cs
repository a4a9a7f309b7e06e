namespace Userinterface
{
  partial class CFormDevCfg_Symb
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_Symb));
      ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
      this.gbBackDevSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
      this.gbDataBlockList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
      this.gbStatistics.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
      this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
      this.splitPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
      this.splitPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
      this.pnlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // collapsiblePanelDataBlocks.PanelContainer
      // 
      resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
      // 
      // collapsiblePanelStatistics.PanelContainer
      // 
      resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
      // 
      // splitPanel1
      // 
      resources.ApplyResources(this.splitPanel1, "splitPanel1");
      this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 348);
      this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
      this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
      this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -188);
      // 
      // splitPanel2
      // 
      resources.ApplyResources(this.splitPanel2, "splitPanel2");
      this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.5909091F);
      this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 188);
      // 
      // pnlBase
      // 
      resources.ApplyResources(this.pnlBase, "pnlBase");
      // 
      // CFormDevCfg_Symb
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "CFormDevCfg_Symb";
      // 
      // 
      // 
      this.RootElement.ApplyShapeToControl = true;
      ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
      this.gbBackDevSettings.ResumeLayout(false);
      this.gbBackDevSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
      this.gbDataBlockList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
      this.gbStatistics.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
      this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
      this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
      this.splitPanel1.ResumeLayout(false);
      this.splitPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
      this.splitPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
      this.pnlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
