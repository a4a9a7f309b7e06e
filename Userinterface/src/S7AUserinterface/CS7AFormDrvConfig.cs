/*
 * Extends the shared driver configuration form with an S7A statistics user control, docked to fill
 * the first statistics page. The constructor that takes a parent builds the controls and then
 * passes the config name "S7A" to AddHelpControls on both the form and the embedded statistics
 * control. Statistics results go to the base form first, and then go on to the embedded control
 * only for statistics requests. The symbol table column headers come from localized strings.
 */
using ICSCommonClassLibrary;
using BriraVan;
using ICSUserinterface;
using ICSUserinterface.BaseForms;
using S7AUserinterface.Properties;
using System.ComponentModel;
using System.Windows.Forms;

namespace S7AUserinterface
{
    /// <summary>
    /// S7A Driver configuration form.
    /// </summary>
    public class CS7AFormDrvConfig : CICSFormDrvConfig
    {
        /// <summary>
        /// Created only in InitializeComponent and added to pageViewPageStat1, so it is null until
        /// that call has run.
        /// </summary>
        private CS7AUserControlDrvStat userControlDrvStat;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CS7AFormDrvConfig()
        {
            // Unlike the other constructor, this one sets up no help controls.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent form.</param>
        public CS7AFormDrvConfig(CICSFormMain parent)
            : base(parent)
        {
            string configName;

            // Must come before the AddHelpControls calls, because userControlDrvStat is created
            // inside InitializeComponent.
            InitializeComponent();

            // The same name is used for both the form's help controls and the statistics control's
            // help controls.
            configName = "S7A";
            AddHelpControls(configName);
            userControlDrvStat.AddHelpControls(configName);
        }

        /// <summary>
        /// Gets the Symbol Table Symbol Column Header Text.
        /// </summary>
        public override string SymbolTableSymbolColumnHeaderText
        {
            get { return Strings.HeaderText_SymbolName; }
        }

        /// <summary>
        /// Gets the Symbol Table Address Column Header Text.
        /// </summary>
        public override string SymbolTableAddressColumnHeaderText
        {
            get { return Strings.HeaderText_PhysAddress; }
        }

        #region - Statistics Of Driver -

        /// <summary>
        /// Process Statistic Object for Driver Object.
        /// </summary>
        /// <param name="icsDrvObject">Driver object</param>
        /// <param name="requestType">Request Type</param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // The base form handles its shared statistics for every request type.
            base.ProcessStatisticsObject(icsDrvObject, requestType);

            // Other request types stop after the base handling; only statistics requests reach the
            // S7A control.
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.StatisticsRequest)
            {
                // S7A specific statistics
                ((BaseStatUserControl)userControlDrvStat).ProcessStatisticsObject(icsDrvObject, requestType);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call and only when a
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases.
            base.Dispose(disposing);
        }

        #region - Create User Controls -

        /// <summary>
        /// Creates special user controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.userControlDrvStat = new S7AUserinterface.CS7AUserControlDrvStat();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsRunningAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramPathAndName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuntimeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegrityLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewStat)).BeginInit();
            this.pageViewStat.SuspendLayout();
            this.pageViewPageStat1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // collapsiblePanelStatistics.PanelContainer
            //
            this.collapsiblePanelStatistics.PanelContainer.Location = new System.Drawing.Point(1, 1);
            //
            // pageViewPageStat1
            //
            this.pageViewPageStat1.Controls.Add(this.userControlDrvStat);
            //
            // pnlBase
            //
            this.pnlBase.Size = new System.Drawing.Size(974, 766);
            //
            // userControlDrvStat
            //
            this.userControlDrvStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDrvStat.Location = new System.Drawing.Point(0, 0);
            this.userControlDrvStat.Name = "userControlDrvStat";
            this.userControlDrvStat.Size = new System.Drawing.Size(0, 0);
            this.userControlDrvStat.TabIndex = 0;

            //
            // CS7AFormDrvConfig
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 766);
            this.Name = "CS7AFormDrvConfig";
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsRunningAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramPathAndName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuntimeInfo)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegrityLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageViewStat)).EndInit();
            this.pageViewStat.ResumeLayout(false);
            this.pageViewPageStat1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
