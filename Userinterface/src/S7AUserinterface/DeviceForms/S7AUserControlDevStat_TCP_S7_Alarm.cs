/*
 * Extends the common device statistics control with four alarm counters for a TCP S7 alarm device.
 * The base constructor creates the shared statistics controls. InitializeComponent then re-applies
 * resources to those inherited controls and adds four label and read-only text box pairs.
 * ProcessStatisticsObject runs the base handling and, for statistics requests only, writes the
 * device's configured, received, current and maximum queue-load alarm values as text.
 * AddHelpControls chains to the base and then attaches help keys to the new controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.DeviceForms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace S7AUserinterface.DeviceForms
{
    /// <summary>
    /// Statistics control for TCP S7 alarm device statistics
    /// </summary>
    public class S7AUserControlDevStat_TCP_S7_Alarm : CUserControlDevStat_Common
    {
        /// <summary>
        /// Label and read-only text box pairs for the alarm counters. They change only in
        /// ProcessStatisticsObject.
        /// </summary>
        private RadLabel lblStatAlarmQueueLoadCurr;
        private RadTextBox txtStatAlarmQueueLoadMax;
        private RadLabel lblStatAlarmQueueLoadMax;
        private RadTextBox txtStatAlarmQueueLoadCurr;
        private RadTextBox txtStatAlarmsReceived;
        private RadLabel lblStatAlarmsReceived;
        private RadTextBox txtStatNoOfAlarms;
        private RadLabel lblStatNoOfAlarms;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// base() must run first, because InitializeComponent applies resources to inherited
        /// controls such as txtStatNoOfBlocks and reorders them.
        /// </summary>
        public S7AUserControlDevStat_TCP_S7_Alarm() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add help controls
        /// Called by parent(s). Each level adds its own controls with individual help texts
        /// </summary>
        public override void AddHelpControls(string topicPostfix)
        {
            // Let parent add its Help controls
            base.AddHelpControls(topicPostfix);
            // Set this method's Help texts at the related controls
            string helpTopic = "Device_Statistics_" + topicPostfix;
            // Each value box and its label map to the same key, so either control shows the same
            // help text under helpTopic.
            CHelpHandler.AddHelpControls(helpTopic, new Dictionary<Control, string>()
            {
            // Statistics
            { txtStatNoOfAlarms, "NUMBER_ALARMS" },
            { lblStatNoOfAlarms, "NUMBER_ALARMS" },
            { txtStatAlarmsReceived, "ALARMS_RECEIVED" },
            { lblStatAlarmsReceived, "ALARMS_RECEIVED" },
            { txtStatAlarmQueueLoadCurr, "ALARM_QUEUE_LOAD_CURR" },
            { lblStatAlarmQueueLoadCurr, "ALARM_QUEUE_LOAD_CURR" },
            { txtStatAlarmQueueLoadMax, "ALARM_QUEUE_LOAD_MAX" },
            { lblStatAlarmQueueLoadMax, "ALARM_QUEUE_LOAD_MAX" }
            });
        }

        /// <summary>
        ///  Process the statistics object and display its contents
        /// </summary>
        public override void ProcessStatisticsObject(
            BriraVan.CICSDrvObjectBase icsDrvObject,
            CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Base handling runs for every request type, and only statistics requests go on to
            // fill the alarm fields below.
            base.ProcessStatisticsObject(icsDrvObject, requestType);

            // Statistics for TCP S7 alarm device
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.statistics)
            {
                // Display the statistics
                txtStatNoOfAlarms.Text = (icsDrvObject as S7AClassLibrary.CS7ADevice_TCP_S7_Alarm).TCPS7AlarmConfigured.ToString();
                // Each line casts with as, so for statistics requests icsDrvObject must be a
                // CS7ADevice_TCP_S7_Alarm. Any other type yields null, and reading the property
                // then throws NullReferenceException.
                txtStatAlarmsReceived.Text = (icsDrvObject as S7AClassLibrary.CS7ADevice_TCP_S7_Alarm).TCPS7AlarmReceived.ToString();
                txtStatAlarmQueueLoadCurr.Text = (icsDrvObject as S7AClassLibrary.CS7ADevice_TCP_S7_Alarm).TCPS7AlarmQueueLoadCurr.ToString();
                txtStatAlarmQueueLoadMax.Text = (icsDrvObject as S7AClassLibrary.CS7ADevice_TCP_S7_Alarm).TCPS7AlarmQueueLoadMax.ToString();
            }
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
            // Only the designer container is disposed here, and base.Dispose releases the child
            // controls along with the control itself.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7AUserControlDevStat_TCP_S7_Alarm));
            this.lblStatAlarmQueueLoadCurr = new Telerik.WinControls.UI.RadLabel();
            this.txtStatAlarmQueueLoadMax = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatAlarmQueueLoadMax = new Telerik.WinControls.UI.RadLabel();
            this.txtStatAlarmQueueLoadCurr = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatAlarmsReceived = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatAlarmsReceived = new Telerik.WinControls.UI.RadLabel();
            this.txtStatNoOfAlarms = new Telerik.WinControls.UI.RadTextBox();
            this.lblStatNoOfAlarms = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfAlarms)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStatNoOfBlocks
            // 
            resources.ApplyResources(this.txtStatNoOfBlocks, "txtStatNoOfBlocks");
            // 
            // txtStatConnStateNum
            // 
            resources.ApplyResources(this.txtStatConnStateNum, "txtStatConnStateNum");
            // 
            // txtStatConnStateText
            // 
            resources.ApplyResources(this.txtStatConnStateText, "txtStatConnStateText");
            // 
            // txtStatDeviceInUse
            // 
            resources.ApplyResources(this.txtStatDeviceInUse, "txtStatDeviceInUse");
            // 
            // txtStatConnStateClass
            // 
            resources.ApplyResources(this.txtStatConnStateClass, "txtStatConnStateClass");
            // 
            // lblStatConnStateNum
            // 
            resources.ApplyResources(this.lblStatConnStateNum, "lblStatConnStateNum");
            // 
            // lblStatConnStateClass
            // 
            resources.ApplyResources(this.lblStatConnStateClass, "lblStatConnStateClass");
            // 
            // lblStatConnStateText
            // 
            resources.ApplyResources(this.lblStatConnStateText, "lblStatConnStateText");
            // 
            // cbStatSwitchedDueToCommError
            // 
            resources.ApplyResources(this.cbStatSwitchedDueToCommError, "cbStatSwitchedDueToCommError");
            // 
            // lblStatDeviceInUse
            // 
            resources.ApplyResources(this.lblStatDeviceInUse, "lblStatDeviceInUse");
            // 
            // lblStatNoOfBlocks
            // 
            resources.ApplyResources(this.lblStatNoOfBlocks, "lblStatNoOfBlocks");
            // 
            // lblStatConnectionError
            // 
            resources.ApplyResources(this.lblStatConnectionError, "lblStatConnectionError");
            // 
            // separatorConnectionError
            // 
            resources.ApplyResources(this.separatorConnectionError, "separatorConnectionError");
            // 
            // separatorStatVertLeft
            // 
            resources.ApplyResources(this.separatorStatVertLeft, "separatorStatVertLeft");
            // 
            // lblStatAlarmQueueLoadCurr
            // 
            resources.ApplyResources(this.lblStatAlarmQueueLoadCurr, "lblStatAlarmQueueLoadCurr");
            this.lblStatAlarmQueueLoadCurr.Name = "lblStatAlarmQueueLoadCurr";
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
            // txtStatNoOfAlarms
            // 
            resources.ApplyResources(this.txtStatNoOfAlarms, "txtStatNoOfAlarms");
            this.txtStatNoOfAlarms.Name = "txtStatNoOfAlarms";
            this.txtStatNoOfAlarms.ReadOnly = true;
            // 
            // lblStatNoOfAlarms
            // 
            resources.ApplyResources(this.lblStatNoOfAlarms, "lblStatNoOfAlarms");
            this.lblStatNoOfAlarms.Name = "lblStatNoOfAlarms";
            // 
            // S7AUserControlDevStat_TCP_S7_Alarm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtStatNoOfAlarms);
            this.Controls.Add(this.lblStatNoOfAlarms);
            this.Controls.Add(this.lblStatAlarmQueueLoadCurr);
            this.Controls.Add(this.txtStatAlarmQueueLoadMax);
            this.Controls.Add(this.lblStatAlarmQueueLoadMax);
            this.Controls.Add(this.txtStatAlarmQueueLoadCurr);
            this.Controls.Add(this.txtStatAlarmsReceived);
            this.Controls.Add(this.lblStatAlarmsReceived);
            this.Name = "S7AUserControlDevStat_S7_TCP_Alarm";
            this.Controls.SetChildIndex(this.separatorConnectionError, 0);
            this.Controls.SetChildIndex(this.lblStatConnectionError, 0);
            this.Controls.SetChildIndex(this.separatorStatVertLeft, 0);
            this.Controls.SetChildIndex(this.lblStatNoOfBlocks, 0);
            this.Controls.SetChildIndex(this.lblStatDeviceInUse, 0);
            this.Controls.SetChildIndex(this.cbStatSwitchedDueToCommError, 0);
            this.Controls.SetChildIndex(this.lblStatConnStateText, 0);
            this.Controls.SetChildIndex(this.lblStatConnStateClass, 0);
            this.Controls.SetChildIndex(this.lblStatConnStateNum, 0);
            this.Controls.SetChildIndex(this.txtStatConnStateClass, 0);
            this.Controls.SetChildIndex(this.txtStatDeviceInUse, 0);
            this.Controls.SetChildIndex(this.txtStatConnStateText, 0);
            this.Controls.SetChildIndex(this.txtStatConnStateNum, 0);
            this.Controls.SetChildIndex(this.txtStatNoOfBlocks, 0);
            this.Controls.SetChildIndex(this.lblStatAlarmsReceived, 0);
            this.Controls.SetChildIndex(this.txtStatAlarmsReceived, 0);
            this.Controls.SetChildIndex(this.txtStatAlarmQueueLoadCurr, 0);
            this.Controls.SetChildIndex(this.lblStatAlarmQueueLoadMax, 0);
            this.Controls.SetChildIndex(this.txtStatAlarmQueueLoadMax, 0);
            this.Controls.SetChildIndex(this.lblStatAlarmQueueLoadCurr, 0);
            this.Controls.SetChildIndex(this.lblStatNoOfAlarms, 0);
            this.Controls.SetChildIndex(this.txtStatNoOfAlarms, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDeviceInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnStateClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnStateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSwitchedDueToCommError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDeviceInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatConnectionError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorConnectionError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorStatVertLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmQueueLoadMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmQueueLoadCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatAlarmsReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatAlarmsReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatNoOfAlarms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
