/*
 * Holds the settings of a TCP channel that receives S7 alarms. It covers timeout, connection type
 * and project path, then the alarm ID format and alarm statistics counters. Every property is a
 * plain getter and setter over its own private field, so a counter shows only what a caller last
 * stored. One static table pairs the connection type names from the resources with
 * EConnTypeTCPNum_t values. GetDeviceList leaves device listing to the owning S7 driver.
 */
using BriraVan;
using S7AClassLibrary.Properties;
using System.ComponentModel;


namespace S7AClassLibrary
{
    public class CS7AChannel_TCP_S7_Alarm : BriraVan.CICSDrvChannel
    {
        #region Public प्रॉपर्टीज, Enums 

        #region Basic S7 Parameters

        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "ConnectTimeout")]
        public int TmoTCP
        {
            get { return tmoTCP; }
            set { tmoTCP = value; }
        }

        [Category("Configuration")]
        public EConnTypeTCPNum_t ConnTypeTCPNum
        {
            get { return connTypeTCPNum; }
            set { connTypeTCPNum = value; }
        }


        /// <summary>
        /// Has no Category attribute, so a PropertyGrid lists it under its default category and not
        /// under Configuration. It is stored apart from ConnTypeTCPNum.
        /// </summary>
        [COpcUaAttribute("Root", UaDisplayName = "ConnectionType")]
        public string ConnTypeTCP
        {
            get { return connTypeTCP; }
            set { connTypeTCP = value; }
        }


        /// <summary>
        /// TCP Step7 project path; used for automatic S7 info reading
        /// </summary>
        [Category("Configuration")]
        public string TCPStep7ProjectPath
        {
            get { return tcpStep7ProjectPath; }
            set { tcpStep7ProjectPath = value; }
        }

        #endregion Basic S7 Parameters


        #region Alarm-related Parameters

        /// <summary>
        /// Numeric form of the alarm ID format. It is stored apart from TCPS7AlarmIDFormat, and
        /// neither setter updates the other.
        /// </summary>
        [Category("Configuration")]
        public int TCPS7AlarmIDFormatNum
        {
            get { return alarmIDFormatNum; }
            set { alarmIDFormatNum = value; }
        }


        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "AlarmIdFormat")]
        public string TCPS7AlarmIDFormat
        {
            get { return alarmIDFormat; }
            set { alarmIDFormat = value; }
        }


        /// <summary>
        /// These statistics are public fields with setters. They change only when the code that
        /// counts alarms writes them, and nothing here resets them or keeps the current queue load
        /// at or below the maximum.
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "AlarmsConfigured")]
        public int TCPS7AlarmConfigured
        {
            get { return alarmsConfigured; }
            set { alarmsConfigured = value; }
        }


        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "AlarmsReceived")]
        public int TCPS7AlarmReceived
        {
            get { return alarmsReceived; }
            set { alarmsReceived = value; }
        }


        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "QueueLoadCurrent")]
        public int TCPS7AlarmQueueLoadCurr
        {
            get { return alarmQueueLoadCurr; }
            set { alarmQueueLoadCurr = value; }
        }


        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "QueueLoadMax")]
        public int TCPS7AlarmQueueLoadMax
        {
            get { return alarmQueueLoadMax; }
            set { alarmQueueLoadMax = value; }
        }
        #endregion Alarm-related Parameters 

        #endregion Public प्रॉपर्टीज, Enums


        #region Events

        public override bool GetDeviceList()
        {
            // Same delegation as on the MPI/CIF channel: the owning driver lists devices for this
            // channel and returns the result.
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        #endregion Events

        /// <summary>
        /// Pairs five resource names with EConnTypeTCPNum_t values in one table, filled through a
        /// collection initializer, which calls the type's Add method for each pair.
        /// </summary>
        public static readonly BriraVan.CBidirectionalDictionary<string, EConnTypeTCPNum_t> ConnTypeName2EnumDictionary = new BriraVan.CBidirectionalDictionary<string, EConnTypeTCPNum_t>()
        {
        { Strings.ConnTypeTCPNum_PG, EConnTypeTCPNum_t.PG   },
        { Strings.ConnTypeTCPNum_OP, EConnTypeTCPNum_t.OP   },
        { Strings.ConnTypeTCPNum_PROJ, EConnTypeTCPNum_t.PROJ },
		{ Strings.ConnTypeTCPNum_ROUTED, EConnTypeTCPNum_t.ROUTED },
		{ Strings.ConnTypeTCPNum_OT, EConnTypeTCPNum_t.OT   }    };


        #region Constructors

        /// <summary>
        /// Create a new CS7AChannel_TCP_S7_Alarm and add it to communication driver object.
        /// </summary>
        /// <param name="drvObject">communication driver object, in which the new channel is to be added. </param>
        /// <param name="channelHandle">the Handle param for the pre-created channel</param>
        public CS7AChannel_TCP_S7_Alarm(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        #endregion Constructors


        #region Protected & private

        #region Basic S7 parameters

        /// <summary>
        /// Backs TmoTCP. The fields below likewise back their properties one to one and start at 0
        /// or null.
        /// </summary>
        private int tmoTCP;


        /// <summary>
        /// Starts as the enum's 0 value until something sets it.
        /// </summary>
        private EConnTypeTCPNum_t connTypeTCPNum;

        private string connTypeTCP;


        /// <summary>
        /// Null until something sets it.
        /// </summary>
        private string tcpStep7ProjectPath;

        #endregion Basic S7 parameters



        #region Alarm-related Parameters


        private int alarmIDFormatNum;

        private string alarmIDFormat;


        private int alarmsConfigured;

        private int alarmsReceived;

        private int alarmQueueLoadCurr;

        private int alarmQueueLoadMax;

        #endregion Alarm-related Parameters


        #endregion Protected & private
    }
}
