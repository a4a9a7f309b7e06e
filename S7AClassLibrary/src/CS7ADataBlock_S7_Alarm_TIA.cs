/*
 * Polled alarm data block of a TIA alarm device. It holds the alarm text list, the maximum queue
 * size, the start and end address both as a number and as text, and a length. Each property only
 * stores its value, so nothing here keeps the number and text forms of an address, or the length,
 * in step with each other.
 */
using BriraVan;
using System;
using System.ComponentModel;

namespace S7AClassLibrary
{
    // Alarm data block of a TIA alarm device.
    public class CS7ADataBlock_S7_Alarm_TIA : BriraVan.CICSDrvDataBlockPolled
    {
        // The alarm texts, separated by ';'.
        [Category("Configuration")]
        public string AlarmTexts { get { return alarmTexts; } set { alarmTexts = value; } }
        [Category("Configuration")]
        public int QueueSizeMax { get { return queueSizeMax; } set { queueSizeMax = value; } }
        /// <summary>
        /// StartAddressNum and StartAddressStr have separate fields; setting one leaves the other
        /// unchanged, and the same holds for the end address.
        /// </summary>
        [Category("Configuration")]
        public int StartAddressNum { get { return startAddressNum; } set { startAddressNum = value; } }
        [Category("Configuration")]
        public int EndAddressNum { get { return endAddressNum; } set { endAddressNum = value; } }
        [Category("Configuration")]
        public string StartAddressStr { get { return startAddressStr; } set { startAddressStr = value; } }
        [Category("Configuration")]
        public string EndAddressStr { get { return endAddressStr; } set { endAddressStr = value; } }
        /// <summary>
        /// Stored on its own and not derived from the start and end address.
        /// </summary>
        [Category("Configuration")]
        public int Length { get { return length; } set { length = value; } }

        public CS7ADataBlock_S7_Alarm_TIA(int datablockHandle, CICSDrvDevice device) : base(datablockHandle, device) { }

        private string alarmTexts;
        private int queueSizeMax;
        private int startAddressNum;
        private int endAddressNum;
        private string startAddressStr;
        private string endAddressStr;
        private int length;
    }
}
