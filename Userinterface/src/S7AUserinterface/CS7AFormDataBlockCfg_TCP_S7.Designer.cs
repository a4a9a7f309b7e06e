using S7AUserinterface.DatablockForms;

namespace S7AUserinterface;

partial class CS7AFormDataBlockCfg_TCP_S7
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
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_TCP_S7));
	    this.cbAllowUnsol = new Telerik.WinControls.UI.RadCheckBox();
	    this.cbLogUnsol1 = new Telerik.WinControls.UI.RadCheckBox();
	    this.userControlDataBlockStat_PhysS7_TCP_IP = new CS7AUserControlDataBlockStat_TCP_S7();
	    ((System.ComponentModel.ISupportInitialize)(this.lblDb)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorDB)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).BeginInit();
	    this.gbAddress.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.txtEndIdx)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblMemoryArea)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblStartIdx)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblEndIdx)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblLen)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblDataTypes)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
	    this.gbPolling.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
	    this.gbLogging.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
	    this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
	    this.collapsiblePanelStatistics.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
	    this.gbStatistics.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
	    this.splitContainer.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
	    this.splitPanel1.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
	    this.splitPanel2.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
	    this.pnlBase.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.cbAllowUnsol)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbLogUnsol1)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // gbPolling
	    // 
	    this.gbPolling.Controls.Add(this.cbAllowUnsol);
	    this.gbPolling.Controls.SetChildIndex(this.cbPrimRateEnabled, 0);
	    this.gbPolling.Controls.SetChildIndex(this.spinEditorPrimRate, 0);
	    this.gbPolling.Controls.SetChildIndex(this.cbSecRateEnabled, 0);
	    this.gbPolling.Controls.SetChildIndex(this.spinEditorSecRate, 0);
	    this.gbPolling.Controls.SetChildIndex(this.cbAccessTimeEnabled, 0);
	    this.gbPolling.Controls.SetChildIndex(this.spinEditorAccessTime, 0);
	    this.gbPolling.Controls.SetChildIndex(this.cbAllowUnsol, 0);
	    // 
	    // gbLogging
	    // 
	    this.gbLogging.Controls.Add(this.cbLogUnsol1);
	    this.gbLogging.Controls.SetChildIndex(this.cbLogWrites, 0);
	    this.gbLogging.Controls.SetChildIndex(this.cbLogUnsol1, 0);
	    this.gbLogging.Controls.SetChildIndex(this.cbLogReads, 0);
	    // 
	    // collapsiblePanelStatistics.PanelContainer
	    // 
	    this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDataBlockStat_PhysS7_TCP_IP);
	    resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
	    // 
	    // splitContainer
	    // 
	    resources.ApplyResources(this.splitContainer, "splitContainer");
	    // 
	    // splitPanel1
	    // 
	    resources.ApplyResources(this.splitPanel1, "splitPanel1");
	    this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(113, 322);
	    this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
	    this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
	    this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 65);
	    // 
	    // splitPanel2
	    // 
	    resources.ApplyResources(this.splitPanel2, "splitPanel2");
	    this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.03517588F);
	    this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -65);
	    // 
	    // cbAllowUnsol
	    // 
	    resources.ApplyResources(this.cbAllowUnsol, "cbAllowUnsol");
	    this.cbAllowUnsol.Name = "cbAllowUnsol";
	    this.cbAllowUnsol.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbUnsol_CheckStateChanging);
	    // 
	    // cbLogUnsol1
	    // 
	    resources.ApplyResources(this.cbLogUnsol1, "cbLogUnsol1");
	    this.cbLogUnsol1.Name = "cbLogUnsol1";
	    // 
	    // userControlDataBlockStat_PhysS7_TCP_IP
	    // 
	    resources.ApplyResources(this.userControlDataBlockStat_PhysS7_TCP_IP, "userControlDataBlockStat_PhysS7_TCP_IP");
	    this.userControlDataBlockStat_PhysS7_TCP_IP.Name = "userControlDataBlockStat_PhysS7_TCP_IP";
	    // 
	    // CS7AFormDataBlockCfg_TCP_S7
	    // 
	    resources.ApplyResources(this, "$this");
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.Name = "CS7AFormDataBlockCfg_TCP_S7";
	    ((System.ComponentModel.ISupportInitialize)(this.lblDb)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorDB)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).EndInit();
	    this.gbAddress.ResumeLayout(false);
	    this.gbAddress.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.txtEndIdx)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblMemoryArea)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblStartIdx)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblEndIdx)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblLen)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.lblDataTypes)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
	    this.gbPolling.ResumeLayout(false);
	    this.gbPolling.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
	    this.gbLogging.ResumeLayout(false);
	    this.gbLogging.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).EndInit();
	    this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
	    this.collapsiblePanelStatistics.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
	    this.gbStatistics.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
	    this.splitContainer.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
	    this.splitPanel1.ResumeLayout(false);
	    this.splitPanel1.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
	    this.splitPanel2.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
	    this.pnlBase.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.cbAllowUnsol)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.cbLogUnsol1)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	    this.ResumeLayout(false);
    }

    #endregion
}
