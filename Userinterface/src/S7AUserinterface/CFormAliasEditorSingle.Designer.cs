namespace S7AUserinterface
{
    partial class CFormAliasEditorSingle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormAliasEditorSingle));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition6 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnValidateAtBGS = new Telerik.WinControls.UI.RadButton();
            this.lblAlias = new Telerik.WinControls.UI.RadLabel();
            this.lblSymbolPath = new Telerik.WinControls.UI.RadLabel();
            this.txtSymbolPath = new Telerik.WinControls.UI.RadTextBox();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.gridViewAliases = new Telerik.WinControls.UI.RadGridView();
            this.gbAliasGenSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.UCAliasNameGenerationRules = new S7AUserinterface.AliasNameStuff.CS7AUserControlAliasNameGenerationRules();
            this.cAliasListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnValidateAtBGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbolPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAliases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAliases.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAliasGenSettings)).BeginInit();
            this.gbAliasGenSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cAliasListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnValidateAtBGS
            // 
            resources.ApplyResources(this.btnValidateAtBGS, "btnValidateAtBGS");
            this.btnValidateAtBGS.Name = "btnValidateAtBGS";
            this.btnValidateAtBGS.Click += new System.EventHandler(this.btnValidateAtBGS_Click);
            // 
            // lblAlias
            // 
            resources.ApplyResources(this.lblAlias, "lblAlias");
            this.lblAlias.Name = "lblAlias";
            // 
            // lblSymbolPath
            // 
            resources.ApplyResources(this.lblSymbolPath, "lblSymbolPath");
            this.lblSymbolPath.Name = "lblSymbolPath";
            // 
            // txtSymbolPath
            // 
            resources.ApplyResources(this.txtSymbolPath, "txtSymbolPath");
            this.txtSymbolPath.Name = "txtSymbolPath";
            this.txtSymbolPath.ReadOnly = true;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridViewAliases
            // 
            resources.ApplyResources(this.gridViewAliases, "gridViewAliases");
            // 
            // 
            // 
            this.gridViewAliases.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridViewAliases.MasterTemplate.AllowAddNewRow = false;
            this.gridViewAliases.MasterTemplate.AllowColumnChooser = false;
            this.gridViewAliases.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewAliases.MasterTemplate.AllowColumnReorder = false;
            this.gridViewAliases.MasterTemplate.AllowDeleteRow = false;
            this.gridViewAliases.MasterTemplate.AllowDragToGroup = false;
            this.gridViewAliases.MasterTemplate.AllowRowHeaderContextMenu = false;           
            this.gridViewAliases.MasterTemplate.AllowRowResize = false;
            this.gridViewAliases.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridViewAliases.MasterTemplate.EnableGrouping = false;
            this.gridViewAliases.MasterTemplate.ShowFilteringRow = false;
            this.gridViewAliases.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridViewAliases.MasterTemplate.ViewDefinition = tableViewDefinition6;
            this.gridViewAliases.Name = "gridViewAliases";
            this.gridViewAliases.ShowGroupPanel = false;
            this.gridViewAliases.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewAliases_CellEndEdit);
            this.gridViewAliases.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridViewAliases_CurrentRowChanged);           
            this.gridViewAliases.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridViewAliases_ContextMenuOpening);
            this.gridViewAliases.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.gridViewAliases_DataBindingComplete);
            this.gridViewAliases.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewAliases_MouseDown);
            // 
            // gbAliasGenSettings
            // 
            this.gbAliasGenSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbAliasGenSettings.Controls.Add(this.UCAliasNameGenerationRules);
            resources.ApplyResources(this.gbAliasGenSettings, "gbAliasGenSettings");
            this.gbAliasGenSettings.Name = "gbAliasGenSettings";
            // 
            // UCAliasNameGenerationRules
            // 
            resources.ApplyResources(this.UCAliasNameGenerationRules, "UCAliasNameGenerationRules");
            this.UCAliasNameGenerationRules.Name = "UCAliasNameGenerationRules";
            // 
            // cAliasListItemBindingSource
            // 
            this.cAliasListItemBindingSource.DataSource = typeof(S7AUserinterface.CAliasListItem);
            // 
            // CFormAliasEditorSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.gbAliasGenSettings);
            this.Controls.Add(this.gridViewAliases);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtSymbolPath);
            this.Controls.Add(this.lblSymbolPath);
            this.Controls.Add(this.lblAlias);
            this.Controls.Add(this.btnValidateAtBGS);
            this.Name = "CFormAliasEditorSingle";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeChanged += new System.EventHandler(this.CFormAliasEditor_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.btnValidateAtBGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymbolPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAliases.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAliases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAliasGenSettings)).EndInit();
            this.gbAliasGenSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cAliasListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region Members

        private Telerik.WinControls.UI.RadButton btnValidateAtBGS;

        private Telerik.WinControls.UI.RadLabel lblAlias;

        private Telerik.WinControls.UI.RadLabel lblSymbolPath;

        private Telerik.WinControls.UI.RadTextBox txtSymbolPath;

        private Telerik.WinControls.UI.RadButton btnClose;        

        private System.Windows.Forms.BindingSource cAliasListItemBindingSource;

        private Telerik.WinControls.UI.RadGridView gridViewAliases;

        private AliasNameStuff.CS7AUserControlAliasNameGenerationRules UCAliasNameGenerationRules;

        private Telerik.WinControls.UI.RadGroupBox gbAliasGenSettings;
        #endregion
    }
}
