/*
 * Holds an alarm data block's configuration, queue load and statistics values as plain properties
 * over private fields, with the handle and device passed to the polled data block base. The
 * Category attributes group the properties in a property grid. No setter checks its value or
 * raises a change notification.
 */
using BriraVan;
using System;
using System.ComponentModel;

namespace S7AClassLibrary
{
    // Alarm data block of a TCP S7 alarm device.
    public class CS7ADataBlock_TCP_S7_Alarm : BriraVan.CICSDrvDataBlockPolled
    {
        // Load of the alarm queue: one row per queue, read from the driver.
        [Category("QueueLoad")]
        public UInt16[,] QueueLoadWord { get { return queueLoadWord; } set { queueLoadWord = value; } }
        /// <summary>
        /// Each configuration value is stored as given; nothing here checks that the start and end
        /// numbers or Length agree.
        /// </summary>
        [Category("Configuration")]
        public int QueueSizeMax { get { return queueSizeMax; } set { queueSizeMax = value; } }
        [Category("Configuration")]
        public int EventIdUpperWordNum { get { return eventIdUpperWordNum; } set { eventIdUpperWordNum = value; } }
        [Category("Configuration")]
        public int StartAddressNum { get { return startAddressNum; } set { startAddressNum = value; } }
        [Category("Configuration")]
        public int EndAddressNum { get { return endAddressNum; } set { endAddressNum = value; } }
        [Category("Configuration")]
        public string StartAddressStr { get { return startAddressStr; } set { startAddressStr = value; } }
        [Category("Configuration")]
        public string EndAddressStr { get { return endAddressStr; } set { endAddressStr = value; } }
        [Category("Configuration")]
        public int Length { get { return length; } set { length = value; } }
        // Alarms received, and the time of the last one as the driver formats it.
        [Category("Statistics")]
        public int AlarmCount { get { return alarmCount; } set { alarmCount = value; } }
        [Category("Statistics")]
        public string AlarmTime { get { return alarmTime; } set { alarmTime = value; } }

        /// <summary>
        /// Until a setter runs, the numbers are zero and the strings and the queue array are null.
        /// </summary>
        public CS7ADataBlock_TCP_S7_Alarm(int datablockHandle, CICSDrvDevice device) : base(datablockHandle, device) { }

        /// <summary>
        /// The setter keeps the caller's array reference, so the caller's later changes to that
        /// array show here too.
        /// </summary>
        private UInt16[,] queueLoadWord;
        private int queueSizeMax;
        private int eventIdUpperWordNum;
        private int startAddressNum;
        private int endAddressNum;
        private string startAddressStr;
        private string endAddressStr;
        private int length;
        private int alarmCount;
        private string alarmTime;
    }
}
