namespace EvraBex
{
    partial class UserControlViewCertificateDetails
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gridViewCertDetails = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertDetails.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewCertDetails
            // 
            this.gridViewCertDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewCertDetails.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.gridViewCertDetails.MasterTemplate.AllowAddNewRow = false;
            this.gridViewCertDetails.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewCertDetails.MasterTemplate.AllowColumnChooser = false;
            this.gridViewCertDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewCertDetails.MasterTemplate.AllowColumnReorder = false;
            this.gridViewCertDetails.MasterTemplate.AllowDeleteRow = false;
            this.gridViewCertDetails.MasterTemplate.AllowDragToGroup = false;
            this.gridViewCertDetails.MasterTemplate.AllowEditRow = false;
            this.gridViewCertDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.gridViewCertDetails.MasterTemplate.AllowRowResize = false;
            this.gridViewCertDetails.MasterTemplate.AutoGenerateColumns = false;
            this.gridViewCertDetails.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.FieldName = "Name";
            gridViewTextBoxColumn1.HeaderText = "NameColumn";
            gridViewTextBoxColumn1.MaxWidth = 200;
            gridViewTextBoxColumn1.Name = "Name";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 200;
            gridViewTextBoxColumn2.FieldName = "Value";
            gridViewTextBoxColumn2.HeaderText = "ValueColumn";
            gridViewTextBoxColumn2.Name = "Value";
            gridViewTextBoxColumn2.Width = 485;
            this.gridViewCertDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2});
            this.gridViewCertDetails.MasterTemplate.EnableAlternatingRowColor = true;
            this.gridViewCertDetails.MasterTemplate.EnableGrouping = false;
            this.gridViewCertDetails.MasterTemplate.EnableSorting = false;
            this.gridViewCertDetails.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.gridViewCertDetails.MasterTemplate.ShowColumnHeaders = false;
            this.gridViewCertDetails.MasterTemplate.ShowFilteringRow = false;
            this.gridViewCertDetails.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridViewCertDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewCertDetails.Name = "gridViewCertDetails";
            this.gridViewCertDetails.ReadOnly = true;
            this.gridViewCertDetails.ShowGroupPanel = false;
            this.gridViewCertDetails.ShowGroupPanelScrollbars = false;
            this.gridViewCertDetails.Size = new System.Drawing.Size(685, 296);
            this.gridViewCertDetails.TabIndex = 4;
            this.gridViewCertDetails.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewCertDetails_CellFormatting);
            // 
            // UserControlViewCertificateDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.gridViewCertDetails);
            this.Name = "UserControlViewCertificateDetails";
            this.Size = new System.Drawing.Size(685, 296);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView gridViewCertDetails;
    }
}
