/*
 * Extends the physical S7 block, keeping its DB number and transfer DB, with an unsolicited-data
 * switch, the time and count of unsolicited receipts, and demanded fragments. All are plain stored
 * values.
 */
using BriraVan;
using System;
using System.ComponentModel;

namespace S7AClassLibrary
{
    // Physical S7 data block of a TCP/IP device, which may also receive unsolicited data.
    public class CS7ADataBlock_PhysS7_TCP_IP : CS7ADataBlock_PhysS7
    {
        [Category("Configuration")]
        public bool UnsolNum
        {
            get { return unsolNum; }
            set { unsolNum = value; }
        }

        /// <summary>
        /// Kept as text; no time format is applied or checked here.
        /// </summary>
        [Category("Statistics")]
        public string UnsolTime
        {
            get { return unsolTime; }
            set { unsolTime = value; }
        }

        /// <summary>
        /// The only property in this class marked CResetable; it is an int stored with no bound.
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "UnsolicitedReceived", IsOptional = true), CResetable]
        public int UnsolCount
        {
            get { return unsolCount; }
            set { unsolCount = value; }
        }

        /// <summary>
        /// Same display name and Performance placement as on the TCP S7 channel.
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedFragments", IsOptional = true)]
        public int FragmentsDemanded
        {
            get { return fragmentsDemanded; }
            set { fragmentsDemanded = value; }
        }

        public CS7ADataBlock_PhysS7_TCP_IP(int datablockHandle, CICSDrvDevice device) : base(datablockHandle, device) { }

        private bool unsolNum;
        private string unsolTime;
        private int unsolCount;
        private int fragmentsDemanded;
    }
}
