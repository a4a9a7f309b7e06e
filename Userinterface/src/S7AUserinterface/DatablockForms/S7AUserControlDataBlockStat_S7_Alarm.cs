/*
 * Adds four read-only alarm fields to the common data-block statistics panel: current and maximum
 * queue load, alarms received and the last alarm time, all read from a CS7ADataBlock_S7_Alarm. The
 * constructor builds the controls and then registers their help keys under the fixed topic
 * Data_Block_Statistics. ProcessStatisticsObject lets the base class update the shared fields for
 * every request, then writes the alarm values only on a StatisticsUpdate. InitializeComponent also
 * applies this control's own resources to the inherited error and status controls, so their layout
 * comes from this class's resource file.
 */
using BriraVan;
using ICSUserinterface.CICSDrvThreadMsgQueueRequests;
using ICSClassLibrary;
using Telerik.WinControls.UI;
using System.Windows.Forms;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ICSUserinterface;
using JalveRia.Forms;
using EvraBex;

namespace S7AUserinterface.DatablockForms {
    /// <summary>
    /// UserControl to display S7_ALARM statistics
    /// </summary>
    public class S7AUserControlDataBlockStat_S7_Alarm : ICSUserinterface.DataBlockForms.CICSUserControlDataBlockStat_Common {
        /// <summary>
        /// Labels and read-only text boxes for the four alarm values; each pair shares one help
        /// key, and each box is written only by ProcessStatisticsObject.
        /// </summary>
        private Telerik.WinControls.UI.RadLabel lblStatAlarmQueueLoadCurr;
        private Telerik.WinControls.UI.RadTextBox txtStatAlarmQueueLoadMax;
        private Telerik.WinControls.UI.RadLabel lblStatAlarmQueueLoadMax;
        private Telerik.WinControls.UI.RadTextBox txtStatAlarmQueueLoadCurr;
        private Telerik.WinControls.UI.RadTextBox txtStatAlarmsReceived;
        private Telerik.WinControls.UI.RadLabel lblStatAlarmsReceived;
        private Telerik.WinControls.UI.RadTextBox txtStatLastAlarmTime;
        private Telerik.WinControls.UI.RadLabel lblStatLastAlarmTime;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public S7AUserControlDataBlockStat_S7_Alarm() {
            // This call must precede the help registration, because the dictionary keys are these
            // control fields and a null key would make the Dictionary initializer throw.
            InitializeComponent();
            //register help
            CHelpHandler.AddHelpControls("Data_Block_Statistics", new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>() {
                { this.txtStatAlarmsReceived, "ALARM_RECEIVED" },
                { this.lblStatAlarmsReceived, "ALARM_RECEIVED" },
                { this.txtStatLastAlarmTime, "ALARM_LAST" },
                { this.lblStatLastAlarmTime, "ALARM_LAST" },
                { this.txtStatAlarmQueueLoadCurr, "ALARM_QUEUE_LOAD" },
                { this.lblStatAlarmQueueLoadCurr, "ALARM_QUEUE_LOAD" },
                { this.txtStatAlarmQueueLoadMax, "ALARM_QUEUE_LOAD_MAX" },
                { this.lblStatAlarmQueueLoadMax, "ALARM_QUEUE_LOAD_MAX" }
            });
        }

