using System.Windows.Forms;
using S7AClassLibrary;
using System.ComponentModel;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Threading;
using System;
using JalveRia;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.UI.Data;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_TIA : CFormDataBlockCfg_Common
    {
        private delegate bool ObjectPropertyChangedHelper(object sender, CServerObjectPropertyChangedEventArgs e);

		#region Vom Windows Form-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDataBlockCfg_TIA));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gbAddress = new Telerik.WinControls.UI.RadGroupBox();
            this.splitContainerIOAddress = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelIOAddressUpper = new Telerik.WinControls.UI.SplitPanel();
            this.btnExpandGridView = new Telerik.WinControls.UI.RadButton();
            this.btnShowBlockErrors = new Telerik.WinControls.UI.RadButton();
            this.btnGenerate = new Telerik.WinControls.UI.RadButton();
            this.lblBracketClose = new Telerik.WinControls.UI.RadLabel();
            this.lblOr = new Telerik.WinControls.UI.RadLabel();
            this.lblAndBracketOpen = new Telerik.WinControls.UI.RadLabel();
            this.lblFilter = new Telerik.WinControls.UI.RadLabel();
            this.cbFilterHMIvisible = new Telerik.WinControls.UI.RadCheckBox();
            this.cbFilterTags = new Telerik.WinControls.UI.RadCheckBox();
            this.cbFilterBlocks = new Telerik.WinControls.UI.RadCheckBox();
            this.btnEnterFullScreen = new Telerik.WinControls.UI.RadButton();
            this.splitPanelIOAddressLower = new Telerik.WinControls.UI.SplitPanel();
            this.gridView = new Telerik.WinControls.UI.RadGridView();
            this.waitingBar = new Telerik.WinControls.UI.RadWaitingBar();
            this.lineRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.LineRingWaitingBarIndicatorElement();
            this.flowLayoutPanelColumns = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHiddenColumnGroups = new Telerik.WinControls.UI.RadLabel();
            this.btnAddColumnGroupTemplate = new Telerik.WinControls.UI.RadButton();
            this.lblHiddenColumns = new Telerik.WinControls.UI.RadLabel();
            this.btnAddColumnTemplate = new Telerik.WinControls.UI.RadButton();
            this.timerWatch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
            this.gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
            this.gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).BeginInit();
            this.gbAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).BeginInit();
            this.splitContainerIOAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).BeginInit();
            this.splitPanelIOAddressUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpandGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBlockErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBracketClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAndBracketOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterHMIvisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).BeginInit();
            this.splitPanelIOAddressLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            this.gridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitingBar)).BeginInit();
            this.flowLayoutPanelColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumnGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnGroupTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPolling
            // 
            resources.ApplyResources(this.gbPolling, "gbPolling");
            // 
            // gbOtherSettings
            // 
            resources.ApplyResources(this.gbOtherSettings, "gbOtherSettings");
            // 
            // gbLogging
            // 
            resources.ApplyResources(this.gbLogging, "gbLogging");
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbAddress);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 362);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 22);
            this.splitPanel1.Controls.SetChildIndex(this.gbAddress, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.03432494F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -22);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // gbAddress
            // 
            this.gbAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbAddress.Controls.Add(this.splitContainerIOAddress);
            resources.ApplyResources(this.gbAddress, "gbAddress");
            this.gbAddress.Name = "gbAddress";
            // 
            // splitContainerIOAddress
            // 
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressUpper);
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressLower);
            resources.ApplyResources(this.splitContainerIOAddress, "splitContainerIOAddress");
            this.splitContainerIOAddress.Name = "splitContainerIOAddress";
            // 
            // 
            // 
            this.splitContainerIOAddress.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitContainerIOAddress.TabStop = false;
            // 
            // splitPanelIOAddressUpper
            // 
            this.splitPanelIOAddressUpper.Controls.Add(this.btnExpandGridView);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnShowBlockErrors);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnGenerate);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblBracketClose);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblOr);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblAndBracketOpen);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblFilter);
            this.splitPanelIOAddressUpper.Controls.Add(this.cbFilterHMIvisible);
            this.splitPanelIOAddressUpper.Controls.Add(this.cbFilterTags);
            this.splitPanelIOAddressUpper.Controls.Add(this.cbFilterBlocks);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnEnterFullScreen);
            resources.ApplyResources(this.splitPanelIOAddressUpper, "splitPanelIOAddressUpper");
            this.splitPanelIOAddressUpper.Name = "splitPanelIOAddressUpper";
            // 
            // 
            // 
            this.splitPanelIOAddressUpper.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressUpper.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 28);
            this.splitPanelIOAddressUpper.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3048781F);
            this.splitPanelIOAddressUpper.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanelIOAddressUpper.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -77);
            this.splitPanelIOAddressUpper.TabStop = false;
            this.splitPanelIOAddressUpper.SizeChanged += new System.EventHandler(this.splitPanelIOAddressUpper_SizeChanged);
            // 
            // btnExpandGridView
            // 
            this.btnExpandGridView.Image = global::Userinterface.IconsSymbolEditor.Expand;
            resources.ApplyResources(this.btnExpandGridView, "btnExpandGridView");
            this.btnExpandGridView.Name = "btnExpandGridView";
            this.btnExpandGridView.Click += new System.EventHandler(this.btnExpandGridView_Click);
            // 
            // btnShowBlockErrors
            // 
            this.btnShowBlockErrors.Image = global::Userinterface.IconsSymbolEditor.Error_List;
            resources.ApplyResources(this.btnShowBlockErrors, "btnShowBlockErrors");
            this.btnShowBlockErrors.Name = "btnShowBlockErrors";
            this.btnShowBlockErrors.Click += new System.EventHandler(this.btnShowBlockErrors_Click);
            // 
            // btnGenerate
            // 
            resources.ApplyResources(this.btnGenerate, "btnGenerate");
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // lblBracketClose
            // 
            resources.ApplyResources(this.lblBracketClose, "lblBracketClose");
            this.lblBracketClose.Name = "lblBracketClose";
            // 
            // lblOr
            // 
            resources.ApplyResources(this.lblOr, "lblOr");
            this.lblOr.Name = "lblOr";
            // 
            // lblAndBracketOpen
            // 
            resources.ApplyResources(this.lblAndBracketOpen, "lblAndBracketOpen");
            this.lblAndBracketOpen.Name = "lblAndBracketOpen";
            // 
            // lblFilter
            // 
            resources.ApplyResources(this.lblFilter, "lblFilter");
            this.lblFilter.Name = "lblFilter";
            // 
            // cbFilterHMIvisible
            // 
            resources.ApplyResources(this.cbFilterHMIvisible, "cbFilterHMIvisible");
            this.cbFilterHMIvisible.Name = "cbFilterHMIvisible";
            this.cbFilterHMIvisible.ReadOnly = true;
            this.cbFilterHMIvisible.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbFilter_ToggleStateChanged);
            // 
            // cbFilterTags
            // 
            resources.ApplyResources(this.cbFilterTags, "cbFilterTags");
            this.cbFilterTags.Name = "cbFilterTags";
            this.cbFilterTags.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbFilter_ToggleStateChanged);
            // 
            // cbFilterBlocks
            // 
            resources.ApplyResources(this.cbFilterBlocks, "cbFilterBlocks");
            this.cbFilterBlocks.Name = "cbFilterBlocks";
            this.cbFilterBlocks.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.cbFilter_ToggleStateChanged);
            // 
            // btnEnterFullScreen
            // 
            resources.ApplyResources(this.btnEnterFullScreen, "btnEnterFullScreen");
            this.btnEnterFullScreen.Image = global::Userinterface.IconsSymbolEditor.Full_Screen;
            this.btnEnterFullScreen.Name = "btnEnterFullScreen";
            this.btnEnterFullScreen.Click += new System.EventHandler(this.btnEnterFullScreen_Click);
            // 
            // splitPanelIOAddressLower
            // 
            this.splitPanelIOAddressLower.Controls.Add(this.gridView);
            this.splitPanelIOAddressLower.Controls.Add(this.flowLayoutPanelColumns);
            resources.ApplyResources(this.splitPanelIOAddressLower, "splitPanelIOAddressLower");
            this.splitPanelIOAddressLower.Name = "splitPanelIOAddressLower";
            // 
            // 
            // 
            this.splitPanelIOAddressLower.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressLower.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.00456621F);
            this.splitPanelIOAddressLower.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 79);
            this.splitPanelIOAddressLower.TabStop = false;
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Controls.Add(this.waitingBar);
            // 
            // 
            // 
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ShowHeaderCellButtons = true;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            // 
            // 
            // 
            this.gridView.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.gridView.ShowHeaderCellButtons = true;
            this.gridView.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.gridView_CreateCell);
            this.gridView.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridView_ViewCellFormatting);
            this.gridView.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.gridView_CellBeginEdit);
            this.gridView.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEditorInitialized);
            this.gridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridView_CellEndEdit);
            this.gridView.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridView_ValueChanging);
            this.gridView.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.gridView_CurrentRowChanged);
            this.gridView.ChildViewExpanded += new Telerik.WinControls.UI.ChildViewExpandedEventHandler(this.gridView_ChildViewExpanded);
            this.gridView.ChildViewExpanding += new Telerik.WinControls.UI.ChildViewExpandingEventHandler(this.gridView_ChildViewExpanding);
            this.gridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridView_ContextMenuOpening);
            // 
            // waitingBar
            // 
            resources.ApplyResources(this.waitingBar, "waitingBar");
            this.waitingBar.Name = "waitingBar";
            this.waitingBar.WaitingIndicators.Add(this.lineRingWaitingBarIndicatorElement1);
            this.waitingBar.WaitingSpeed = 50;
            this.waitingBar.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.LineRing;
            // 
            // lineRingWaitingBarIndicatorElement1
            // 
            this.lineRingWaitingBarIndicatorElement1.Name = "lineRingWaitingBarIndicatorElement1";
            // 
            // flowLayoutPanelColumns
            // 
            resources.ApplyResources(this.flowLayoutPanelColumns, "flowLayoutPanelColumns");
            this.flowLayoutPanelColumns.Controls.Add(this.lblHiddenColumnGroups);
            this.flowLayoutPanelColumns.Controls.Add(this.btnAddColumnGroupTemplate);
            this.flowLayoutPanelColumns.Controls.Add(this.lblHiddenColumns);
            this.flowLayoutPanelColumns.Controls.Add(this.btnAddColumnTemplate);
            this.flowLayoutPanelColumns.Name = "flowLayoutPanelColumns";
            // 
            // lblHiddenColumnGroups
            // 
            resources.ApplyResources(this.lblHiddenColumnGroups, "lblHiddenColumnGroups");
            this.lblHiddenColumnGroups.Name = "lblHiddenColumnGroups";
            // 
            // btnAddColumnGroupTemplate
            // 
            resources.ApplyResources(this.btnAddColumnGroupTemplate, "btnAddColumnGroupTemplate");
            this.btnAddColumnGroupTemplate.Image = global::Userinterface.IconsSymbolEditor.Add;
            this.btnAddColumnGroupTemplate.Name = "btnAddColumnGroupTemplate";
            // 
            // lblHiddenColumns
            // 
            resources.ApplyResources(this.lblHiddenColumns, "lblHiddenColumns");
            this.lblHiddenColumns.Name = "lblHiddenColumns";
            // 
            // btnAddColumnTemplate
            // 
            this.btnAddColumnTemplate.Image = global::Userinterface.IconsSymbolEditor.Add;
            resources.ApplyResources(this.btnAddColumnTemplate, "btnAddColumnTemplate");
            this.btnAddColumnTemplate.Name = "btnAddColumnTemplate";
            // 
            // timerWatch
            // 
            this.timerWatch.Interval = 1000;
            // 
            // CFormDataBlockCfg_TIA
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CFormDataBlockCfg_TIA";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_TIA_FormClosed);
            this.Load += new System.EventHandler(this.FormDataBlockCfg_TIA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
            this.gbPolling.ResumeLayout(false);
            this.gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
            this.gbLogging.ResumeLayout(false);
            this.gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).EndInit();
            this.gbAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).EndInit();
            this.splitContainerIOAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).EndInit();
            this.splitPanelIOAddressUpper.ResumeLayout(false);
            this.splitPanelIOAddressUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpandGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBlockErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBracketClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAndBracketOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterHMIvisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).EndInit();
            this.splitPanelIOAddressLower.ResumeLayout(false);
            this.splitPanelIOAddressLower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.gridView.ResumeLayout(false);
            this.gridView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitingBar)).EndInit();
            this.flowLayoutPanelColumns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumnGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnGroupTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHiddenColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddColumnTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
