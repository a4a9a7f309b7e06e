/*
 * Provides the data block configuration control for one connection variant, extending the physical
 * S7 base form with an embedded statistics control hosted in the collapsible statistics panel. The
 * constructor that takes the parent form registers help controls on itself and on the embedded
 * control under one shared key. Incoming statistics objects are forwarded to the embedded control
 * only for data block statistics requests. Property-change handling runs the base handler with the
 * initialization flag forced on, then restores the earlier flag value.
 */
using ICSUserinterface;
using ICSDiagnostics;
using BriraVan;
using ICSUserinterface.CICSDrvThreadMsgQueueRequests;
using S7AUserinterface.DatablockForms;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    /// <summary>
    /// This control contains the specific configuration for a type of data block.
    /// </summary>
    public class CS7AFormDataBlockCfg_MPI_PB_CIF : CS7AFormDataBlockCfg_PhysS7
    {
        /// <summary>
        /// Created in InitializeComponent and added to the statistics panel container; it is the
        /// only receiver of forwarded statistics objects.
        /// </summary>
        private CS7AUserControlDataBlockStat_PhysS7 userControlDataBlockStat_PhysS7_MPI_PB_CIF;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <inheritdoc />
        public CS7AFormDataBlockCfg_MPI_PB_CIF()
        {
            // Builds the designer layout only, so no help controls are registered on this path.
            InitializeComponent();
        }

        /// <inheritdoc />
        public CS7AFormDataBlockCfg_MPI_PB_CIF(CICSFormMain parent)
            : base(parent)
        {
            InitializeComponent();

            // One key is used for both the form and the embedded statistics control.
            string name = "MPI_CIF50";
            this.AddHelpControls(name);
            userControlDataBlockStat_PhysS7_MPI_PB_CIF.AddHelpControls(name);
        }
        #endregion

        /// <summary>
        /// Processes the statistics object.
        /// </summary>
        /// <param name="icsDrvObject"></param>
        /// <param name="requestType"></param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject,
            COnlineRequest.EOnlineRequestType requestType)
        {
            // Request types other than data block statistics are ignored.
            switch (requestType)
            {
                case COnlineRequest.EOnlineRequestType.DataBlockStatistics:
                    userControlDataBlockStat_PhysS7_MPI_PB_CIF.ProcessStatisticsObject(icsDrvObject, requestType);
                    break;
            }
        }

        /// <summary>
        /// Processes  the user interface refreshing of controls specific to the data block.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event- object describing the new property value.</param>
        /// <returns>True if successfull, False if an error occurred.</returns>
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Preventing too deep recursion
            ourStack.Push(initialization);
            // The earlier value is pushed first and popped afterwards, so nested calls each
            // restore the flag they found.
            initialization = true;

            bool retVal = true;
            // The result simply mirrors the base handler's result.
            if (base.DataBlock_PropertyValueChanged(sender, e) == false)
            {
                retVal = false;
            }

            initialization = (bool)ourStack.Pop();

            return retVal;
        }

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Initializes the component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_MPI_PB_CIF));
            this.userControlDataBlockStat_PhysS7_MPI_PB_CIF = new DatablockForms.CS7AUserControlDataBlockStat_PhysS7();
            ((System.ComponentModel.ISupportInitialize) (this.lblDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbAddress)).BeginInit();
            this.gbAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.txtEndIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblMemoryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dropDownListMemoryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblStartIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorStartIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblEndIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblDataTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dropDownListDataTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbPolling)).BeginInit();
            this.gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbLogging)).BeginInit();
            this.gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cbLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 300);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this
                .userControlDataBlockStat_PhysS7_MPI_PB_CIF);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(113, 393);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 136);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.08363637F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -136);
            // 
            // userControlDataBlockStat_PhysS7_MPI_PB_CIF
            // 
            resources.ApplyResources(this.userControlDataBlockStat_PhysS7_MPI_PB_CIF, "userControlDataBlockStat_PhysS7_MPI_PB_CIF");
            this.userControlDataBlockStat_PhysS7_MPI_PB_CIF.Name = "userControlDataBlockStat_PhysS7_MPI_PB_CIF";
            //
            // CS7AFormDataBlockCfg_MPI_PB_CIF
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormDataBlockCfg_MPI_PB_CIF";
            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize) (this.lblDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbAddress)).EndInit();
            this.gbAddress.ResumeLayout(false);
            this.gbAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.txtEndIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblMemoryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dropDownListMemoryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblStartIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorStartIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblEndIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblDataTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dropDownListDataTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbPolling)).EndInit();
            this.gbPolling.ResumeLayout(false);
            this.gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbLogging)).EndInit();
            this.gbLogging.ResumeLayout(false);
            this.gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cbLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbAccess)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
