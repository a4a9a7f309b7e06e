/*
 * Statistics control for a SIMO data block that keeps all fields of the polled base control and
 * adds one read-only Symbols text box with its label. On a UiReady request the base fills the
 * common fields first, then the box shows the block's SymbolsDemanded count. AddHelpControls
 * registers the base help topics and then ties both new controls to one shared topic.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BriraVan;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.DataBlockForms;
using ICSUserinterface.CICSDrvThreadMsgQueueRequests;
using Telerik.WinControls.UI;
using S7AClassLibrary;


namespace S7AUserinterface.DatablockForms
{
    public class S7AUserControlDataBlockStat_SIMO : CICSUserControlDataBlockStat_Polled
    {
        #region public methods

        // default constructor
        public S7AUserControlDataBlockStat_SIMO()
        {
            InitializeComponent();
        }


        #endregion

        #region override: CICSUserControlDtbStat_Logic
        #region interface: CICSUserControlHelpHandling
        /// <summary>
        /// The help file ID is built from the postfix, so SIMO gives Data_Block_Statistics_SIMO.
        /// Label and text box share one key, so either shows the same topic.
        /// </summary>
        public override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);
            string helpFileID = "Data_Block_Statistics_" + topicPostfix;
            Dictionary<System.Windows.Forms.Control, string> helpControlItems = new Dictionary<System.Windows.Forms.Control, string>()
            {
                {txtStatSymbolsDemanded, "DEMANDED_SYMBOLS"},
                {lblStatSymbolsDemanded, "DEMANDED_SYMBOLS"},
            };
            CHelpHandler.AddHelpControls(helpFileID, helpControlItems);
        }
        #endregion

        /// <summary>
        /// Other request types only reach the base. On UiReady the object must be a
        /// CS7ADataBlock_SIMO, since the as-cast result is dereferenced directly.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, COnlineRequest.EOnlineRequestType requestType)
        {
            base.ProcessStatisticsObject(icsDrvObject, requestType);
            if (requestType == COnlineRequest.EOnlineRequestType.UiReady)
            {
                txtStatSymbolsDemanded.Text = (icsDrvObject as CS7ADataBlock_SIMO).SymbolsDemanded.ToString();
            }
        }




        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any designer generated resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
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
            this.txtStatSymbolsDemanded = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatSymbolsDemanded = new Telerik.WinControls.UI.RadLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsDemanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsDemanded)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStatSymbolsDemanded
            // 
            this.txtStatSymbolsDemanded.Location = new System.Drawing.Point(745, 101);
            this.txtStatSymbolsDemanded.Name = "txtStatSymbolsDemanded";
            this.txtStatSymbolsDemanded.ReadOnly = true;
            this.txtStatSymbolsDemanded.Size = new System.Drawing.Size(44, 20);
            this.txtStatSymbolsDemanded.TabIndex = 157;
            // 
            // lblStatSymbolsDemanded
            // 
            this.lblStatSymbolsDemanded.Font = new System.Drawing.Font("Arial", 9F);
            this.lblStatSymbolsDemanded.Location = new System.Drawing.Point(674, 102);
            this.lblStatSymbolsDemanded.Name = "lblStatSymbolsDemanded";
            this.lblStatSymbolsDemanded.Size = new System.Drawing.Size(57, 17);
            this.lblStatSymbolsDemanded.TabIndex = 158;
            this.lblStatSymbolsDemanded.Text = "Symbols:";
            // 
            // S7AUserControlDataBlockStat_SIMO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtStatSymbolsDemanded);
            this.Controls.Add(this.lblStatSymbolsDemanded);
            this.Name = "S7AUserControlDataBlockStat_SIMO";
            this.Controls.SetChildIndex(this.separator4, 0);
            this.Controls.SetChildIndex(this.separator5, 0);
            this.Controls.SetChildIndex(this.separator6, 0);
            this.Controls.SetChildIndex(this.lblStatStatus, 0);
            this.Controls.SetChildIndex(this.separator7, 0);
            this.Controls.SetChildIndex(this.lblStatLastError, 0);
            this.Controls.SetChildIndex(this.lblStatLastErrorText, 0);
            this.Controls.SetChildIndex(this.lblStatLastErrorClass, 0);
            this.Controls.SetChildIndex(this.lblStatLastErrorCode, 0);
            this.Controls.SetChildIndex(this.txtStatLastErrorClass, 0);
            this.Controls.SetChildIndex(this.txtStatLastErrorText, 0);
            this.Controls.SetChildIndex(this.txtStatLastErrorCode, 0);
            this.Controls.SetChildIndex(this.lblStatTimeouts, 0);
            this.Controls.SetChildIndex(this.lblStatRetries, 0);
            this.Controls.SetChildIndex(this.lblStatErrors, 0);
            this.Controls.SetChildIndex(this.lblStatLastErrorTime, 0);
            this.Controls.SetChildIndex(this.txtStatTimeouts, 0);
            this.Controls.SetChildIndex(this.txtStatRetries, 0);
            this.Controls.SetChildIndex(this.txtStatErrors, 0);
            this.Controls.SetChildIndex(this.txtStatLastErrorTime, 0);
            this.Controls.SetChildIndex(this.lblStatSymbolsDemanded, 0);
            this.Controls.SetChildIndex(this.txtStatSymbolsDemanded, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsDemanded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsDemanded)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent and moved to child index 0, so they draw above the
        /// inherited controls.
        /// </summary>
        private RadTextBox txtStatSymbolsDemanded;
        private RadLabel lblStatSymbolsDemanded;
        #endregion

    }
}
