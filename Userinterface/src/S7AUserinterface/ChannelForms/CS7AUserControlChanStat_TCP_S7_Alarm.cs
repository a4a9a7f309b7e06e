/*
 * Extends the common channel statistics view with four read-only alarm fields for TCP S7 alarm
 * channels. Help topics are registered for each alarm label and text box after the base ones.
 * Incoming statistics objects go to the base class first, and then, only for ReadStatistics
 * requests, the alarm counters and queue loads are copied into the text boxes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Userinterface;
using BriraVan;

using EvraBex;

using S7AClassLibrary;

namespace S7AUserinterface.ChannelForms
{
    public partial class CS7AUserControlChanStat_TCP_S7_Alarm : CUserControlChanStat_Common
    {
        public CS7AUserControlChanStat_TCP_S7_Alarm()
        {
            // Builds the alarm labels and text boxes and applies their localized resources to the
            // inherited controls as well.
            InitializeComponent();
        }

        public override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);

            // A postfix "X" gives the topic form "Channel_Statistics_X"; each label shares its
            // text box's topic key.
            string helpTopicForm = "Channel_Statistics_" + topicPostfix;
            CHelpHandler.AddHelpControls(helpTopicForm, new Dictionary<Control, string> { { txtStatNoOfAlarms, "NUMBER_ALARMS" }, { lblStatNoOfAlarms, "NUMBER_ALARMS" }, { txtStatAlarmsReceived, "ALARMS_RECEIVED" }, { lblStatAlarmsReceived, "ALARMS_RECEIVED" }, { txtStatAlarmQueueLoadCurr, "ALARM_QUEUE_LOAD_CURR" }, { lblStatAlarmQueueLoadCurr, "ALARM_QUEUE_LOAD_CURR" }, { txtStatAlarmQueueLoadMax, "ALARM_QUEUE_LOAD_MAX" }, { lblStatAlarmQueueLoadMax, "ALARM_QUEUE_LOAD_MAX" } });
        }

        public override void ProcessStatisticsObject(CICSDrvObjectBase icsDrvObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            base.ProcessStatisticsObject(icsDrvObject, requestType);

            // Other request types leave the alarm fields as they were. The direct cast throws
            // InvalidCastException if the object is not a CS7AChannel_TCP_S7_Alarm.
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                txtStatAlarmsReceived.Text = ((CS7AChannel_TCP_S7_Alarm)icsDrvObject).TCPS7AlarmReceived.ToString();
                txtStatNoOfAlarms.Text = ((CS7AChannel_TCP_S7_Alarm)icsDrvObject).TCPS7AlarmConfigured.ToString();
                txtStatAlarmQueueLoadCurr.Text = ((CS7AChannel_TCP_S7_Alarm)icsDrvObject).TCPS7AlarmQueueLoadCurr.ToString();
                txtStatAlarmQueueLoadMax.Text = ((CS7AChannel_TCP_S7_Alarm)icsDrvObject).TCPS7AlarmQueueLoadMax.ToString();
            }
        }
    }
}