        # region IMPLEMENTATION CICSUserControlDataBlockStat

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
                // The object passed with StatisticsUpdate must be a CS7ADataBlock_S7_Alarm; for
                // any other type the as cast yields null and reading a member throws.
                case COnlineRequest.EOnlineRequestType.StatisticsUpdate:
                    // Queue loads and the received count are converted with ToString, while
                    // AlarmTime below is already text and is assigned directly.
                    this.txtStatAlarmQueueLoadCurr.Text = (icsDrvObject as S7AClassLibrary.CS7ADataBlock_S7_Alarm).QueueLoadCurr.ToString();
                    this.txtStatAlarmQueueLoadMax.Text = (icsDrvObject as S7AClassLibrary.CS7ADataBlock_S7_Alarm).QueueLoadMax.ToString();
                    this.txtStatAlarmsReceived.Text = (icsDrvObject as S7AClassLibrary.CS7ADataBlock_S7_Alarm).AlarmsReceived.ToString();
                    this.txtStatLastAlarmTime.Text = (icsDrvObject as S7AClassLibrary.CS7ADataBlock_S7_Alarm).AlarmTime;
                    break;
                // Other request types leave the alarm fields at their last shown values.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7AUserControlDataBlockStat_S7_Alarm));
			this.lblStatAlarmQueueLoadCurr = new Telerik.WinControls.UI.RadLabel();
			this.txtStatLastAlarmTime = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatLastAlarmTime = new Telerik.WinControls.UI.RadLabel();
			this.txtStatAlarmQueueLoadMax = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatAlarmQueueLoadMax = new Telerik.WinControls.UI.RadLabel();
			this.txtStatAlarmQueueLoadCurr = new Telerik.WinControls.UI.RadTextBox();
			this.txtStatAlarmsReceived = new Telerik.WinControls.UI.RadTextBox();
			this.lblStatAlarmsReceived = new Telerik.WinControls.UI.RadLabel();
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
			((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadCurr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatLastAlarmTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatLastAlarmTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadCurr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).BeginInit();
			this.SuspendLayout();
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
			// lblStatAlarmQueueLoadCurr
			// 
			resources.ApplyResources(this.lblStatAlarmQueueLoadCurr, "lblStatAlarmQueueLoadCurr");
			this.lblStatAlarmQueueLoadCurr.Name = "lblStatAlarmQueueLoadCurr";
			// 
			// txtStatLastAlarmTime
			// 
			resources.ApplyResources(this.txtStatLastAlarmTime, "txtStatLastAlarmTime");
			this.txtStatLastAlarmTime.Name = "txtStatLastAlarmTime";
			this.txtStatLastAlarmTime.ReadOnly = true;
			// 
			// lblStatLastAlarmTime
			// 
			resources.ApplyResources(this.lblStatLastAlarmTime, "lblStatLastAlarmTime");
			this.lblStatLastAlarmTime.Name = "lblStatLastAlarmTime";
			// 
			// txtStatAlarmQueueLoadMax
			// 
			resources.ApplyResources(this.txtStatAlarmQueueLoadMax, "txtStatAlarmQueueLoadMax");
			this.txtStatAlarmQueueLoadMax.Name = "txtStatAlarmQueueLoadMax";
			this.txtStatAlarmQueueLoadMax.ReadOnly = true;
			// 
			// lblStatAlarmQueueLoadMax
			// 
			resources.ApplyResources(this.lblStatAlarmQueueLoadMax, "lblStatAlarmQueueLoadMax");
			this.lblStatAlarmQueueLoadMax.Name = "lblStatAlarmQueueLoadMax";
			// 
			// txtStatAlarmQueueLoadCurr
			// 
			resources.ApplyResources(this.txtStatAlarmQueueLoadCurr, "txtStatAlarmQueueLoadCurr");
			this.txtStatAlarmQueueLoadCurr.Name = "txtStatAlarmQueueLoadCurr";
			this.txtStatAlarmQueueLoadCurr.ReadOnly = true;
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
			// this.$this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtStatLastAlarmTime);
			this.Controls.Add(this.lblStatAlarmQueueLoadCurr);
			this.Controls.Add(this.lblStatLastAlarmTime);
			this.Controls.Add(this.txtStatAlarmQueueLoadMax);
			this.Controls.Add(this.lblStatAlarmQueueLoadMax);
			this.Controls.Add(this.txtStatAlarmQueueLoadCurr);
			this.Controls.Add(this.txtStatAlarmsReceived);
			this.Controls.Add(this.lblStatAlarmsReceived);
			this.Name = "S7AUserControlDataBlockStat_TCP_S7_Alarm";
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
			this.Controls.SetChildIndex(this.lblStatAlarmsReceived, 0);
			this.Controls.SetChildIndex(this.txtStatAlarmsReceived, 0);
			this.Controls.SetChildIndex(this.txtStatAlarmQueueLoadCurr, 0);
			this.Controls.SetChildIndex(this.lblStatAlarmQueueLoadMax, 0);
			this.Controls.SetChildIndex(this.txtStatAlarmQueueLoadMax, 0);
			this.Controls.SetChildIndex(this.lblStatLastAlarmTime, 0);
			this.Controls.SetChildIndex(this.lblStatAlarmQueueLoadCurr, 0);
			this.Controls.SetChildIndex(this.txtStatLastAlarmTime, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadCurr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatLastAlarmTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatLastAlarmTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadCurr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
