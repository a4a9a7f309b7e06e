/*
 * Extends the common channel configuration form with a symbols group box. The box holds a
 * collapsible panel hosting a driver-symbols user control, plus a button that opens the same
 * symbols in a separate dialog. Initialize runs the base setup first, then loads the embedded
 * control with the channel's S7A driver. GetAllGroupBoxesOfForm adds the symbols box to the base
 * list.
 */
using BriraVan;
using S7AClassLibrary;
using System.ComponentModel;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace Userinterface
{
   public class CFormChanCfg_Symb : CFormChanCfg_Common
   {
      private System.ComponentModel.IContainer components = null;
      private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
      protected Telerik.WinControls.UI.RadGroupBox gbSymbols;
      protected Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;
      private CUserControlDrvSymbols userControlDrvSymbols;

      /// <summary>
      /// Builds the controls only; unlike the parent constructor, it registers no group box
      /// expander.
      /// </summary>
      public CFormChanCfg_Symb() 
      {
         InitializeComponent();
      }
      public CFormChanCfg_Symb(CFormMain parent) : base(parent)
      {
         InitializeComponent();

         // Passes the group box, its collapsible panel and the symbol control to the base form as
         // one expander unit.
         AddGroupBoxExpander(new CGroupBoxExpander(gbSymbols, collapsiblePanelSymbols, userControlDrvSymbols) );
      }
      public override Telerik.WinControls.UI.RadGroupBox SymbolGroupBox { get { return gbSymbols; } }
      public override Telerik.WinControls.UI.RadButton SymbolDockWindowButton { get { return btnSymbolDocWindow; } }

      public override void Initialize(uint channelID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
      {
         try
         {
            base.Initialize(channelID, objectTreeViewNode);

            // Saves the previous initialization flag and sets it true for the load. The finally
            // block pops the saved value back, so nested calls restore the outer state.
            ourStack.Push(initialization);
            initialization = true;

            userControlDrvSymbols.Hide();

            // The "as" cast yields null when the channel's driver is not a CS7ADrv, and that null
            // is passed on unchanged.
            userControlDrvSymbols.InitializeData( parent,  channel.DrvObject as CS7ADrv, channel, null );        
         }
         catch (System.Exception ex)
         {
            // Errors are logged and not rethrown, so callers get no signal that loading failed.
            CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex);
         }
         finally
         {
            initialization = (bool)ourStack.Pop();
         }
    }
    public override void GetAllGroupBoxesOfForm(ref System.Collections.Generic.List<Telerik.WinControls.UI.RadGroupBox> gbes)
    {
      base.GetAllGroupBoxesOfForm(ref gbes);
      // The symbols box is appended after all group boxes collected by the base form.
      gbes.Add(gbSymbols);
    }
    private void btnSymbolDocWindow_Click(object sender, System.EventArgs e)
      {
         // The dialog title is the channel name followed by " Channel Symbols", and it receives
         // the embedded control's current SymbolTable.
         parent.ShowDrvSymbolDialog(channel.Name + " Channel Symbols", channel.DrvObject as CS7ADrv, channel, userControlDrvSymbols.SymbolTable);
      }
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
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_Symb));
      this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
      this.userControlDrvSymbols = new CUserControlDrvSymbols();
      this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
      this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
      ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
      this.gbStatistics.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.StatisticsCollapsiblePanel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
      this.splitPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
      this.splitPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
      this.pnlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
      this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
      this.gbSymbols.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // collapsiblePanelStatistics.PanelContainer
      // 
      resources.ApplyResources(this.StatisticsCollapsiblePanel.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
      // 
      // splitPanel1
      // 
      this.splitPanel1.Controls.Add(this.gbSymbols);
      this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
      this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
      this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
      this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
      // 
      // pnlBase
      // 
      resources.ApplyResources(this.pnlBase, "pnlBase");
      // 
      // collapsiblePanelSymbols
      // 
      this.collapsiblePanelSymbols.AnimationFrames = ((short)(0));
      this.collapsiblePanelSymbols.AnimationInterval = 0;
      this.collapsiblePanelSymbols.IsExpanded = false;
      resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
      this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
      this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
      //
      // collapsiblePanelSymbols.PanelContainer
      //
      this.collapsiblePanelSymbols.PanelContainer.Controls.Add(userControlDrvSymbols);
      resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
      this.collapsiblePanelSymbols.ShowHeaderLine = false;
      // 
      // 
      // 
      ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
      ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
      ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = ((short)(0));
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
      // CS7AFormChanCfg_Symb
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "CFormChanCfg_Symb";
      // 
      // 
      // 
      this.RootElement.ApplyShapeToControl = true;
      ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
      this.gbStatistics.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.StatisticsCollapsiblePanel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
      this.splitPanel1.ResumeLayout(false);
      this.splitPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
      this.splitPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
      this.pnlBase.ResumeLayout(false);
      this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
      this.gbSymbols.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
