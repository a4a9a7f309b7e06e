using System.ComponentModel;
using BriraVan;
using ICSUserinterface;
using S7AUserinterface.DatablockForms;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    public class CS7AFormDataBlockCfg_PG_PC : CS7AFormDataBlockCfg_PhysS7
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private CS7AUserControlDataBlockStat_PhysS7 userControlDataBlockStat_PhysS7_MPI_PB_CIF;


        /// <summary>
        /// Constructor
        /// </summary>
        public CS7AFormDataBlockCfg_PG_PC()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public CS7AFormDataBlockCfg_PG_PC(CICSFormMain parent) : base(parent)
        {
            this.InitializeComponent();

            string hlpContext = "MPI_PGPC";
            AddHelpControls(hlpContext);
            userControlDataBlockStat_PhysS7_MPI_PB_CIF.AddHelpControls(hlpContext);
        }

        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.eStatisticsRefresh)
            {
                userControlDataBlockStat_PhysS7_MPI_PB_CIF.ProcessStatisticsObject(icsDrvObject, requestType);
            }
        }

        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            bool retval = true;
            ourStack.Push(initialization);
            initialization = true;

            if (!base.DataBlock_PropertyValueChanged(sender, e))
            {
                retval = false;
            }

            initialization = (bool)ourStack.Pop();

            return retval;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_MPI_PB_CIF));
            this.userControlDataBlockStat_PhysS7_MPI_PB_CIF = new CS7AUserControlDataBlockStat_PhysS7();
            ((System.ComponentModel.ISupportInitialize)(this.lblDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).BeginInit();
            this.gbAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemoryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
            this.gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
            this.gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanelStatistics
            // 
            // 
            // collapsiblePanelStatistics.OwnerBoundsCache
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 300);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDataBlockStat_PhysS7_MPI_PB_CIF);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(113, 393);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 136);
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.08363637F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -136);
            // 
            // userControlDataBlockStat_PhysS7_MPI_PB_CIF
            // 
            resources.ApplyResources(this.userControlDataBlockStat_PhysS7_MPI_PB_CIF, "userControlDataBlockStat_PhysS7_MPI_PB_CIF");
            this.userControlDataBlockStat_PhysS7_MPI_PB_CIF.Name = "userControlDataBlockStat_PhysS7_MPI_PB_CIF";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormDataBlockCfg_MPI_PB_CIF";
            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.lblDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).EndInit();
            this.gbAddress.ResumeLayout(false);
            this.gbAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemoryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
            this.gbPolling.ResumeLayout(false);
            this.gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
            this.gbLogging.ResumeLayout(false);
            this.gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
