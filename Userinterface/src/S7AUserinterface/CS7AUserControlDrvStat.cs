/*
 * A driver statistics page that adds six read-only counters, each with a label, to a base
 * statistics page. The constructor builds the controls through InitializeComponent.
 * AddHelpControls calls the base first, then maps each text box and its label to one shared help
 * key. ProcessStatisticsObject passes every request to the base. Only on a cyclic-button request
 * does it copy six counters from the driver object into the boxes. Dispose releases the component
 * container before the base control.
 */
using BriraVan;
using S7AClassLibrary;
using System;
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    /// <summary>
    /// Driver special statistic dialog control
    /// </summary>
    public class CS7AUserControlDrvStat : ICSUserinterface.UserControlDrvStat
    {
        #region Variables
        /// <summary>
        /// Each text box is made read-only in InitializeComponent, so it only shows counters
        /// written by ProcessStatisticsObject, never user input.
        /// </summary>
        private RadTextBox txtStatUnsolicited;
        private RadLabel lblStatUnsolicited;
        /// <summary>
        /// This box and its label are protected rather than private, so a derived control can reach
        /// them. The other ten fields stay private.
        /// </summary>
        protected RadTextBox txtStatFragmentsDemanded;
        protected RadLabel lblStatFragmentsDemanded;
        private RadTextBox txtStatSymbolsDemanded;
        private RadTextBox txtStatSymbolsSelected;
        private RadLabel lblStatSymbolsDemanded;
        private RadLabel lblStatSymbolsSelected;
        private RadTextBox txtStatAlarmsReceived;
        private RadLabel lblStatAlarmsReceived;
        private RadTextBox txtStatSymbolsLoaded;
        private RadLabel lblStatSymbolsLoaded;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CS7AUserControlDrvStat()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Version to add helping information to control
        /// </summary>
        /// <param name="commWayTopicName">
        /// commWayTopicName="{Project directory}\{ServerName}\Driver\Driver{commandline-configuration number}\{online number}"
        /// </param>
        public override void AddHelpControls(string commWayTopicName)
        {
            // Has to be implemented in all Driver User Controls !!!
            base.AddHelpControls(commWayTopicName);

            // Help for all controls of this page
            EvraBex.CHelpHandler.AddHelpControls(commWayTopicName, new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>()
                                                  { { this.txtStatUnsolicited, "UNSOL" }, { this.lblStatUnsolicited, "UNSOL" },
                                                    { this.txtStatAlarmsReceived, "ALARMS_RECEIVED" }, { this.lblStatAlarmsReceived, "ALARMS_RECEIVED" },
                                                    { this.txtStatSymbolsLoaded, "LOADED_SYMBOLS" }, { this.lblStatSymbolsLoaded, "LOADED_SYMBOLS" },
                                                    { this.txtStatSymbolsSelected, "SELECTED_SYMBOLS" }, { this.lblStatSymbolsSelected, "SELECTED_SYMBOLS" },
                                                    { this.txtStatSymbolsDemanded, "DEMANDED_SYMBOLS" }, { this.lblStatSymbolsDemanded, "DEMANDED_SYMBOLS" },
                                                    { this.txtStatFragmentsDemanded, "FRAGMENTS" }, { this.lblStatFragmentsDemanded, "FRAGMENTS" }
                                                  });

        }
        /// <summary>
        /// Show statistic data
        /// </summary>
        /// <param name="icsDrvObject">Reference to the driver object (driver can be changed by the driver!!!! -> always take the driver object from here)</param>
        /// <param name="requestType">Request type</param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // The base class receives every request, whatever its type. The branch below only adds
            // this page's own counters on top.
            base.ProcessStatisticsObject(icsDrvObject, requestType);
            
            // Only ButtonCyclicClick requests refresh these six boxes. Any other request type
            // leaves their previous text in place.
            if (requestType == ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ButtonCyclicClick)
            {
                // Each value is read from the driver object passed in on this call rather than
                // from a stored reference, as the parameter note requires, since the driver object
                // can change. ToString writes the plain number, for example 42 becomes "42".
                this.txtStatUnsolicited.Text = (icsDrvObject as CS7ADrv).UnsolCount.ToString();
                txtStatAlarmsReceived.Text = (icsDrvObject as CS7ADrv).AlarmsReceived.ToString();
                txtStatSymbolsDemanded.Text = (icsDrvObject as CS7ADrv).SymbolsDemanded.ToString();
                txtStatSymbolsLoaded.Text = (icsDrvObject as CS7ADrv).SymbolsLoaded.ToString();
                txtStatSymbolsSelected.Text = (icsDrvObject as CS7ADrv).SymbolsSelected.ToString();
                txtStatFragmentsDemanded.Text = (icsDrvObject as CS7ADrv).FragmentsDemanded.ToString();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, meaning Dispose was called
            // directly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs whether disposing is true or false, so the base control always
            // gets to release its own resources.
            base.Dispose(disposing);
        }

    #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlDrvStat));
            this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatUnsolicited = new Telerik.WinControls.UI.RadLabel();
            this.txtStatFragmentsDemanded = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatFragmentsDemanded = new Telerik.WinControls.UI.RadLabel();
            this.txtStatSymbolsDemanded = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatSymbolsDemanded = new Telerik.WinControls.UI.RadLabel();
            this.txtStatSymbolsSelected = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatSymbolsSelected = new Telerik.WinControls.UI.RadLabel();
            this.txtStatAlarmsReceived = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatAlarmsReceived = new Telerik.WinControls.UI.RadLabel();
            this.txtStatSymbolsLoaded = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatSymbolsLoaded = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatFragmentsDemanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragmentsDemanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsDemanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsDemanded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatTelesPerSec
            // 
            resources.ApplyResources(this.lblStatTelesPerSec, "lblStatTelesPerSec");
            // 
            // txtStatBytesPerSec
            // 
            resources.ApplyResources(this.txtStatBytesPerSec, "txtStatBytesPerSec");
            // 
            // lblStatBytesPerSec
            // 
            resources.ApplyResources(this.lblStatBytesPerSec, "lblStatBytesPerSec");
            // 
            // txtStatTelesPerSec
            // 
            resources.ApplyResources(this.txtStatTelesPerSec, "txtStatTelesPerSec");
            // 
            // txtStatTimeouts
            // 
            resources.ApplyResources(this.txtStatTimeouts, "txtStatTimeouts");
            // 
            // lblStatTimeouts
            // 
            resources.ApplyResources(this.lblStatTimeouts, "lblStatTimeouts");
            // 
            // txtStatRetries
            // 
            resources.ApplyResources(this.txtStatRetries, "txtStatRetries");
            // 
            // lblStatRetries
            // 
            resources.ApplyResources(this.lblStatRetries, "lblStatRetries");
            // 
            // txtStatErrors
            // 
            resources.ApplyResources(this.txtStatErrors, "txtStatErrors");
            // 
            // lblStatErrors
            // 
            resources.ApplyResources(this.lblStatErrors, "lblStatErrors");
            // 
            // lblStatPendWriteReqMax
            // 
            resources.ApplyResources(this.lblStatPendWriteReqMax, "lblStatPendWriteReqMax");
            // 
            // txtStatPendWriteReqMax
            // 
            resources.ApplyResources(this.txtStatPendWriteReqMax, "txtStatPendWriteReqMax");
            // 
            // lblStatPendWriteReqCur
            // 
            resources.ApplyResources(this.lblStatPendWriteReqCur, "lblStatPendWriteReqCur");
            // 
            // txtStatPendWriteReqCur
            // 
            resources.ApplyResources(this.txtStatPendWriteReqCur, "txtStatPendWriteReqCur");
            // 
            // seperatorStat4
            // 
            resources.ApplyResources(this.seperatorStat4, "seperatorStat4");
            // 
            // txtStatUnsolicited
            // 
            resources.ApplyResources(this.txtStatUnsolicited, "txtStatUnsolicited");
            this.txtStatUnsolicited.Name = "txtStatUnsolicited";
            this.txtStatUnsolicited.ReadOnly = true;
            // 
            // lblStatUnsolicited
            // 
            resources.ApplyResources(this.lblStatUnsolicited, "lblStatUnsolicited");
            this.lblStatUnsolicited.Name = "lblStatUnsolicited";
            // 
            // txtStatFragmentsDemanded
            // 
            resources.ApplyResources(this.txtStatFragmentsDemanded, "txtStatFragmentsDemanded");
            this.txtStatFragmentsDemanded.Name = "txtStatFragmentsDemanded";
            this.txtStatFragmentsDemanded.ReadOnly = true;
            // 
            // lblStatFragmentsDemanded
            // 
            resources.ApplyResources(this.lblStatFragmentsDemanded, "lblStatFragmentsDemanded");
            this.lblStatFragmentsDemanded.Name = "lblStatFragmentsDemanded";
            // 
            // txtStatSymbolsDemanded
            // 
            resources.ApplyResources(this.txtStatSymbolsDemanded, "txtStatSymbolsDemanded");
            this.txtStatSymbolsDemanded.Name = "txtStatSymbolsDemanded";
            this.txtStatSymbolsDemanded.ReadOnly = true;
            // 
            // lblStatSymbolsDemanded
            // 
            resources.ApplyResources(this.lblStatSymbolsDemanded, "lblStatSymbolsDemanded");
            this.lblStatSymbolsDemanded.Name = "lblStatSymbolsDemanded";
            // 
            // txtStatSymbolsSelected
            // 
            resources.ApplyResources(this.txtStatSymbolsSelected, "txtStatSymbolsSelected");
            this.txtStatSymbolsSelected.Name = "txtStatSymbolsSelected";
            this.txtStatSymbolsSelected.ReadOnly = true;
            // 
            // lblStatSymbolsSelected
            // 
            resources.ApplyResources(this.lblStatSymbolsSelected, "lblStatSymbolsSelected");
            this.lblStatSymbolsSelected.Name = "lblStatSymbolsSelected";
            // 
            // txtStatAlarmsReceived
            // 
            resources.ApplyResources(this.txtStatAlarmsReceived, "txtStatAlarmsReceived");
            this.txtStatAlarmsReceived.Name = "txtStatAlarmsReceived";
            this.txtStatAlarmsReceived.ReadOnly = true;
            // 
            // lblStatAlarmsReceived
            // 
            resources.ApplyResources(this.lblStatAlarmsReceived, "lblStatAlarmsReceived");
            this.lblStatAlarmsReceived.Name = "lblStatAlarmsReceived";
            // 
            // txtStatSymbolsLoaded
            // 
            resources.ApplyResources(this.txtStatSymbolsLoaded, "txtStatSymbolsLoaded");
            this.txtStatSymbolsLoaded.Name = "txtStatSymbolsLoaded";
            this.txtStatSymbolsLoaded.ReadOnly = true;
            // 
            // lblStatSymbolsLoaded
            // 
            resources.ApplyResources(this.lblStatSymbolsLoaded, "lblStatSymbolsLoaded");
            this.lblStatSymbolsLoaded.Name = "lblStatSymbolsLoaded";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtStatSymbolsLoaded);
            this.Controls.Add(this.txtStatAlarmsReceived);
            this.Controls.Add(this.lblStatSymbolsLoaded);
            this.Controls.Add(this.lblStatAlarmsReceived);
            this.Controls.Add(this.txtStatSymbolsSelected);
            this.Controls.Add(this.lblStatSymbolsSelected);
            this.Controls.Add(this.txtStatSymbolsDemanded);
            this.Controls.Add(this.lblStatSymbolsDemanded);
            this.Controls.Add(this.txtStatFragmentsDemanded);
            this.Controls.Add(this.lblStatFragmentsDemanded);
            this.Controls.Add(this.txtStatUnsolicited);
            this.Controls.Add(this.lblStatUnsolicited);
            this.Name = "CS7AUserControlDrvStat";
            this.Controls.SetChildIndex(this.txtStatTelesPerSec, 0);
            this.Controls.SetChildIndex(this.lblStatBytesPerSec, 0);
            this.Controls.SetChildIndex(this.txtStatBytesPerSec, 0);
            this.Controls.SetChildIndex(this.lblStatTelesPerSec, 0);
            this.Controls.SetChildIndex(this.seperatorStat4, 0);
            this.Controls.SetChildIndex(this.txtStatPendWriteReqMax, 0);
            this.Controls.SetChildIndex(this.lblStatPendWriteReqMax, 0);
            this.Controls.SetChildIndex(this.lblStatPendWriteReqCur, 0);
            this.Controls.SetChildIndex(this.txtStatPendWriteReqCur, 0);
            this.Controls.SetChildIndex(this.lblStatTimeouts, 0);
            this.Controls.SetChildIndex(this.lblStatRetries, 0);
            this.Controls.SetChildIndex(this.lblStatErrors, 0);
            this.Controls.SetChildIndex(this.txtStatTimeouts, 0);
            this.Controls.SetChildIndex(this.txtStatRetries, 0);
            this.Controls.SetChildIndex(this.txtStatErrors, 0);
            this.Controls.SetChildIndex(this.lblStatUnsolicited, 0);
            this.Controls.SetChildIndex(this.txtStatUnsolicited, 0);
            this.Controls.SetChildIndex(this.lblStatFragmentsDemanded, 0);
            this.Controls.SetChildIndex(this.txtStatFragmentsDemanded, 0);
            this.Controls.SetChildIndex(this.lblStatSymbolsDemanded, 0);
            this.Controls.SetChildIndex(this.txtStatSymbolsDemanded, 0);
            this.Controls.SetChildIndex(this.lblStatSymbolsSelected, 0);
            this.Controls.SetChildIndex(this.txtStatSymbolsSelected, 0);
            this.Controls.SetChildIndex(this.lblStatAlarmsReceived, 0);
            this.Controls.SetChildIndex(this.lblStatSymbolsLoaded, 0);
            this.Controls.SetChildIndex(this.txtStatAlarmsReceived, 0);
            this.Controls.SetChildIndex(this.txtStatSymbolsLoaded, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seperatorStat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatFragmentsDemanded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragmentsDemanded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsDemanded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsDemanded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    #endregion
    }
}
