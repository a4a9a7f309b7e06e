using ICSUserinterface;
using Telerik.WinControls.UI;
namespace S7AUserinterface
{
	partial class CS7AFormChanCfg_PhysSymb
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormChanCfg_PhysSymb));
			this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new CUserControlDrvSymbols();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
			this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
			((System.ComponentModel.ISupportInitialize) (this.gbDeviceList)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.gbStatistics)).BeginInit();
			this.gbStatistics.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer)).BeginInit();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.collapsiblePanelStatistics)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.gbCommonSettings)).BeginInit();
			this.gbCommonSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.dropDownListCommWay)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.lblCommWay)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.splitPanel1)).BeginInit();
			this.splitPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.splitPanel2)).BeginInit();
			this.splitPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.collapsiblePanelSymbols)).BeginInit();
			this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.gbSymbols)).BeginInit();
			this.gbSymbols.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.btnSymbolDocWindow)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
			this.SuspendLayout();
			// 
			// collapsiblePanelStatistics.PanelContainer
			// 
			resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
			// 
			// splitPanel1
			// 
			this.splitPanel1.Controls.Add(this.gbSymbols);
			this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
			this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
			this.splitPanel1.Controls.SetChildIndex(this.gbCommonSettings, 0);
			this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
			this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
			// 
			// pnlBase
			// 
			resources.ApplyResources(this.pnlBase, "pnlBase");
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
			this.userControlDrvSymbols.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
			this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            this.userControlDrvSymbols.SymbolTable = null;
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
			// CS7AFormChanCfg_PhysSymb
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CS7AFormChanCfg_PhysSymb";
			this.RootElement.ApplyShapeToControl = true;
			((System.ComponentModel.ISupportInitialize) (this.gbDeviceList)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gbStatistics)).EndInit();
			this.gbStatistics.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.collapsiblePanelStatistics)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gbCommonSettings)).EndInit();
			this.gbCommonSettings.ResumeLayout(false);
			this.gbCommonSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.dropDownListCommWay)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.lblCommWay)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.splitPanel1)).EndInit();
			this.splitPanel1.ResumeLayout(false);
			this.splitPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.splitPanel2)).EndInit();
			this.splitPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.collapsiblePanelSymbols)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gbSymbols)).EndInit();
			this.gbSymbols.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.btnSymbolDocWindow)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
		protected Telerik.WinControls.UI.RadGroupBox gbSymbols;
		protected Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;
		private CUserControlDrvSymbols userControlDrvSymbols;
	}
}
