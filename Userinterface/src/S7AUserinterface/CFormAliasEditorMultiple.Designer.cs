namespace S7AUserinterface
{
    partial class CFormAliasEditorMultiple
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormAliasEditorMultiple));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cpAliasGenSettings = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.pnlAliasGen = new Telerik.WinControls.UI.RadPanel();
            this.UCAliasNameGenerationRules = new S7AUserinterface.AliasNameStuff.CS7AUserControlAliasNameGenerationRules();
            this.btnApplyRulesToSelected = new Telerik.WinControls.UI.RadButton();
            this.btnValidateAtBGS = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.btnApplyRulesToAll = new Telerik.WinControls.UI.RadButton();
            this.gridViewSymbolsAndAliase = new Telerik.WinControls.UI.RadGridView();
            this.progressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            this.cAliasListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cpAliasGenSettings)).BeginInit();
            this.cpAliasGenSettings.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAliasGen)).BeginInit();
            this.pnlAliasGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyRulesToSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnValidateAtBGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyRulesToAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbolsAndAliase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbolsAndAliase.MasterTemplate)).BeginInit();
            this.gridViewSymbolsAndAliase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAliasListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cpAliasGenSettings
            // 
            resources.ApplyResources(this.cpAliasGenSettings, "cpAliasGenSettings");
            this.cpAliasGenSettings.IsExpanded = false;
            this.cpAliasGenSettings.Name = "cpAliasGenSettings";
            this.cpAliasGenSettings.OwnerBoundsCache = new System.Drawing.Rectangle(15, 496, 502, 304);
            // 
            // cpAliasGenSettings.PanelContainer
            // 
            this.cpAliasGenSettings.PanelContainer.Controls.Add(this.pnlAliasGen);
            resources.ApplyResources(this.cpAliasGenSettings.PanelContainer, "cpAliasGenSettings.PanelContainer");
            this.cpAliasGenSettings.Expanded += new System.EventHandler(this.cpAliasGenSettings_Expanded);
            this.cpAliasGenSettings.Collapsed += new System.EventHandler(this.cpAliasGenSettings_Collapsed);
            this.cpAliasGenSettings.Expanding += new System.ComponentModel.CancelEventHandler(this.cpAliasGenSettings_Expanding);
            // 
            // pnlAliasGen
            // 
            this.pnlAliasGen.Controls.Add(this.UCAliasNameGenerationRules);
            resources.ApplyResources(this.pnlAliasGen, "pnlAliasGen");
            this.pnlAliasGen.Name = "pnlAliasGen";
            // 
            // UCAliasNameGenerationRules
            // 
            resources.ApplyResources(this.UCAliasNameGenerationRules, "UCAliasNameGenerationRules");
            this.UCAliasNameGenerationRules.Name = "UCAliasNameGenerationRules";
            // 
            // btnApplyRulesToSelected
            // 
            resources.ApplyResources(this.btnApplyRulesToSelected, "btnApplyRulesToSelected");
            this.btnApplyRulesToSelected.Name = "btnApplyRulesToSelected";
            this.btnApplyRulesToSelected.Click += new System.EventHandler(this.btnApplyRulesToSelected_Click);
            // 
            // btnValidateAtBGS
            // 
            resources.ApplyResources(this.btnValidateAtBGS, "btnValidateAtBGS");
            this.btnValidateAtBGS.Name = "btnValidateAtBGS";
            this.btnValidateAtBGS.Click += new System.EventHandler(this.btnValidateAtBGS_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApplyRulesToAll
            // 
            resources.ApplyResources(this.btnApplyRulesToAll, "btnApplyRulesToAll");
            this.btnApplyRulesToAll.Name = "btnApplyRulesToAll";
            this.btnApplyRulesToAll.Click += new System.EventHandler(this.btnApplyRulesToAll_Click);
            // 
            // gridViewSymbolsAndAliase
            // 
            this.gridViewSymbolsAndAliase.Controls.Add(this.progressBar1);
            this.gridViewSymbolsAndAliase.EnableHotTracking = false;
            resources.ApplyResources(this.gridViewSymbolsAndAliase, "gridViewSymbolsAndAliase");
            // 
            // 
            // 
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowAddNewRow = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowColumnChooser = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowColumnReorder = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowDeleteRow = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowDragToGroup = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridViewSymbolsAndAliase.MasterTemplate.EnableFiltering = true;
            this.gridViewSymbolsAndAliase.MasterTemplate.EnableGrouping = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridViewSymbolsAndAliase.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewSymbolsAndAliase.Name = "gridViewSymbolsAndAliase";
            this.gridViewSymbolsAndAliase.ShowGroupPanel = false;
            this.gridViewSymbolsAndAliase.ShowGroupPanelScrollbars = false;
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Step = 1;
            // 
            // cAliasListItemBindingSource
            // 
            this.cAliasListItemBindingSource.DataSource = typeof(CAliasListItem);
            // 
            // CFormAliasEditorMultiple
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.gridViewSymbolsAndAliase);
            this.Controls.Add(this.btnApplyRulesToAll);
            this.Controls.Add(this.cpAliasGenSettings);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApplyRulesToSelected);
            this.Controls.Add(this.btnValidateAtBGS);
            this.Name = "CFormAliasEditorMultiple";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeChanged += new System.EventHandler(this.CFormAliasEditor_SizeChanged);
            this.cpAliasGenSettings.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpAliasGenSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAliasGen)).EndInit();
            this.pnlAliasGen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyRulesToSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnValidateAtBGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApplyRulesToAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbolsAndAliase.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbolsAndAliase)).EndInit();
            this.gridViewSymbolsAndAliase.ResumeLayout(false);
            this.gridViewSymbolsAndAliase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAliasListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnValidateAtBGS;
        private Telerik.WinControls.UI.RadButton btnApplyRulesToSelected;
        private Telerik.WinControls.UI.RadButton btnClose;
        private System.Windows.Forms.BindingSource cAliasListItemBindingSource;
        private Telerik.WinControls.UI.RadCollapsiblePanel cpAliasGenSettings;
        private Telerik.WinControls.UI.RadPanel pnlAliasGen;
        private AliasNameStuff.CS7AUserControlAliasNameGenerationRules UCAliasNameGenerationRules;
        private Telerik.WinControls.UI.RadButton btnApplyRulesToAll;
        private Telerik.WinControls.UI.RadGridView gridViewSymbolsAndAliase;
        private Telerik.WinControls.UI.RadProgressBar progressBar1;
    }
}
