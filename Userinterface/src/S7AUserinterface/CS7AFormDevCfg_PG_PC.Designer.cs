namespace S7AUserinterface
{
    partial class CS7AFormDevCfg_PG_PC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_PG_PC));
            this.spinEditorBackMPI_PB_Addr = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadSpinEditor();
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.userControlDevStat_PG_PC = new ICSUserinterface.DeviceForms.CUserControlDevStat_Phys();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimMPI_PB_Addr);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimMPI_PB_Addr);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimMPI_PB_Addr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimMPI_PB_Addr, 0);
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 305);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_PG_PC);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // collapsiblePanelBackupDevice
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 777, 130);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackMPI_PB_Addr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackMPI_PB_Addr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 456);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -80);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -61);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.3206896F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -162);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // spinEditorBackMPI_PB_Addr
            // 
            resources.ApplyResources(this.spinEditorBackMPI_PB_Addr, "spinEditorBackMPI_PB_Addr");
            this.spinEditorBackMPI_PB_Addr.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditorBackMPI_PB_Addr.Name = "spinEditorBackMPI_PB_Addr";
            this.spinEditorBackMPI_PB_Addr.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Addr.TabStop = false;
            this.spinEditorBackMPI_PB_Addr.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Addr.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackMPI_PB_Addr_ValueChanging);
            // 
            // spinEditorBackSlot
            // 
            resources.ApplyResources(this.spinEditorBackSlot, "spinEditorBackSlot");
            this.spinEditorBackSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.Name = "spinEditorBackSlot";
            this.spinEditorBackSlot.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.TabStop = false;
            this.spinEditorBackSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
            // 
            // spinEditorBackRack
            // 
            resources.ApplyResources(this.spinEditorBackRack, "spinEditorBackRack");
            this.spinEditorBackRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.Name = "spinEditorBackRack";
            this.spinEditorBackRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
            // 
            // lblBackMPI_PB_Addr
            // 
            resources.ApplyResources(this.lblBackMPI_PB_Addr, "lblBackMPI_PB_Addr");
            this.lblBackMPI_PB_Addr.Name = "lblBackMPI_PB_Addr";
            // 
            // lblBackRack
            // 
            resources.ApplyResources(this.lblBackRack, "lblBackRack");
            this.lblBackRack.Name = "lblBackRack";
            // 
            // lblBackSlot
            // 
            resources.ApplyResources(this.lblBackSlot, "lblBackSlot");
            this.lblBackSlot.Name = "lblBackSlot";
            // 
            // lblPrimMPI_PB_Addr
            // 
            resources.ApplyResources(this.lblPrimMPI_PB_Addr, "lblPrimMPI_PB_Addr");
            this.lblPrimMPI_PB_Addr.Name = "lblPrimMPI_PB_Addr";
            // 
            // spinEditorPrimSlot
            // 
            resources.ApplyResources(this.spinEditorPrimSlot, "spinEditorPrimSlot");
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Name = "spinEditorPrimSlot";
            this.spinEditorPrimSlot.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            // 
            // lblPrimRack
            // 
            resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
            this.lblPrimRack.Name = "lblPrimRack";
            // 
            // spinEditorPrimRack
            // 
            resources.ApplyResources(this.spinEditorPrimRack, "spinEditorPrimRack");
            this.spinEditorPrimRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Name = "spinEditorPrimRack";
            this.spinEditorPrimRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            // 
            // lblPrimSlot
            // 
            resources.ApplyResources(this.lblPrimSlot, "lblPrimSlot");
            this.lblPrimSlot.Name = "lblPrimSlot";
            // 
            // spinEditorPrimMPI_PB_Addr
            // 
            resources.ApplyResources(this.spinEditorPrimMPI_PB_Addr, "spinEditorPrimMPI_PB_Addr");
            this.spinEditorPrimMPI_PB_Addr.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Addr.Name = "spinEditorPrimMPI_PB_Addr";
            this.spinEditorPrimMPI_PB_Addr.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Addr.TabStop = false;
            this.spinEditorPrimMPI_PB_Addr.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Addr.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimMPI_PB_Addr_ValueChanging);
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // userControlDevStat_PG_PC
            // 
            resources.ApplyResources(this.userControlDevStat_PG_PC, "userControlDevStat_PG_PC");
            this.userControlDevStat_PG_PC.Name = "userControlDevStat_PG_PC";
            // 
            // CS7AFormDevCfg_PG_PC
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormDevCfg_PG_PC";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            this.gbPrimDevSettings.ResumeLayout(false);
            this.gbPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblPrimMPI_PB_Addr;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel lblPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadLabel lblPrimSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimMPI_PB_Addr;
        private Telerik.WinControls.UI.RadSeparator separator3;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackMPI_PB_Addr;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackMPI_PB_Addr;
        private ICSUserinterface.DeviceForms.CUserControlDevStat_Phys userControlDevStat_PG_PC;
    }
}
