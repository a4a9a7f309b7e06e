/*
 * Extends the polled data-block statistics panel with three read-only fields for a TCP/IP S7 data
 * block: a count and a time text from the block's UnsolCount and UnsolTime, and its
 * FragmentsDemanded value. The base class fills the common statistics fields first, then
 * ProcessStatisticsObject writes these three on each StatisticsUpdate request and ignores every
 * other request type. AddHelpControls ties each added label and text box to a help key under a
 * topic built from the caller's postfix. InitializeComponent runs in the constructor before either
 * method because both use the controls it creates.
 */
using BriraVan;
using ICSUserinterface.CICSDrvThreadMsgQueueRequests;
using Telerik.WinControls.UI;
using System.Windows.Forms;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ICSUserinterface;
using JalveRia.Forms;
using EvraBex;
using S7AClassLibrary;

namespace S7AUserinterface.DatablockForms {
    /// <summary>
    /// Statistics block showing common and TCP/IP S7 statistics
    /// </summary>
    public class CS7AUserControlDataBlockStat_TCP_S7 : ICSUserinterface.DataBlockForms.CICSUserControlDataBlockStat_Polled {
        # region INSTANCE FIELDS FORM COMPONENTS
        /// <summary>
        /// Display PLC initiated connections currently
        /// </summary>
        protected Telerik.WinControls.UI.RadTextBox txtStatPLCInit;
        /// <summary>
        /// Caption for txtStatPLCInit; it is registered under the same help key as its text box.
        /// </summary>
        protected Telerik.WinControls.UI.RadLabel lblStatPLCInit;
		/// <summary>
		/// Display PLC initiated connections in total (last)
		/// </summary>
		protected Telerik.WinControls.UI.RadTextBox txtStatLastPLCInit;
		protected Telerik.WinControls.UI.RadLabel lblStatLastPLCInit;

		/// <summary>
		/// Caption and read-only box for the block's FragmentsDemanded value, which is rewritten as
		/// text on every StatisticsUpdate.
		/// </summary>
		protected Telerik.WinControls.UI.RadLabel lblStatFragmentsDemanded;
		protected Telerik.WinControls.UI.RadTextBox txtStatFragmentsDemanded;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        # endregion

        # region CONSTRUCTORS
        /// <summary>
        /// Creating the controls here keeps the fields used by the help registration and by the
        /// statistics updates non-null.
        /// </summary>
        public CS7AUserControlDataBlockStat_TCP_S7() {
            InitializeComponent();
        }
        # endregion

        # region IMPLEMENTATION CICSUserControlDataBlockStat
        /// <summary>
        /// The topic is "Data_Block_Statistics_" plus the postfix, so a postfix of "TCP" gives
        /// "Data_Block_Statistics_TCP"; the base call registers the inherited controls before the
        /// six added here.
        /// </summary>
        public override void AddHelpControls(string topicPostfix) {
            // adds statistics controls to ICSHelpProvider
            base.AddHelpControls(topicPostfix);
            // adds additional controls
            string helpTopic = "Data_Block_Statistics_" + topicPostfix;
            // Each label and its text box map to the same key, so help on either control opens one
            // entry.
            CHelpHandler.AddHelpControls(helpTopic, new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>() {
                { this.txtStatPLCInit, "PLC_INIT" },
                { this.lblStatPLCInit, "PLC_INIT" },
                { this.txtStatLastPLCInit, "TIMESTAMP_PLC_INITIATED" },
                { this.lblStatLastPLCInit, "TIMESTAMP_PLC_INITIATED" },
                { this.txtStatFragmentsDemanded, "FRAGMENTS" },
                { this.lblStatFragmentsDemanded, "FRAGMENTS" }
            });
		}

        /// <summary>
        /// This method gets called on a new statistics object.
        /// </summary>
        /// <param name="icsDrvObject">reference to a statistic object</param>
        /// <param name="requestType">type of request</param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, COnlineRequest.EOnlineRequestType requestType) {
            // update common statistics
            base.ProcessStatisticsObject(icsDrvObject, requestType);
            // update from driver item statistics

