namespace S7AUserinterface
{
  partial class CS7AFormChanCfg_PG_PC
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

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormChanCfg_PG_PC));
      Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
      Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
      Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
      Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
      this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblTimeout = new Telerik.WinControls.UI.RadLabel();
      this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
      this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
      this.lblConnType = new Telerik.WinControls.UI.RadLabel();
      this.dropDownListAccessPoint = new Telerik.WinControls.UI.RadDropDownList();
      this.lblAccessPoint = new Telerik.WinControls.UI.RadLabel();
      this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
      this.userControlChanStat_PG_PC = new ICSUserinterface.ChannelForms.CUserControlChanStat_Phys();
      ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
      this.gbSymbols.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
      this.gbStatistics.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
      this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbCommonSettings)).BeginInit();
      this.gbCommonSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblCommWay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
      this.splitPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
      this.splitPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
      this.pnlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).BeginInit();
      this.lblTimeout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblConnType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListAccessPoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAccessPoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
      this.gbSpecificSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // gbSymbols
      // 
      resources.ApplyResources(this.gbSymbols, "gbSymbols");
      // 
      // collapsiblePanelSymbols.PanelContainer
      // 
      resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
      // 
      // gbDeviceList
      // 
      resources.ApplyResources(this.gbDeviceList, "gbDeviceList");
      // 
      // gbStatistics
      // 
      resources.ApplyResources(this.gbStatistics, "gbStatistics");
      // 
      // splitContainer
      // 
      resources.ApplyResources(this.splitContainer, "splitContainer");
      // 
      // collapsiblePanelStatistics
      // 
      this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 246);
      this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlChanStat_PG_PC);
      resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
      // 
      // splitPanel1
      // 
      this.splitPanel1.Controls.Add(this.gbSpecificSettings);
      resources.ApplyResources(this.splitPanel1, "splitPanel1");
      this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 485);
      this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
      this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 210);
      this.splitPanel1.Controls.SetChildIndex(this.gbCommonSettings, 0);
      this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
      this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
      this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
      // 
      // splitPanel2
      // 
      resources.ApplyResources(this.splitPanel2, "splitPanel2");
      this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -45);
      this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.408397F);
      this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -210);
      // 
      // pnlBase
      // 
      resources.ApplyResources(this.pnlBase, "pnlBase");
      // 
      // spinEditorTimeout
      // 
      resources.ApplyResources(this.spinEditorTimeout, "spinEditorTimeout");
      this.spinEditorTimeout.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
      this.spinEditorTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
      this.spinEditorTimeout.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.spinEditorTimeout.Name = "spinEditorTimeout";
      this.spinEditorTimeout.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.spinEditorTimeout.TabStop = false;
      this.spinEditorTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
      // 
      // lblTimeout
      // 
      this.lblTimeout.Controls.Add(this.radGroupBox1);
      resources.ApplyResources(this.lblTimeout, "lblTimeout");
      this.lblTimeout.Name = "lblTimeout";
      // 
      // radGroupBox1
      // 
      this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
      this.radGroupBox1.Name = "radGroupBox1";
      // 
      // dropDownListConnType
      // 
      resources.ApplyResources(this.dropDownListConnType, "dropDownListConnType");
      this.dropDownListConnType.Name = "dropDownListConnType";
      this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
      // 
      // lblConnType
      // 
      resources.ApplyResources(this.lblConnType, "lblConnType");
      this.lblConnType.Name = "lblConnType";
      // 
      // dropDownListAccessPoint
      // 
      resources.ApplyResources(this.dropDownListAccessPoint, "dropDownListAccessPoint");
      radListDataItem1.Text = "PG";
      radListDataItem2.Text = "OP";
      radListDataItem3.Text = "Projected";
      radListDataItem4.Text = "Other";
      this.dropDownListAccessPoint.Items.Add(radListDataItem1);
      this.dropDownListAccessPoint.Items.Add(radListDataItem2);
      this.dropDownListAccessPoint.Items.Add(radListDataItem3);
      this.dropDownListAccessPoint.Items.Add(radListDataItem4);
      this.dropDownListAccessPoint.Name = "dropDownListAccessPoint";
      this.dropDownListAccessPoint.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.radDropDownListAccessPoint_SelectedIndexChanging);
      // 
      // lblAccessPoint
      // 
      resources.ApplyResources(this.lblAccessPoint, "lblAccessPoint");
      this.lblAccessPoint.Name = "lblAccessPoint";
      // 
      // gbSpecificSettings
      // 
      this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.gbSpecificSettings.Controls.Add(this.lblConnType);
      this.gbSpecificSettings.Controls.Add(this.dropDownListAccessPoint);
      this.gbSpecificSettings.Controls.Add(this.lblTimeout);
      this.gbSpecificSettings.Controls.Add(this.lblAccessPoint);
      this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
      this.gbSpecificSettings.Controls.Add(this.dropDownListConnType);
      resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
      this.gbSpecificSettings.Name = "gbSpecificSettings";
      // 
      // userControlChanStat_PG_PC
      // 
      resources.ApplyResources(this.userControlChanStat_PG_PC, "userControlChanStat_PG_PC");
      this.userControlChanStat_PG_PC.Name = "userControlChanStat_PG_PC";
      // 
      // CS7AFormChanCfg_PG_PC
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "CS7AFormChanCfg_PG_PC";
      this.RootElement.ApplyShapeToControl = true;
      ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
      this.gbSymbols.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
      this.gbStatistics.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbCommonSettings)).EndInit();
      this.gbCommonSettings.ResumeLayout(false);
      this.gbCommonSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblCommWay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
      this.splitPanel1.ResumeLayout(false);
      this.splitPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
      this.splitPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
      this.pnlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).EndInit();
      this.lblTimeout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblConnType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListAccessPoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAccessPoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
      this.gbSpecificSettings.ResumeLayout(false);
      this.gbSpecificSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion WinForms Designer
    private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
    private Telerik.WinControls.UI.RadLabel lblTimeout;
    private Telerik.WinControls.UI.RadDropDownList dropDownListConnType;
    private Telerik.WinControls.UI.RadLabel lblConnType;
    private Telerik.WinControls.UI.RadDropDownList dropDownListAccessPoint;
    private Telerik.WinControls.UI.RadLabel lblAccessPoint;
    private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
    private Telerik.WinControls.UI.RadGroupBox gbSpecificSettings;
    private ICSUserinterface.ChannelForms.CUserControlChanStat_Phys userControlChanStat_PG_PC;
  }
}
