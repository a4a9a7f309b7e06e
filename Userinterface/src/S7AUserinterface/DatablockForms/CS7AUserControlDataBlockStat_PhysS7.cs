/*
 * Statistics control for a polled physical S7 connection that adds no controls or logic of its
 * own. Its layout and fields come from CICSUserControlDataBlockStat_Polled, and
 * InitializeComponent only applies this type's resources to the inherited controls.
 */
using System.ComponentModel;
using BriraVan;
using ICSUserinterface;
using ICSUserinterface.DataBlockForms;
using ICSUserinterface.CICSDrvThreadMsgQueueRequests;
using Telerik.WinControls.UI;



namespace S7AUserinterface.DatablockForms
{
    public class CS7AUserControlDataBlockStat_PhysS7 : CICSUserControlDataBlockStat_Polled
    {
        #region public methods

        // default constructor
        public CS7AUserControlDataBlockStat_PhysS7()
        {
            InitializeComponent();
        }
        #endregion

        #region override: CICSUserControlDtbStat_Logic

        /// <summary>
        /// Forwards every request type unchanged to the base, so the statistics shown are exactly
        /// those the polled base fills in.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, COnlineRequest.EOnlineRequestType requestType)
        {
            base.ProcessStatisticsObject(icsDrvObject, requestType);
        }



        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-visual components, so the base
            // alone releases the inherited controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlDataBlockStat_PhysS7));
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator4)).BeginInit();
            this.SuspendLayout();
            // 
            // CS7AUserControlDataBlockStat_PhysS7
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AUserControlDataBlockStat_PhysS7";
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastErrorClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastErrorText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        #endregion
        #endregion

    }
}