            switch (requestType) {
                // Only StatisticsUpdate fills these fields, and its object must be a
                // CS7ADataBlock_PhysS7_TCP_IP, since the as cast yields null for any other type
                // and the member access then throws.
                case COnlineRequest.EOnlineRequestType.StatisticsUpdate:
                    this.txtStatPLCInit.Text = ((icsDrvObject as CS7ADataBlock_PhysS7_TCP_IP).UnsolCount).ToString();
                    // UnsolTime is already text and is shown exactly as the block supplies it.
                    this.txtStatLastPLCInit.Text = (icsDrvObject as CS7ADataBlock_PhysS7_TCP_IP).UnsolTime;
					this.txtStatFragmentsDemanded.Text = (icsDrvObject as CS7ADataBlock_PhysS7_TCP_IP).FragmentsDemanded.ToString();
					break;
                // Other request types leave the three fields at their last shown values.
                default:
                    // do nothing
                    break;
            };
        }
        # endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is never assigned in this class, so this branch is skipped and
            // base.Dispose releases the child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        # region COMPONENT DESIGNER GENERATED CODE
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlDataBlockStat_TCP_S7));
			this.txtStatPLCInit = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatPLCInit = new Telerik.WinControls.UI.RadLabel();
			this.txtStatLastPLCInit = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatLastPLCInit = new Telerik.WinControls.UI.RadLabel();
			this.lblStatFragmentsDemanded = new Telerik.WinControls.UI.RadLabel();
			this.txtStatFragmentsDemanded = new Telerik.WinControls.UI.RadTextBox();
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
			((System.ComponentModel.ISupportInitialize)(this.txtStatPLCInit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatPLCInit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatLastPLCInit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatLastPLCInit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatFragmentsDemanded)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatFragmentsDemanded)).BeginInit();
			this.SuspendLayout();
			// 
			// txtStatLastErrorTime
			// 
			resources.ApplyResources(this.txtStatLastErrorTime, "txtStatLastErrorTime");
			// 
			// txtStatErrors
			// 
			resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
			// 
			// txtStatRetries
			// 
			resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
			// 
			// txtStatTimeouts
			// 
			resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
			// 
			// lblStatLastErrorTime
			// 
			resources.ApplyResources(this.lblStatLastErrorTime, "lblStatLastErrorTime");
			// 
			// lblStatErrors
			// 
			resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
			// 
			// lblStatRetries
			// 
			resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
			// 
			// lblStatTimeouts
			// 
			resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
			// 
			// txtStatLastErrorCode
			// 
			resources.ApplyResources(this.txtStatLastErrorCode, "txtStatLastErrorCode");
			// 
			// txtStatLastErrorText
			// 
			resources.ApplyResources(this.txtStatLastErrorText, "txtStatLastErrorText");
			// 
			// txtStatLastErrorClass
			// 
			resources.ApplyResources(this.txtStatLastErrorClass, "txtStatLastErrorClass");
			// 
			// lblStatLastErrorCode
			// 
			resources.ApplyResources(this.lblStatLastErrorCode, "lblStatLastErrorCode");
			// 
			// lblStatLastErrorClass
			// 
			resources.ApplyResources(this.lblStatLastErrorClass, "lblStatLastErrorClass");
			// 
			// lblStatLastErrorText
			// 
			resources.ApplyResources(this.lblStatLastErrorText, "lblStatLastErrorText");
			// 
			// lblStatLastError
			// 
			resources.ApplyResources(this.lblStatLastError, "lblStatLastError");
			// 
			// separator7
			// 
			resources.ApplyResources(this.separator7, "separator7");
			// 
			// lblStatStatus
			// 
			resources.ApplyResources(this.lblStatStatus, "lblStatStatus");
			// 
			// separator6
			// 
			resources.ApplyResources(this.separator6, "separator6");
			// 
			// separator5
			// 
			resources.ApplyResources(this.separator5, "separator5");
			// 
			// separator4
			// 
			resources.ApplyResources(this.separator4, "separator4");
			// 
			// txtStatPLCInit
			// 
			resources.ApplyResources(this.txtStatPLCInit, "txtStatPLCInit");
			this.txtStatPLCInit.Name = "txtStatPLCInit";
			this.txtStatPLCInit.ReadOnly = true;
			// 
			// lblStatPLCInit
			// 
			resources.ApplyResources(this.lblStatPLCInit, "lblStatPLCInit");
			this.lblStatPLCInit.Name = "lblStatPLCInit";
			// 
			// txtStatLastPLCInit
			// 
			resources.ApplyResources(this.txtStatLastPLCInit, "txtStatLastPLCInit");
			this.txtStatLastPLCInit.Name = "txtStatLastPLCInit";
			this.txtStatLastPLCInit.ReadOnly = true;
			// 
			// lblStatLastPLCInit
			// 
			resources.ApplyResources(this.lblStatLastPLCInit, "lblStatLastPLCInit");
			this.lblStatLastPLCInit.Name = "lblStatLastPLCInit";
			// 
			// lblStatFragmentsDemanded
			// 
			resources.ApplyResources(this.lblStatFragmentsDemanded, "lblStatFragmentsDemanded");
			this.lblStatFragmentsDemanded.Name = "lblStatFragmentsDemanded";
			// 
			// txtStatFragmentsDemanded
			// 
			resources.ApplyResources(this.txtStatFragmentsDemanded, "txtStatFragmentsDemanded");
			this.txtStatFragmentsDemanded.Name = "txtStatFragmentsDemanded";
			this.txtStatFragmentsDemanded.ReadOnly = true;
			// 
			// this.$this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblStatFragmentsDemanded);
			this.Controls.Add(this.txtStatFragmentsDemanded);
			this.Controls.Add(this.txtStatLastPLCInit);
			this.Controls.Add(this.txtStatPLCInit);
			this.Controls.Add(this.lblStatLastPLCInit);
			this.Controls.Add(this.lblStatPLCInit);
			this.Name = "CS7AUserControlDataBlockStat_TCP_S7";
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
			this.Controls.SetChildIndex(this.lblStatPLCInit, 0);
			this.Controls.SetChildIndex(this.lblStatLastPLCInit, 0);
			this.Controls.SetChildIndex(this.txtStatPLCInit, 0);
			this.Controls.SetChildIndex(this.txtStatLastPLCInit, 0);
			this.Controls.SetChildIndex(this.txtStatFragmentsDemanded, 0);
			this.Controls.SetChildIndex(this.lblStatFragmentsDemanded, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.txtStatPLCInit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatPLCInit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatLastPLCInit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatLastPLCInit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatFragmentsDemanded)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatFragmentsDemanded)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
