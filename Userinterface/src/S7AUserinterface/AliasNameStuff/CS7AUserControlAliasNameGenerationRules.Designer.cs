namespace S7AUserinterface.AliasNameStuff
{
    partial class CS7AUserControlAliasNameGenerationRules
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlAliasNameGenerationRules));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition21 = new Telerik.WinControls.UI.TableViewDefinition();
            this.pnlAliasGen = new Telerik.WinControls.UI.RadPanel();
            this.gbTextReplace = new Telerik.WinControls.UI.RadGroupBox();
            this.gridViewReplace = new Telerik.WinControls.UI.RadGridView();
            this.cbCutOutBlockLevel = new Telerik.WinControls.UI.RadCheckBox();
            this.lblAliasPrefix = new Telerik.WinControls.UI.RadLabel();
            this.txtAliasPrefix = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAliasGen)).BeginInit();
            this.pnlAliasGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTextReplace)).BeginInit();
            this.gbTextReplace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCutOutBlockLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAliasPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliasPrefix)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAliasGen
            // 
            this.pnlAliasGen.Controls.Add(this.gbTextReplace);
            this.pnlAliasGen.Controls.Add(this.cbCutOutBlockLevel);
            this.pnlAliasGen.Controls.Add(this.lblAliasPrefix);
            this.pnlAliasGen.Controls.Add(this.txtAliasPrefix);
            resources.ApplyResources(this.pnlAliasGen, "pnlAliasGen");
            this.pnlAliasGen.Name = "pnlAliasGen";
            // 
            // gbTextReplace
            // 
            this.gbTextReplace.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbTextReplace.Controls.Add(this.gridViewReplace);
            resources.ApplyResources(this.gbTextReplace, "gbTextReplace");
            this.gbTextReplace.Name = "gbTextReplace";
            // 
            // gridViewReplace
            // 
            resources.ApplyResources(this.gridViewReplace, "gridViewReplace");
            // 
            // 
            // 
            this.gridViewReplace.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridViewReplace.MasterTemplate.AllowAddNewRow = false;
            this.gridViewReplace.MasterTemplate.AllowColumnChooser = false;
            this.gridViewReplace.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewReplace.MasterTemplate.AllowColumnReorder = false;
            this.gridViewReplace.MasterTemplate.AllowDeleteRow = false;
            this.gridViewReplace.MasterTemplate.AllowDragToGroup = false;
            this.gridViewReplace.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.gridViewReplace.MasterTemplate.AllowRowResize = false;
            this.gridViewReplace.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridViewReplace.MasterTemplate.EnableGrouping = false;
            this.gridViewReplace.MasterTemplate.ViewDefinition = tableViewDefinition21;
            this.gridViewReplace.Name = "gridViewReplace";
            this.gridViewReplace.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridViewReplace_ContextMenuOpening);
            this.gridViewReplace.DoubleClick += new System.EventHandler(this.gridViewReplace_DoubleClick);
            // 
            // cbCutOutBlockLevel
            // 
            resources.ApplyResources(this.cbCutOutBlockLevel, "cbCutOutBlockLevel");
            this.cbCutOutBlockLevel.Name = "cbCutOutBlockLevel";
            // 
            // lblAliasPrefix
            // 
            resources.ApplyResources(this.lblAliasPrefix, "lblAliasPrefix");
            this.lblAliasPrefix.Name = "lblAliasPrefix";
            // 
            // txtAliasPrefix
            // 
            resources.ApplyResources(this.txtAliasPrefix, "txtAliasPrefix");
            this.txtAliasPrefix.MaxLength = 15;
            this.txtAliasPrefix.Name = "txtAliasPrefix";
            // 
            // CS7AUserControlAliasNameGenerationRules
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAliasGen);
            this.Name = "CS7AUserControlAliasNameGenerationRules";
            this.SizeChanged += new System.EventHandler(this.CS7AUserControlAliasNameGenerationRules_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAliasGen)).EndInit();
            this.pnlAliasGen.ResumeLayout(false);
            this.pnlAliasGen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTextReplace)).EndInit();
            this.gbTextReplace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCutOutBlockLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAliasPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliasPrefix)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel pnlAliasGen;
        private Telerik.WinControls.UI.RadGridView gridViewReplace;
        public Telerik.WinControls.UI.RadCheckBox cbCutOutBlockLevel;
        private Telerik.WinControls.UI.RadLabel lblAliasPrefix;
        public Telerik.WinControls.UI.RadTextBox txtAliasPrefix;
        private Telerik.WinControls.UI.RadGroupBox gbTextReplace;
    }
}
