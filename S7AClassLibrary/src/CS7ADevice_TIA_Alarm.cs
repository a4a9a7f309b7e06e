/*
 * Holds connection settings, PLC type and name settings, timestamp options, an alarm-log switch
 * and alarm counters for a TIA alarm device. PLC type and timestamp source are each kept twice, as
 * a persisted number and as a flag. Static bidirectional maps keep each pair in step, so setting
 * either property looks up the other value and overwrites its field. A display string for the
 * timestamp source is derived from the flag through a name map, and a bool view wraps the short
 * logging value. Only the in-use PLC name and the device-upload switch raise change notifications,
 * and the device has no backup settings.
 */
using BriraVan;
using S7AClassLibrary.Properties;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7ADevice_TIA_Alarm : CICSDrvDeviceSymb
    {
        /// <summary>
        /// Mapping of TIA Alarm PLC type numbers to PLC type flags.
        /// </summary>
        public static readonly CBidirectionalDictionary<EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t> PLCType_Num2FlagDictionary = new CBidirectionalDictionary<EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t>()
        {
            {EPrimaryPLCTypeNum_t.S7_1500_TIA, EPrimaryPLCTypeFlags_t.S7_1500_TIA },
            {EPrimaryPLCTypeNum_t.S7_AUTO_TIA, EPrimaryPLCTypeFlags_t.S7_AUTO_TIA }
        };


        /// <summary>
        /// Text representation for TIA Alarm PLC types.
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t> PlcType_Name2FlagDictionary = new CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t>()
        {
            {"S7 1500", EPrimaryPLCTypeFlags_t.S7_1500_TIA },
            {Strings.PrimaryPLCTypeFlags_S7_AUTO_TIA, EPrimaryPLCTypeFlags_t.S7_AUTO_TIA }
        };

        /// <summary>
        /// This map is used in both directions by the timestamp properties below: TryGetValue goes
        /// from number to flag, and TryGetKey goes from flag to number.
        /// </summary>
        public static readonly CBidirectionalDictionary<ETimestampSourceNum_t, ETimestampSourceFlags_t> TimestampSource_Num2FlagDictionary = new CBidirectionalDictionary<ETimestampSourceNum_t, ETimestampSourceFlags_t>()
        {
            {ETimestampSourceNum_t.PC, ETimestampSourceFlags_t.PC},
            {ETimestampSourceNum_t.PLC, ETimestampSourceFlags_t.PLC}
        };

        /// <summary>
        /// The keys are read from the Strings resources once, when the static fields are
        /// initialized, so TCPTiaAlarmTimestmpSrc matches the text as it was at that moment.
        /// </summary>
        public static readonly CBidirectionalDictionary<string, ETimestampSourceFlags_t> TimestampSource_Name2FlagDictionary = new CBidirectionalDictionary<string, ETimestampSourceFlags_t>()
        {
            {Strings.TimestampSourceFlags_PC, ETimestampSourceFlags_t.PC},
            {Strings.TimestampSourceFlags_PLC, ETimestampSourceFlags_t.PLC}
        };

        /// <summary>
        /// Flags for TIA Alarm PLC types.
        /// </summary>
        [System.Flags]
        public enum EPrimaryPLCTypeFlags_t
        {
            /// <summary>No specific PLC type, i.e. unknown/no device configuration</summary>
            NONE = 0x00000000,
            /// <summary>S7 1200 PLC device type. Flag for protocol selection, acyclic services.</summary>
            S7_1200_TIA = 0x00000001,
            /// <summary>S7 1220 v4 PLC device type. Flag for protocol selection, acyclic services.</summary>
            S7_1220_V4_TIA = 0x00000002,
            /// <summary>S7 1500 PLC device type. Flag for protocol selection, acyclic services.</summary>
            S7_1500_TIA = 0x00000004,
            /// <summary>Automatically derive PLC type at channel connect by device configuration file.</summary>
            S7_AUTO_TIA = 0x00000008
        }



        /// <summary>
        /// Number for TIA Alarm PLC types (persistent value).
        /// </summary>
        public enum EPrimaryPLCTypeNum_t
        {
            /// <summary>
            /// These numbers are persisted, so existing values must not be renumbered. Only
            /// S7_1500_TIA and S7_AUTO_TIA have entries in PLCType_Num2FlagDictionary, so setting any other number
            /// leaves plcTypeFlag at its default.
            /// </summary>
            S7_1200_TIA = 20,
            S7_1220_V4_TIA = 21,
            /// <summary>
            /// Through PLCType_Num2FlagDictionary, 30 pairs with flag 0x4 and 40 pairs with flag
            /// 0x8.
            /// </summary>
            S7_1500_TIA = 30,
            S7_AUTO_TIA = 40
        }



        /// <summary>
        /// Flags for the TIA Alarm timestamp source.
        /// </summary>
        [System.Flags]
        public enum ETimestampSourceFlags_t
        {
            /// <summary>
            /// PC is the zero value, so a new device's timestampSourceFlag already reads PC; under
            /// Flags it means no bit is set, and HasFlag(PC) is true for any value.
            /// </summary>
            PC = 0x00000000,
            PLC = 0x00000001
        }


        /// <summary>
        /// Number for the TIA Alarm timestamp source (persistent value).
        /// </summary>
        public enum ETimestampSourceNum_t
        {
            /// <summary>
            /// These get the implicit values 0 and 1, equal to the flag values, so the default
            /// state of both fields is the PC pairing.
            /// </summary>
            PC,
            PLC
        }

        // Primary TIA Alarm connection members
        private string primaryIPAddr;
        private string primarySrcIPAddr;
        private int primaryPort;

        // Configuration of TIA Alarm
        private EPrimaryPLCTypeNum_t tiaPLCTypeNum;
        /// <summary>
        /// This starts as NONE, while tiaPLCTypeNum starts at 0, which matches no named member; the
        /// pair becomes a mapped pair only after one of the PLC type setters runs.
        /// </summary>
        private EPrimaryPLCTypeFlags_t plcTypeFlag;
        private string tiaPLCType;
        private string tiaPlcNameOffline;
        /// <summary>
        /// This is filled only by the TCPTiaAlarmPLCList setter and stays null until a non-null
        /// array is assigned.
        /// </summary>
        private string[] tiaPlcNameOfflineList;
        private string tiaPlcNameOnline;
        private string tiaPlcNameInUse;
        private bool tiaDeviceUpload;
        /// <summary>
        /// This is a short, so any value can be stored through TCPTiaAlarmLog, while
        /// TCPTiaAlarmLogBool writes only 1 or 0.
        /// </summary>
        private short logAlarms; // LogAlarms
        private ETimestampSourceNum_t timestampSourceNum;
        private ETimestampSourceFlags_t timestampSourceFlag;
        private int timestampOffset;


        /// <summary>
        /// Nothing in this class changes these counters; they change only through their setters.
        /// </summary>
        private int alarmsReceived;
        private int alarmsConfigured;
        private int alarmQueueLoadCurr;
        private int alarmQueueLoadMax;

        public CS7ADevice_TIA_Alarm(int deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
        }

        /// <summary>
        /// Only the base constructor receives the given device; this class assigns none of its own
        /// fields here.
        /// </summary>
        public CS7ADevice_TIA_Alarm(CS7ADevice_TIA_Alarm device) : base(device)
        {
        }


        [Category("Internal")]
        public override bool HasBackupParams
        {
            // Fixed false, since the class declares no Backup* properties.
            get { return false; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public string PrimaryIPAddr
        {
            get { return primaryIPAddr; }
            set { primaryIPAddr = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
        public string PrimarySrcIPAddr
        {
            get { return primarySrcIPAddr; }
            set { primarySrcIPAddr = value; }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
        public int PrimaryPortNum
        {
            get { return primaryPort; }
            set { primaryPort = value; }
        }

        [Category("Configuration")]
        public EPrimaryPLCTypeNum_t TCPTiaAlarmPLCTypeNum
        {
            get { return tiaPLCTypeNum; }
            // Example: assigning S7_AUTO_TIA (40) stores 40 and sets plcTypeFlag to 0x8. The field
            // is written, not the flag property, so no reverse lookup runs. The result of
            // TryGetValue is ignored, so an unmapped number such as 20 raises no error.
            set { tiaPLCTypeNum = value; PLCType_Num2FlagDictionary.TryGetValue(tiaPLCTypeNum, out plcTypeFlag); }
        }

        [Category("Internal")]
        public EPrimaryPLCTypeFlags_t TCPTiaAlarmPLCTypeFlag
        {
            get { return plcTypeFlag; }
            // This is the reverse lookup: assigning S7_1500_TIA (0x4) sets tiaPLCTypeNum to 30.
            // Combined bits such as 0x4|0x8 = 0xC have no key in the map.
            set { plcTypeFlag = value; PLCType_Num2FlagDictionary.TryGetKey(plcTypeFlag, out tiaPLCTypeNum); } // For database backward compatibility
        }

        [Category("Configuration")]
        public string TCPTiaAlarmPLCType
        {
            // This free text is kept apart from the number/flag pair, and neither of those setters
            // touches it.
            get { return tiaPLCType; }
            set { tiaPLCType = value; }
        }

        [Category("Configuration")]
        public object[] TCPTiaAlarmPLCList
        {
            get
            {
                // Array covariance returns the stored string[] itself typed as object[]. A
                // caller's element writes therefore change the stored list, and writing a
                // non-string element throws ArrayTypeMismatchException.
                object[] plcList = tiaPlcNameOfflineList;
                return plcList;
            }
            set
            {
                // A null assignment leaves the previous list in place.
                if (value != null)
                {
                    // A fresh array of the same length is filled, so the caller's array is not
                    // shared afterwards; for {"PLC_1","PLC_2"} both entries are copied in order.
                    tiaPlcNameOfflineList = new string[value.GetLength(0)];
                    int nr = 0;
                    // The foreach casts each element to string, so a non-string element throws
                    // InvalidCastException; Convert.ToString returns a string argument unchanged,
                    // null included.
                    foreach (string plcName in value)
                        tiaPlcNameOfflineList[nr++] = System.Convert.ToString(plcName);
                }
            }
        }

        [Category("Configuration")]
        [COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "TiaPlcName", IsVariable = false)]
        public string TCPTiaAlarmPLCNameOffline
        {
            get { return tiaPlcNameOffline; }
            set { tiaPlcNameOffline = value; }
        }

        [Category("Configuration")]
        public string TCPTiaAlarmPLCNameOnline
        {
            get { return tiaPlcNameOnline; }
            set { tiaPlcNameOnline = value; }
        }

        [Category("Configuration")]
        public string TCPTiaAlarmPLCNameInUse
        {
            get { return tiaPlcNameInUse; }
            set
            {
                // The notification fires only on a real change; assigning the current value is
                // silent.
                if (tiaPlcNameInUse != value)
                {
                    tiaPlcNameInUse = value;
                    OnPropertyChanged(nameof(TCPTiaAlarmPLCNameInUse));
                }
            }
        }

        [Category("Configuration")]
        public bool TCPTiaAlarmDeviceUpload
        {
            get { return tiaDeviceUpload; }
            set
            {
                if (tiaDeviceUpload != value)
                {
                    tiaDeviceUpload = value;
                    // The property name is a literal here, unlike the nameof above, so it has to
                    // be kept in step if the property is renamed.
                    OnPropertyChanged("TCPTiaAlarmDeviceUpload");
                }
            }
        }

        [Category("Configuration")]
        public ETimestampSourceNum_t TCPTiaAlarmTimestmpSrcNum
        {
            get { return timestampSourceNum; }
            // This follows the PLC type pattern and writes the flag field directly: PC (0) pairs
            // with PC (0), and PLC (1) pairs with PLC (1).
            set { timestampSourceNum = value; TimestampSource_Num2FlagDictionary.TryGetValue(timestampSourceNum, out timestampSourceFlag); }
        }

        [Category("Internal")]
        public ETimestampSourceFlags_t TCPTiaAlarmTimestmpSrcFlag
        {
            get { return timestampSourceFlag; }
            // This is the reverse lookup from flag to number, and it also writes the field
            // directly, so the two setters never call each other.
            set { timestampSourceFlag = value; TimestampSource_Num2FlagDictionary.TryGetKey(timestampSourceFlag, out timestampSourceNum); }
        }

        [Category("Internal")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TimestampSource", DrvPropName = "TCPTiaAlarmTimestmpSrcNum", IsVariable = false)]
        public string TCPTiaAlarmTimestmpSrc
        {
            get
            {
                string timestmpSrc = string.Empty;
                // The argument is out, so TryGetKey assigns it in every case, and the initial
                // string.Empty does not by itself decide the result for an unmapped flag.
                TimestampSource_Name2FlagDictionary.TryGetKey(timestampSourceFlag, out timestmpSrc);
                return timestmpSrc;
            }
            set
            {
                // The lookup result is ignored, so unknown text still assigns whatever tsSource
                // holds.
                TimestampSource_Name2FlagDictionary.TryGetValue(value, out ETimestampSourceFlags_t tsSource);
                // This goes through the Flag property rather than the field, so its reverse lookup
                // also updates timestampSourceNum; text matching Strings.TimestampSourceFlags_PLC
                // ends as flag PLC and number PLC.
                TCPTiaAlarmTimestmpSrcFlag = tsSource;
            }
        }

        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TimestampOffset", IsVariable = false)]
        public int TCPTiaAlarmTimestmpOffset
        {
            get { return timestampOffset; }
            // The offset is stored as given, with no range check.
            set { timestampOffset = value; }
        }

        [Category("Configuration")]
        public short TCPTiaAlarmLog
        {
            get { return logAlarms; }
            set { logAlarms = value; }
        }

        /// <summary>
        /// DrvPropName names TCPTiaAlarmLog, the short property this bool view wraps; unlike that
        /// property, this one has no Category.
        /// </summary>
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "LogAlarms", DrvPropName = "TCPTiaAlarmLog", IsVariable = false)]
        public bool TCPTiaAlarmLogBool
        {
            // Only exactly 1 reads as true, so a 2 stored through TCPTiaAlarmLog reads false.
            get { return logAlarms == 1; }
            // This writes back 1 or 0, so a round trip through this property turns any nonzero
            // short other than 1 into 0.
            set { logAlarms = (short)(value ? 1 : 0); }
        }

        [Category("Statistics")]
        [COpcUaAttribute("ConfigurationTotals", UaDisplayName = "AlarmsConfigured", IsOptional = true, IsVariable = false)]
        public int TCPTiaAlarmConfigured
        {
            // Of the four counters, only this one is marked IsOptional and IsVariable = false; the
            // three CommunicationTotals counters below omit both settings.
            get { return alarmsConfigured; }
            set { alarmsConfigured = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "AlarmsReceived")]
        public int TCPTiaAlarmReceived
        {
            get { return alarmsReceived; }
            set { alarmsReceived = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "QueueLoadCurrent")]
        public int TCPTiaAlarmQueueLoadCurr
        {
            get { return alarmQueueLoadCurr; }
            set { alarmQueueLoadCurr = value; }
        }

        [Category("Statistics")]
        [COpcUaAttribute("CommunicationTotals", UaDisplayName = "QueueLoadMax")]
        public int TCPTiaAlarmQueueLoadMax
        {
            get { return alarmQueueLoadMax; }
            set { alarmQueueLoadMax = value; }
        }

        public override bool GetDataBlockList()
        {
            // Here too the as-cast turns a DrvObject of another type into a NullReferenceException
            // instead of a false result.
            return (channel.DrvObject as CS7ADrv).GetDataBlockListOfDevice(this);
        }
    }
}
