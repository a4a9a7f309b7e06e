/*
 * Configuration of a PG/PC interface channel of the S7A driver: access point, the access points on
 * offer, connection type and connect timeout. Each is a plain field-backed property grouped under
 * Configuration for property-grid display. GetDeviceList hands the channel to its driver, and two
 * static tables translate between resource display names and the connection type.
 */
using BriraVan;
using S7AClassLibrary.Properties;
using System.Collections.Generic;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7AChannel_PG_PC : BriraVan.CICSDrvChannelPhys
    {
        /// <summary>
        /// Each member takes the number of the EConnTypeTCPNum_t member with the same name, so a
        /// cast between the two enums keeps PG, OP and OT.
        /// </summary>
        public enum EPCCPConnTypeNum_t
        {
            PG = EConnTypeTCPNum_t.PG,
            OP = EConnTypeTCPNum_t.OP,
            OT = EConnTypeTCPNum_t.OT
        }

        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "AccessPoint")]
        public string PCCPAccessPoint
        {
            get { return pccpAccessPoint; }
            set { pccpAccessPoint = value; }
        }

        // The access points the PC offers, separated by ';'.
        [Category("Configuration")]
        public string PCCPAccessPointList
        {
            get { return pccpAccessPointList; }
            set { pccpAccessPointList = value; }
        }

        [Category("Configuration")]
        public EPCCPConnTypeNum_t PCCPConnTypeNum
        {
            get { return pccpConnTypeNum; }
            set { pccpConnTypeNum = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "ConnectTimeout")]
        public int PCCPTimeout
        {
            get { return pccpTimeout; }
            set { pccpTimeout = value; }
        }

        /// <summary>
        /// Casts the owning driver to CS7ADrv and lets it fill the device list for this channel;
        /// the result is whatever the driver returns.
        /// </summary>
        public override bool GetDeviceList()
        {
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        /// <summary>
        /// Maps display name to connection type and back. The OT name comes from
        /// PCCPConnTypeNum_OT, not from the ConnTypeTCPNum_OT used by the TIA channel.
        /// </summary>
        public static readonly BriraVan.CBidirectionalDictionary<string, EPCCPConnTypeNum_t> ConnTypeName2EnumDictionary = new BriraVan.CBidirectionalDictionary<string, EPCCPConnTypeNum_t>()
        {
            { Strings.ConnTypeTCPNum_PG, EPCCPConnTypeNum_t.PG },
            { Strings.ConnTypeTCPNum_OP, EPCCPConnTypeNum_t.OP },
            { Strings.PCCPConnTypeNum_OT, EPCCPConnTypeNum_t.OT }
        };

        /// <summary>
        /// Holds the same three pairs as the bidirectional table, but only in the enum-to-name
        /// direction.
        /// </summary>
        public static readonly Dictionary<EPCCPConnTypeNum_t, string> ConnTypeEnum2NameDictionary = new Dictionary<EPCCPConnTypeNum_t, string>()
        {
            { EPCCPConnTypeNum_t.PG, Strings.ConnTypeTCPNum_PG },
            { EPCCPConnTypeNum_t.OP, Strings.ConnTypeTCPNum_OP },
            { EPCCPConnTypeNum_t.OT, Strings.PCCPConnTypeNum_OT }
        };

        public CS7AChannel_PG_PC(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        /// <summary>
        /// Backing fields with no checks; the connection type defaults to the member numbered 0, if
        /// there is one.
        /// </summary>
        private string pccpAccessPoint;
        private string pccpAccessPointList;
        private EPCCPConnTypeNum_t pccpConnTypeNum;
        private int pccpTimeout;
    }
}
