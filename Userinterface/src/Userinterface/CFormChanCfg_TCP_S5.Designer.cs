namespace Userinterface
{
    partial class CFormChanCfg_TCP_S5
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP;
        #region Globals for prefix values of column names
        // TSAP delaration
        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
        private const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";
        private const string CN_DEV_PRIM_LOCAL_READ_TSAP = "Prim_Local_Read_TSAP";
        private const string HT_DEV_PRIM_LOCAL_READ_TSAP = "Local Read TASP";
        private const string CN_DEV_PRIM_REMOTE_READ_TSAP = "Prim_Remote_Read_TSAP";
        private const string HT_DEV_PRIM_REMOTE_READ_TSAP = "Remote Read TASP";
        private const string CN_DEV_PRIM_LOCAL_WRITE_TSAP = "Prim_Local_Write_TSAP";
        private const string HT_DEV_PRIM_LOCAL_WRITE_TSAP = "Local Write TASP";
        private const string CN_DEV_PRIM_REMOTE_WRITE_TSAP = "Prim_Remote_Write_TSAP";
        private const string HT_DEV_PRIM_REMOTE_WRITE_TSAP = "Remote Write TASP";
        private const string CN_DEV_BACK_IP_ADDR = "Back_IP_Addr";
        private const string HT_DEV_BACK_IP_ADDR = "Dest. IP-Addr.";
        private const string CN_DEV_BACK_LOCAL_READ_TSAP = "Back_Local_Read_TSAP";
        private const string HT_DEV_BACK_LOCAL_READ_TSAP = "Local Read TASP";
        private const string CN_DEV_BACK_REMOTE_READ_TSAP = "Back_Remote_Read_TSAP";
        private const string HT_DEV_BACK_REMOTE_READ_TSAP = "Remote Read TASP";
        private const string CN_DEV_BACK_LOCAL_WRITE_TSAP = "Back_Local_Write_TSAP";
        private const string HT_DEV_BACK_LOCAL_WRITE_TSAP = "Local Write TASP";
        private const string CN_DEV_BACK_REMOTE_WRITE_TSAP = "Back_Remote_Write_TSAP";
        private const string HT_DEV_BACK_REMOTE_WRITE_TSAP = "Remote Write TASP";
        #endregion Globals for prefix values of column names
        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox gbSpecificSettings;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadGroupBox gbSymbols;
        private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;
        private CUserControlDrvSymbols userControlDrvSymbols;
        private System.Windows.Forms.HelpProvider helpProvider;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode fr die Designeruntersttzung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor gendert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_TCP_S5));
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new CUserControlDrvSymbols();
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // splitContainer.Panel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbols);
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 452);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 177);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -45);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3454199F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -177);
            // 
            // collapsiblePanelSymbols
            // 
            this.collapsiblePanelSymbols.AnimationFrames = 0;
            this.collapsiblePanelSymbols.AnimationInterval = 0;
            this.collapsiblePanelSymbols.IsExpanded = false;
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
            this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
            this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            this.collapsiblePanelSymbols.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            this.collapsiblePanelSymbols.ShowHeaderLine = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = 0;
            //
            // userControlDrvSymbols
            //
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            // 
            // spinEditorTimeout
            // 
            resources.ApplyResources(this.spinEditorTimeout, "spinEditorTimeout");
            this.helpProvider.SetHelpKeyword(this.spinEditorTimeout, resources.GetString("spinEditorTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorTimeout.HelpNavigator"))));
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
            this.helpProvider.SetShowHelp(this.spinEditorTimeout, ((bool)(resources.GetObject("spinEditorTimeout.ShowHelp"))));
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            this.spinEditorTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            // 
            // gbSpecificSettings
            // 
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.radLabel7);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
            this.gbSpecificSettings.Name = "gbSpecificSettings";
            // 
            // radLabel7
            // 
            resources.ApplyResources(this.radLabel7, "radLabel7");
            this.helpProvider.SetHelpKeyword(this.radLabel7, resources.GetString("radLabel7.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel7.HelpNavigator"))));
            this.radLabel7.Name = "radLabel7";
            this.helpProvider.SetShowHelp(this.radLabel7, ((bool)(resources.GetObject("radLabel7.ShowHelp"))));
            this.radLabel7.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested); ;
            // 
            // gbSymbols
            // 
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.Name = "gbSymbols";
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            this.btnSymbolDocWindow.Click += new System.EventHandler(this.btnSymbolDocWindow_Click);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CFormChanCfg_TCP_S5";
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChanCfg_S5_TCP_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
} // namespace Userinterface
