namespace Userinterface
{
    partial class CFormChanCfg_PG_PC
    {
        #region ChannelSpecific Members...
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList dropDownListConnType;

        #endregion

        #region ChildSpecific Members...


        #endregion

        #region Form Handling...
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region designer generated
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListAccessPoint;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadGroupBox gbSpecificSettings;
        private Telerik.WinControls.UI.RadGroupBox gbSymbols;
        private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;
        private CUserControlDrvSymbols userControlDrvSymbols;
        private System.Windows.Forms.HelpProvider helpProvider;


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_PG_PC));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new CUserControlDrvSymbols();
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownListAccessPoint = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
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
            this.radLabel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListAccessPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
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
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbols);
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 485);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 210);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -45);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4083969F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -210);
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
            this.radLabel1.Controls.Add(this.radGroupBox1);
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.helpProvider.SetHelpKeyword(this.radLabel1, resources.GetString("radLabel1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel1.HelpNavigator"))));
            this.radLabel1.Name = "radLabel1";
            this.helpProvider.SetShowHelp(this.radLabel1, ((bool)(resources.GetObject("radLabel1.ShowHelp"))));
            this.radLabel1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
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
            this.helpProvider.SetHelpKeyword(this.dropDownListConnType, resources.GetString("dropDownListConnType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListConnType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListConnType.HelpNavigator"))));
            this.dropDownListConnType.Name = "dropDownListConnType";
            this.helpProvider.SetShowHelp(this.dropDownListConnType, ((bool)(resources.GetObject("dropDownListConnType.ShowHelp"))));
            this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
            this.dropDownListConnType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.helpProvider.SetHelpKeyword(this.radLabel2, resources.GetString("radLabel2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel2.HelpNavigator"))));
            this.radLabel2.Name = "radLabel2";
            this.helpProvider.SetShowHelp(this.radLabel2, ((bool)(resources.GetObject("radLabel2.ShowHelp"))));
            this.radLabel2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radDropDownListAccessPoint
            // 
            resources.ApplyResources(this.radDropDownListAccessPoint, "radDropDownListAccessPoint");
            this.helpProvider.SetHelpKeyword(this.radDropDownListAccessPoint, resources.GetString("radDropDownListAccessPoint.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radDropDownListAccessPoint, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radDropDownListAccessPoint.HelpNavigator"))));
            radListDataItem1.Text = "PG";
            radListDataItem2.Text = "OP";
            radListDataItem3.Text = "Projected";
            radListDataItem4.Text = "Other";
            this.radDropDownListAccessPoint.Items.Add(radListDataItem1);
            this.radDropDownListAccessPoint.Items.Add(radListDataItem2);
            this.radDropDownListAccessPoint.Items.Add(radListDataItem3);
            this.radDropDownListAccessPoint.Items.Add(radListDataItem4);
            this.radDropDownListAccessPoint.Name = "radDropDownListAccessPoint";
            this.helpProvider.SetShowHelp(this.radDropDownListAccessPoint, ((bool)(resources.GetObject("radDropDownListAccessPoint.ShowHelp"))));
            this.radDropDownListAccessPoint.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.radDropDownListAccessPoint_SelectedIndexChanging);
            this.radDropDownListAccessPoint.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.helpProvider.SetHelpKeyword(this.radLabel3, resources.GetString("radLabel3.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel3.HelpNavigator"))));
            this.radLabel3.Name = "radLabel3";
            this.helpProvider.SetShowHelp(this.radLabel3, ((bool)(resources.GetObject("radLabel3.ShowHelp"))));
            this.radLabel3.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // gbSpecificSettings
            // 
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.radLabel2);
            this.gbSpecificSettings.Controls.Add(this.radDropDownListAccessPoint);
            this.gbSpecificSettings.Controls.Add(this.radLabel1);
            this.gbSpecificSettings.Controls.Add(this.radLabel3);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.gbSpecificSettings.Controls.Add(this.dropDownListConnType);
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
            this.gbSpecificSettings.Name = "gbSpecificSettings";
            // 
            // gbSymbols
            // 
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.Name = "gbSymbols";
            this.gbSymbols.RootElement.MaxSize = new System.Drawing.Size(0, 0);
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
            // CFormChanCfg_PG_PC
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CFormChanCfg_PG_PC";
            this.RootElement.ApplyShapeToControl = true;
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
            this.radLabel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListAccessPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
