namespace EvraBex
{
    partial class CUserControlTrustListPanel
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUserControlTrustListPanel));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.lblTrustListFilter = new Telerik.WinControls.UI.RadLabel();
            this.radioButtonTrustListAll = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonTrustListTrusted = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonTrustListIssuers = new Telerik.WinControls.UI.RadRadioButton();
            this.btnAddCertificate = new Telerik.WinControls.UI.RadButton();
            this.btnTrustCertificate = new Telerik.WinControls.UI.RadButton();
            this.btnMakeCertificateIssuer = new Telerik.WinControls.UI.RadButton();
            this.btnRejectCertificate = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteCertificate = new Telerik.WinControls.UI.RadButton();
            this.radioButtonTrustListRejected = new Telerik.WinControls.UI.RadRadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnReloadLists = new Telerik.WinControls.UI.RadButton();
            this.pnlFilterButtons = new Telerik.WinControls.UI.RadPanel();
            this.layoutControlFilterButtons = new Telerik.WinControls.UI.RadLayoutControl();
            this.layoutControlLabelItem1 = new Telerik.WinControls.UI.LayoutControlLabelItem();
            this.layoutControlItem1 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem2 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem4 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem5 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem6 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem7 = new Telerik.WinControls.UI.LayoutControlItem();
            this.pnlCerts = new Telerik.WinControls.UI.RadPanel();
            this.gridViewCertificatesData = new Telerik.WinControls.UI.RadGridView();
            this.pnlControlButtons = new Telerik.WinControls.UI.RadPanel();
            this.lblTrustList = new Telerik.WinControls.UI.RadLabel();
            this.layoutControlItem3 = new Telerik.WinControls.UI.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTrustListFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListTrusted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListIssuers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrustCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeCertificateIssuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRejectCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListRejected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReloadLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterButtons)).BeginInit();
            this.pnlFilterButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFilterButtons)).BeginInit();
            this.layoutControlFilterButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCerts)).BeginInit();
            this.pnlCerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertificatesData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertificatesData.MasterTemplate)).BeginInit();
            this.gridViewCertificatesData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlButtons)).BeginInit();
            this.pnlControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTrustList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pnlCerts);
            this.pnlBase.Controls.Add(this.pnlFilterButtons);
            this.pnlBase.Controls.Add(this.lblTrustList);
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.SetChildIndex(this.lblTrustList, 0);
            this.pnlBase.Controls.SetChildIndex(this.pnlFilterButtons, 0);
            this.pnlBase.Controls.SetChildIndex(this.pnlCerts, 0);
            this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
            // 
            // lblTrustListFilter
            // 
            resources.ApplyResources(this.lblTrustListFilter, "lblTrustListFilter");
            this.lblTrustListFilter.Name = "lblTrustListFilter";
            // 
            // radioButtonTrustListAll
            // 
            this.radioButtonTrustListAll.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.radioButtonTrustListAll, "radioButtonTrustListAll");
            this.radioButtonTrustListAll.Name = "radioButtonTrustListAll";
            this.radioButtonTrustListAll.RootElement.MinSize = new System.Drawing.Size(50, 0);
            this.radioButtonTrustListAll.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.toolTip.SetToolTip(this.radioButtonTrustListAll, resources.GetString("radioButtonTrustListAll.ToolTip"));
            this.radioButtonTrustListAll.CheckStateChanged += new System.EventHandler(this.radioButtonTrustListAll_CheckedChanged);
            // 
            // radioButtonTrustListTrusted
            // 
            resources.ApplyResources(this.radioButtonTrustListTrusted, "radioButtonTrustListTrusted");
            this.radioButtonTrustListTrusted.Name = "radioButtonTrustListTrusted";
            this.radioButtonTrustListTrusted.RootElement.MinSize = new System.Drawing.Size(50, 0);
            this.toolTip.SetToolTip(this.radioButtonTrustListTrusted, resources.GetString("radioButtonTrustListTrusted.ToolTip"));
            this.radioButtonTrustListTrusted.CheckStateChanged += new System.EventHandler(this.radioButtonTrustListTrusted_CheckedChanged);
            // 
            // radioButtonTrustListIssuers
            // 
            resources.ApplyResources(this.radioButtonTrustListIssuers, "radioButtonTrustListIssuers");
            this.radioButtonTrustListIssuers.Name = "radioButtonTrustListIssuers";
            this.radioButtonTrustListIssuers.RootElement.MinSize = new System.Drawing.Size(50, 0);
            this.toolTip.SetToolTip(this.radioButtonTrustListIssuers, resources.GetString("radioButtonTrustListIssuers.ToolTip"));
            this.radioButtonTrustListIssuers.CheckStateChanged += new System.EventHandler(this.radioButtonTrustListIssuers_CheckedChanged);
            // 
            // btnAddCertificate
            // 
            resources.ApplyResources(this.btnAddCertificate, "btnAddCertificate");
            this.btnAddCertificate.Name = "btnAddCertificate";
            this.btnAddCertificate.RootElement.MinSize = new System.Drawing.Size(75, 0);
            this.toolTip.SetToolTip(this.btnAddCertificate, resources.GetString("btnAddCertificate.ToolTip"));
            this.btnAddCertificate.Click += new System.EventHandler(this.btnAddCertificate_Click);
            // 
            // btnTrustCertificate
            // 
            resources.ApplyResources(this.btnTrustCertificate, "btnTrustCertificate");
            this.btnTrustCertificate.Name = "btnTrustCertificate";
            this.btnTrustCertificate.RootElement.MinSize = new System.Drawing.Size(75, 0);
            this.toolTip.SetToolTip(this.btnTrustCertificate, resources.GetString("btnTrustCertificate.ToolTip"));
            this.btnTrustCertificate.Click += new System.EventHandler(this.btnTrustCertificate_Click);
            // 
            // btnMakeCertificateIssuer
            // 
            resources.ApplyResources(this.btnMakeCertificateIssuer, "btnMakeCertificateIssuer");
            this.btnMakeCertificateIssuer.Name = "btnMakeCertificateIssuer";
            this.btnMakeCertificateIssuer.RootElement.MinSize = new System.Drawing.Size(75, 0);
            this.toolTip.SetToolTip(this.btnMakeCertificateIssuer, resources.GetString("btnMakeCertificateIssuer.ToolTip"));
            this.btnMakeCertificateIssuer.Click += new System.EventHandler(this.btnMakeCertificateIssuer_Click);
            // 
            // btnRejectCertificate
            // 
            resources.ApplyResources(this.btnRejectCertificate, "btnRejectCertificate");
            this.btnRejectCertificate.Name = "btnRejectCertificate";
            this.btnRejectCertificate.RootElement.MinSize = new System.Drawing.Size(75, 0);
            this.toolTip.SetToolTip(this.btnRejectCertificate, resources.GetString("btnRejectCertificate.ToolTip"));
            this.btnRejectCertificate.Click += new System.EventHandler(this.btnRejectCertificate_Click);
            // 
            // btnDeleteCertificate
            // 
            resources.ApplyResources(this.btnDeleteCertificate, "btnDeleteCertificate");
            this.btnDeleteCertificate.Name = "btnDeleteCertificate";
            this.btnDeleteCertificate.RootElement.MinSize = new System.Drawing.Size(75, 0);
            this.toolTip.SetToolTip(this.btnDeleteCertificate, resources.GetString("btnDeleteCertificate.ToolTip"));
            this.btnDeleteCertificate.Click += new System.EventHandler(this.btnDeleteCertificate_Click);
            // 
            // radioButtonTrustListRejected
            // 
            resources.ApplyResources(this.radioButtonTrustListRejected, "radioButtonTrustListRejected");
            this.radioButtonTrustListRejected.Name = "radioButtonTrustListRejected";
            this.radioButtonTrustListRejected.RootElement.MinSize = new System.Drawing.Size(50, 0);
            this.toolTip.SetToolTip(this.radioButtonTrustListRejected, resources.GetString("radioButtonTrustListRejected.ToolTip"));
            this.radioButtonTrustListRejected.CheckStateChanged += new System.EventHandler(this.radioButtonTrustListRejected_CheckedChanged);
            // 
            // btnReloadLists
            // 
            resources.ApplyResources(this.btnReloadLists, "btnReloadLists");
            this.btnReloadLists.Image = global::EvraBex.IconsTrustListPanel.Refresh;
            this.btnReloadLists.Name = "btnReloadLists";
            this.toolTip.SetToolTip(this.btnReloadLists, resources.GetString("btnReloadLists.ToolTip"));
            this.btnReloadLists.Click += new System.EventHandler(this.btnReloadList_Click);
            // 
            // pnlFilterButtons
            // 
            this.pnlFilterButtons.Controls.Add(this.layoutControlFilterButtons);
            resources.ApplyResources(this.pnlFilterButtons, "pnlFilterButtons");
            this.pnlFilterButtons.Name = "pnlFilterButtons";
            this.pnlFilterButtons.SizeChanged += new System.EventHandler(this.PanelFilterButtons_SizeChanged);
            // 
            // layoutControlFilterButtons
            // 
            this.layoutControlFilterButtons.Controls.Add(this.lblTrustListFilter);
            this.layoutControlFilterButtons.Controls.Add(this.radioButtonTrustListAll);
            this.layoutControlFilterButtons.Controls.Add(this.radioButtonTrustListTrusted);
            this.layoutControlFilterButtons.Controls.Add(this.radioButtonTrustListIssuers);
            this.layoutControlFilterButtons.Controls.Add(this.radioButtonTrustListRejected);
            this.layoutControlFilterButtons.Controls.Add(this.btnReloadLists);
            resources.ApplyResources(this.layoutControlFilterButtons, "layoutControlFilterButtons");
            this.layoutControlFilterButtons.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.layoutControlLabelItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlFilterButtons.Name = "layoutControlFilterButtons";
            // 
            // layoutControlLabelItem1
            // 
            resources.ApplyResources(this.layoutControlLabelItem1, "layoutControlLabelItem1");
            this.layoutControlLabelItem1.Bounds = new System.Drawing.Rectangle(474, 0, 333, 43);
            this.layoutControlLabelItem1.DrawText = false;
            this.layoutControlLabelItem1.Name = "layoutControlLabelItem1";
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.AssociatedControl = this.lblTrustListFilter;
            this.layoutControlItem1.Bounds = new System.Drawing.Rectangle(0, 0, 78, 43);
            this.layoutControlItem1.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Bottom;
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.AssociatedControl = this.radioButtonTrustListAll;
            this.layoutControlItem2.Bounds = new System.Drawing.Rectangle(78, 0, 54, 43);
            this.layoutControlItem2.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Bottom;
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.AssociatedControl = this.radioButtonTrustListTrusted;
            this.layoutControlItem4.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.layoutControlItem4.Bounds = new System.Drawing.Rectangle(132, 0, 82, 43);
            this.layoutControlItem4.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Bottom;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextFixedSize = 0;
            this.layoutControlItem4.TextMinSize = 100;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.AssociatedControl = this.radioButtonTrustListIssuers;
            this.layoutControlItem5.Bounds = new System.Drawing.Rectangle(214, 0, 208, 43);
            this.layoutControlItem5.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Bottom;
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.AssociatedControl = this.radioButtonTrustListRejected;
            this.layoutControlItem6.Bounds = new System.Drawing.Rectangle(422, 0, 52, 43);
            this.layoutControlItem6.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Bottom;
            this.layoutControlItem6.Name = "layoutControlItem6";
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.AssociatedControl = this.btnReloadLists;
            this.layoutControlItem7.Bounds = new System.Drawing.Rectangle(807, 0, 60, 43);
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // pnlCerts
            // 
            this.pnlCerts.Controls.Add(this.gridViewCertificatesData);
            resources.ApplyResources(this.pnlCerts, "pnlCerts");
            this.pnlCerts.Name = "pnlCerts";
            // 
            // gridViewCertificatesData
            // 
            this.gridViewCertificatesData.Controls.Add(this.pnlControlButtons);
            resources.ApplyResources(this.gridViewCertificatesData, "gridViewCertificatesData");
            this.gridViewCertificatesData.MasterTemplate.AllowAddNewRow = false;
            this.gridViewCertificatesData.MasterTemplate.AllowColumnChooser = false;
            this.gridViewCertificatesData.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewCertificatesData.MasterTemplate.AllowColumnReorder = false;
            this.gridViewCertificatesData.MasterTemplate.AllowDeleteRow = false;
            this.gridViewCertificatesData.MasterTemplate.AllowEditRow = false;
            this.gridViewCertificatesData.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.gridViewCertificatesData.MasterTemplate.AllowRowResize = false;
            this.gridViewCertificatesData.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gridViewCertificatesData.MasterTemplate.EnableGrouping = false;
            this.gridViewCertificatesData.MasterTemplate.EnableSorting = false;
            this.gridViewCertificatesData.MasterTemplate.ShowRowHeaderColumn = false;
            this.gridViewCertificatesData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridViewCertificatesData.Name = "gridViewCertificatesData";
            this.gridViewCertificatesData.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridViewCertificatesData_CurrentRowChanged);
            this.gridViewCertificatesData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridViewCertificatesData_ContextMenuOpening);
            // 
            // pnlControlButtons
            // 
            this.pnlControlButtons.Controls.Add(this.btnAddCertificate);
            this.pnlControlButtons.Controls.Add(this.btnTrustCertificate);
            this.pnlControlButtons.Controls.Add(this.btnDeleteCertificate);
            this.pnlControlButtons.Controls.Add(this.btnRejectCertificate);
            this.pnlControlButtons.Controls.Add(this.btnMakeCertificateIssuer);
            resources.ApplyResources(this.pnlControlButtons, "pnlControlButtons");
            this.pnlControlButtons.Name = "pnlControlButtons";
            // 
            // lblTrustList
            // 
            resources.ApplyResources(this.lblTrustList, "lblTrustList");
            this.lblTrustList.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblTrustList.Name = "lblTrustList";
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.AssociatedControl = null;
            this.layoutControlItem3.Bounds = new System.Drawing.Rectangle(68, 0, 67, 35);
            this.layoutControlItem3.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Bottom;
            this.layoutControlItem3.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.layoutControlItem3.UseCompatibleTextRendering = false;
            // 
            // CUserControlTrustListPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CUserControlTrustListPanel";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTrustListFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListTrusted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListIssuers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrustCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeCertificateIssuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRejectCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonTrustListRejected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReloadLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterButtons)).EndInit();
            this.pnlFilterButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFilterButtons)).EndInit();
            this.layoutControlFilterButtons.ResumeLayout(false);
            this.layoutControlFilterButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCerts)).EndInit();
            this.pnlCerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertificatesData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCertificatesData)).EndInit();
            this.gridViewCertificatesData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlButtons)).EndInit();
            this.pnlControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTrustList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblTrustListFilter;
        private Telerik.WinControls.UI.RadRadioButton radioButtonTrustListAll;
        private Telerik.WinControls.UI.RadRadioButton radioButtonTrustListTrusted;
        private Telerik.WinControls.UI.RadRadioButton radioButtonTrustListIssuers;
        private Telerik.WinControls.UI.RadButton btnAddCertificate;
        private Telerik.WinControls.UI.RadButton btnDeleteCertificate;
        private Telerik.WinControls.UI.RadButton btnTrustCertificate;
        private Telerik.WinControls.UI.RadButton btnMakeCertificateIssuer;
        private Telerik.WinControls.UI.RadButton btnRejectCertificate;
        private Telerik.WinControls.UI.RadRadioButton radioButtonTrustListRejected;
        private Telerik.WinControls.UI.RadContextMenu gridViewContextMenu;
        private Telerik.WinControls.UI.RadMenuItem menuItemTrustCertificate;
        private Telerik.WinControls.UI.RadMenuItem menuItemMakeCertificateIssuer;
        private Telerik.WinControls.UI.RadMenuItem menuItemRejectCertificate;
        private Telerik.WinControls.UI.RadMenuItem menuItemDeleteCertificate;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn;
        private Telerik.WinControls.UI.RadButton btnReloadLists;
        private Telerik.WinControls.UI.RadLabel lblTrustList;
        private Telerik.WinControls.UI.RadGridView gridViewCertificatesData;
        private Telerik.WinControls.UI.RadPanel pnlFilterButtons;
        private Telerik.WinControls.UI.RadPanel pnlCerts;
        private Telerik.WinControls.UI.RadPanel pnlControlButtons;
        private Telerik.WinControls.UI.RadLayoutControl layoutControlFilterButtons;
        private Telerik.WinControls.UI.LayoutControlLabelItem layoutControlLabelItem1;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem1;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem2;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem4;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem5;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem6;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem7;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem3;
    }
}
