namespace Userinterface
{
    partial class CFormBlockValidationDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormBlockValidationDlg));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gridView = new Telerik.WinControls.UI.RadGridView();
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.pnlBottomBar = new Telerik.WinControls.UI.RadPanel();
            this.cbAcceptAll = new Telerik.WinControls.UI.RadCheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomBar)).BeginInit();
            this.pnlBottomBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAcceptAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            // 
            // 
            // 
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.AllowCellContextMenu = false;
            this.gridView.MasterTemplate.AllowColumnChooser = false;
            this.gridView.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridView.MasterTemplate.AllowColumnReorder = false;
            this.gridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            this.gridView.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.gridView_CreateCell);
            this.gridView.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridView_ViewCellFormatting);
            this.gridView.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.gridView_CellBeginEdit);
            this.gridView.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEditorInitialized);
            this.gridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEndEdit);
            this.gridView.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridViewBlockTypeConflicts_ValueChanging);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.toolTip.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlBottomBar
            // 
            this.pnlBottomBar.Controls.Add(this.cbAcceptAll);
            this.pnlBottomBar.Controls.Add(this.btnOk);
            this.pnlBottomBar.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlBottomBar, "pnlBottomBar");
            this.pnlBottomBar.Name = "pnlBottomBar";
            // 
            // cbAcceptAll
            // 
            resources.ApplyResources(this.cbAcceptAll, "cbAcceptAll");
            this.cbAcceptAll.Name = "cbAcceptAll";
            this.cbAcceptAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbAcceptAll_ToggleStateChanged);
            // 
            // CFormBlockValidationDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridView);
            this.Controls.Add(this.pnlBottomBar);
            this.Name = "CFormBlockValidationDlg";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.SizeChanged += new System.EventHandler(this.CFormSymbolGenValidation_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomBar)).EndInit();
            this.pnlBottomBar.ResumeLayout(false);
            this.pnlBottomBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAcceptAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView gridView;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadPanel pnlBottomBar;
        private Telerik.WinControls.UI.RadCheckBox cbAcceptAll;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
