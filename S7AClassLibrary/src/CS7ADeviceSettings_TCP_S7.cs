/*
 * Holds the connection settings for one S7 device reached over TCP: a primary and a backup target,
 * each with addresses, port, rack, slot, connection resource, PLC type and a routed subnet part.
 * Several values appear twice, as text and as a number, and nothing here keeps those two in step.
 * Enum settings are held as a numbered enum and a bit-flag enum at once, and each setter fills the
 * other form through a static bidirectional dictionary. Text-facing properties go through a second
 * dictionary from display names to flags. The subnet ID is one 32-bit number shown as two
 * four-digit hex halves.
 */
using BriraVan;
using S7AClassLibrary.Properties;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net.Sockets;

namespace S7AClassLibrary
{
    /// <summary>
    /// There is no constructor logic, so every field starts at its type's default: strings are
    /// null, numbers are 0, and the enum pairs start in the states described at their enums.
    /// </summary>
    public class CS7ADeviceSettings_TCP_S7
    {
        /// <summary>
        /// Bit values for PLC families, so a set of allowed types fits in one Int32 and can be
        /// tested with bitwise AND. Bits 3 and 6 are not used, and S7_1200 and S7_200_SMART sit
        /// above them at bits 7 and 8.
        /// </summary>
        [Flags]
        public enum EPrimaryPLCTypeFlags_t : Int32
        {
            NONE            = 0,
            S7_200          = 1 << 0,
            S7_300_400      = 1 << 1,
            S7_1500         = 1 << 2,
            /// <summary>
            /// 1 &lt;&lt; 7 is 128, the same integer as EPrimaryPLCTypeNum_t.S7_1200. No other
            /// member has the same integer in both enums.
            /// </summary>
            S7_1200         = 1 << 7,
            LOGO            = 1 << 4,
            S5LAN           = 1 << 5,
            S7_200_SMART    = 1 << 8,
            /// <summary>
            /// Worked value: 1 + 2 + 4 + 16 + 32 + 128 + 256 = 439, which covers every defined type
            /// bit.
            /// </summary>
            ALL             = S7_200 | S7_200_SMART | S7_300_400 | S7_1500 | S7_1200 | LOGO | S5LAN,
            /// <summary>
            /// Clears bit 4 from ALL, giving 439 &amp; ~16 = 423.
            /// </summary>
            ALL_BUT_LOGO    = ALL & ~LOGO
        }

        /// <summary>
        /// Numbered codes for the same families, held in PrimaryPLCTypeNum. They are not bit
        /// values, so they must pass through PLCType_Num2FlagDictionary rather than a cast. For
        /// example, LOGO is 256 here, but the flag whose value is 256 is S7_200_SMART. No member is
        /// 0, so a new object's code names no family.
        /// </summary>
        public enum EPrimaryPLCTypeNum_t : int
        {
            S7_200 = 32,
            S7_200_SMART = 66,
            S7_300_400 = 64,
            S7_1500 = 65,
            S7_1200 = 128,
            LOGO = 256,
            S5LAN = 4
        }


        /// <summary>
        /// Has one entry per single PLC family. NONE, ALL and ALL_BUT_LOGO have no entry, so
        /// combined flags cannot be turned into a code. The PrimaryPLCTypeNum and
        /// PrimaryPLCTypeFlag setters use this table in opposite directions.
        /// </summary>
        public static readonly CBidirectionalDictionary<EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t> PLCType_Num2FlagDictionary =
            new CBidirectionalDictionary<EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t>
        {{EPrimaryPLCTypeNum_t.S7_200           , EPrimaryPLCTypeFlags_t.S7_200},
         {EPrimaryPLCTypeNum_t.S7_200_SMART     , EPrimaryPLCTypeFlags_t.S7_200_SMART},
         {EPrimaryPLCTypeNum_t.S7_300_400       , EPrimaryPLCTypeFlags_t.S7_300_400},
         {EPrimaryPLCTypeNum_t.S7_1500          , EPrimaryPLCTypeFlags_t.S7_1500},
         {EPrimaryPLCTypeNum_t.S7_1200          , EPrimaryPLCTypeFlags_t.S7_1200},
         {EPrimaryPLCTypeNum_t.LOGO             , EPrimaryPLCTypeFlags_t.LOGO},
         {EPrimaryPLCTypeNum_t.S5LAN            , EPrimaryPLCTypeFlags_t.S5LAN}
        };


        /// <summary>
        /// Display names for each single PLC flag, built once when the type is initialized.
        /// PrimaryPLCType is a separate free string, and no setter in this class ties it to this
        /// table.
        /// </summary>
        public static readonly CBidirectionalDictionary<String, EPrimaryPLCTypeFlags_t> PLCType_Name2FlagDictionary =
            new CBidirectionalDictionary<String, EPrimaryPLCTypeFlags_t>
        {{"S7-200"                      , EPrimaryPLCTypeFlags_t.S7_200},
         {"S7-200 SMART"                , EPrimaryPLCTypeFlags_t.S7_200_SMART },
         {"S7-300/400"                  , EPrimaryPLCTypeFlags_t.S7_300_400},
         {"S7-1200"                     , EPrimaryPLCTypeFlags_t.S7_1200},
         {"S7-1500"                     , EPrimaryPLCTypeFlags_t.S7_1500},
         {"LOGO!"                       , EPrimaryPLCTypeFlags_t.LOGO},
         {"S5 via S5-LAN++"             , EPrimaryPLCTypeFlags_t.S5LAN}
        };


        /// <summary>
        /// Bit form of the routed connection type. Unlike the PLC flags it has no zero member, so a
        /// flag field left at its default holds 0, which matches no entry in either table.
        /// </summary>
        [Flags]
        public enum EConnTypeTCPRoutedFlags_t : Int32
        {
            PG = 1 << 0,
            OP = 1 << 1,
            OT = 1 << 2
        }

        /// <summary>
        /// Numbered form, 0 to 2. Because PG is 0, a new object's PrimaryConnTypeNum reads PG while
        /// PrimaryConnTypeFlag still reads 0, until one of their setters runs.
        /// </summary>
        public enum EConnTypeTCPRoutedNum_t : int
        {
            PG = 0,
            OP = 1,
            OT = 2
        }


        /// <summary>
        /// Pairs each numbered connection type with its flag, for example OT 2 with flag 1 &lt;&lt;
        /// 2 = 4. The ConnTypeNum and ConnTypeFlag setters use it to keep each pair matched.
        /// </summary>
        public static readonly CBidirectionalDictionary<EConnTypeTCPRoutedNum_t, EConnTypeTCPRoutedFlags_t> ConnType_Num2FlagDictionary =
            new CBidirectionalDictionary<EConnTypeTCPRoutedNum_t, EConnTypeTCPRoutedFlags_t>
        {{EConnTypeTCPRoutedNum_t.PG    , EConnTypeTCPRoutedFlags_t.PG},
         {EConnTypeTCPRoutedNum_t.OP    , EConnTypeTCPRoutedFlags_t.OP},
         {EConnTypeTCPRoutedNum_t.OT    , EConnTypeTCPRoutedFlags_t.OT}
        };


        /// <summary>
        /// Maps display text to connection flags for PrimaryConnType and BackupConnType. The OT
        /// name is read from the Strings resources once, when this static field is initialized, so
        /// both directions of the lookup use the text captured at that moment.
        /// </summary>
        public static readonly CBidirectionalDictionary<String, EConnTypeTCPRoutedFlags_t> ConnType_Name2FlagDictionary =
            new CBidirectionalDictionary<String, EConnTypeTCPRoutedFlags_t>
        {{"PG"                                        , EConnTypeTCPRoutedFlags_t.PG},
         {"OP"                                        , EConnTypeTCPRoutedFlags_t.OP},
         {Strings.ConnTypeTCPRoutedFlags_OT           , EConnTypeTCPRoutedFlags_t.OT}
        };

        /// <summary>
        /// Bit form of the routed subnet type: Ethernet is 1 and MPI_PROFIBUS is 2. There is no
        /// zero member.
        /// </summary>
        [Flags]
        public enum ESubnetTypeTCPRoutedFlags_t : Int32
        {
            Ethernet        = 1 << 0,
            MPI_PROFIBUS    = 1 << 1,
        }

        /// <summary>
        /// Because Ethernet is 0, a default numbered field names Ethernet, while the default flag
        /// field holds 0 and names neither type.
        /// </summary>
        public enum ESubnetTypeTCPRoutedNum_t : int
        {
            Ethernet = 0,
            MPI_PROFIBUS = 1
        }


        /// <summary>
        /// Both the primary and the backup subnet-type setters use this table to move between the
        /// numbered and flag forms.
        /// </summary>
        public static readonly CBidirectionalDictionary<ESubnetTypeTCPRoutedNum_t, ESubnetTypeTCPRoutedFlags_t> SubnetType_Num2FlagDictionary =
            new CBidirectionalDictionary<ESubnetTypeTCPRoutedNum_t, ESubnetTypeTCPRoutedFlags_t>
        {{ESubnetTypeTCPRoutedNum_t.Ethernet        , ESubnetTypeTCPRoutedFlags_t.Ethernet},
         {ESubnetTypeTCPRoutedNum_t.MPI_PROFIBUS    , ESubnetTypeTCPRoutedFlags_t.MPI_PROFIBUS}
        };


        /// <summary>
        /// Display names behind PrimarySubnetType and BackupSubnetType. A name that is not a key
        /// here still reaches the flag setter, carrying whatever the failed lookup left in its out
        /// argument.
        /// </summary>
        public static readonly CBidirectionalDictionary<String, ESubnetTypeTCPRoutedFlags_t> SubnetType_Name2FlagDictionary =
            new CBidirectionalDictionary<String, ESubnetTypeTCPRoutedFlags_t>
        {{"Ethernet"                                  , ESubnetTypeTCPRoutedFlags_t.Ethernet},
         {"MPI/PROFIBUS"                              , ESubnetTypeTCPRoutedFlags_t.MPI_PROFIBUS}
        };

        /// <summary>
        /// Destination address of the primary target, stored exactly as given. Nothing in this
        /// class checks its format.
        /// </summary>
        private string primaryIPAddr;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "DestinationIPAddress")]
        public string PrimaryIPAddr
        {
            get { return primaryIPAddr; }
            set { primaryIPAddr = value; }
        }

        private string primarySrcIPAddr;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "SourceIPAddress")]
        public string PrimarySrcIPAddr
        {
            get { return primarySrcIPAddr; }
            set { primarySrcIPAddr = value; }
        }

        /// <summary>
        /// Port as text, separate from PrimaryPortNum. Setting either one leaves the other
        /// unchanged, and the same holds for the Rack, Slot and ResID pairs and their backup twins.
        /// </summary>
        private string primaryPort;
        [Category("Configuration")]
        public string PrimaryPort
        {
            get { return primaryPort; }
            set { primaryPort = value; }
        }
        /// <summary>
        /// This numeric port is the one exposed to OPC UA, as TCPPortNumber. The string PrimaryPort
        /// carries no UA attribute.
        /// </summary>
        private int primaryPortNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "TCPPortNumber")]
        public int PrimaryPortNum
        {
            get { return primaryPortNum; }
            set { primaryPortNum = value; }
        }

        private string primaryRack;
        [Category("Configuration")]
        public string PrimaryRack
        {
            get { return primaryRack; }
            set { primaryRack = value; }
        }
        private int primaryRackNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "Rack")]
        public int PrimaryRackNum
        {
            get { return primaryRackNum; }
            set { primaryRackNum = value; }
        }

        private string primarySlot;
        [Category("Configuration")]
        public string PrimarySlot
        {
            get { return primarySlot; }
            set { primarySlot = value; }
        }
        private int primarySlotNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "Slot")]
        public int PrimarySlotNum
        {
            get { return primarySlotNum; }
            set { primarySlotNum = value; }
        }

        /// <summary>
        /// Numbered PLC type. Its setter also sets primaryPLCTypeFlag, so writing either this
        /// property or PrimaryPLCTypeFlag updates both fields.
        /// </summary>
        private EPrimaryPLCTypeNum_t primaryPLCTypeNum;
        [Category("Configuration")]
        public EPrimaryPLCTypeNum_t PrimaryPLCTypeNum
        {
            get { return primaryPLCTypeNum; }
            set { primaryPLCTypeNum = value;
                // The lookup writes straight into the flag's backing field, not through
                // PrimaryPLCTypeFlag, so the reverse lookup does not run and the two setters never
                // call each other in a loop. The bool result is not checked, so a code with no
                // entry, such as 0, leaves the flag at whatever the failed lookup writes.
                PLCType_Num2FlagDictionary.TryGetValue(primaryPLCTypeNum, out primaryPLCTypeFlag);
            }
        }
        /// <summary>
        /// Flag form of the PLC type, in the Internal category. For example, setting S7_1500 (4)
        /// makes PrimaryPLCTypeNum read 65 through the reverse lookup.
        /// </summary>
        private EPrimaryPLCTypeFlags_t primaryPLCTypeFlag;
        [Category("Internal")]
        public EPrimaryPLCTypeFlags_t PrimaryPLCTypeFlag
        {
            get { return primaryPLCTypeFlag; }
            set { primaryPLCTypeFlag = value;
                // Only single flags are values in the table, so a combined value such as ALL finds
                // no code here.
                PLCType_Num2FlagDictionary.TryGetKey(primaryPLCTypeFlag, out primaryPLCTypeNum);
            }
        }
        /// <summary>
        /// Free text for the PLC type, exposed to OPC UA as PLCType. It is not synced with the Num
        /// or Flag properties.
        /// </summary>
        private string primaryPLCType;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "PLCType")]
        public string PrimaryPLCType
        {
            get { return primaryPLCType; }
            set { primaryPLCType = value; }
        }

        private string primaryResID;
        [Category("Configuration")]
        public string PrimaryResID
        {
            get { return primaryResID; }
            set { primaryResID = value; }
        }
        private int primaryResIDNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "ConnectionResource")]
        public int PrimaryResIDNum
        {
            get { return primaryResIDNum; }
            set { primaryResIDNum = value; }
        }

        /// <summary>
        /// Subnet ID as one 32-bit number, high half first. It is 0 until set, which displays as
        /// 0000-0000.
        /// </summary>
        private UInt32 primarySubnetID = 0;
        [Category("Configuration")]
        public UInt32 PrimarySubnetIDNum
        {
            get { return primarySubnetID; }
            set { primarySubnetID = value; }
        }
        /// <summary>
        /// Text view of primarySubnetID as two hex halves. DrvPropName names PrimarySubnetIDNum,
        /// the numeric property over the same field.
        /// </summary>
        [COpcUaAttributeAttribute("PrimarySettings.SubNet", UaDisplayName = "Id", DrvPropName = "PrimarySubnetIDNum")]
        public String PrimarySubnetID
        {
            // Shifting right by 16 gives the high half and masking with 0xFFFF gives the low half.
            // Each is at most 0xFFFF, so X4 always yields exactly four uppercase digits:
            // 0x00120034 formats as 0012-0034.
            get { return String.Format("{0:X4}-{1:X4}", primarySubnetID >> 16, primarySubnetID & 0xFFFF); }
            set
            { 
                // Parsing is not checked. A half that is not valid hex becomes 0. A value with no
                // dash leaves the low half at 0, and a null value throws before any parsing.
                string[] halves = value.Split('-');
                // HexNumber with the invariant culture accepts only hex digits with optional
                // surrounding white space. A 0x prefix therefore makes the parse fail and yields
                // 0.
                UInt32.TryParse(halves[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out UInt32 v1);
                // Parts after the second are ignored, so 12-34-56 reads the same as 12-34.
                UInt32.TryParse(halves.Length > 1 ? halves[1] : string.Empty, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out UInt32 v2);              
                // Worked example: 12-34 gives v1 0x12 and v2 0x34, so the ID is 0x00120034. Halves
                // wider than four digits are taken as they are. For 12345-0 the shift drops the
                // top digit, giving 0x23450000. For 0-10000 the low value spills into the high
                // half, giving 0x00010000, which reads back as 0001-0000.
                primarySubnetID = ((v1 << 16) | v2); 
            }
        }


        /// <summary>
        /// Subnet type as a number. As with the PLC pair, its setter fills the flag field directly
        /// through SubnetType_Num2FlagDictionary, so no loop between setters occurs.
        /// </summary>
        private ESubnetTypeTCPRoutedNum_t primarySubnetTypeNum;
        [Category("Configuration")]
        public ESubnetTypeTCPRoutedNum_t PrimarySubnetTypeNum
        {
            get { return primarySubnetTypeNum; }
            set { primarySubnetTypeNum = value;
                SubnetType_Num2FlagDictionary.TryGetValue(primarySubnetTypeNum, out primarySubnetTypeFlag);
            }
        }
        private ESubnetTypeTCPRoutedFlags_t primarySubnetTypeFlag;
        [Category("Internal")]
        public ESubnetTypeTCPRoutedFlags_t PrimarySubnetTypeFlag
        {
            get { return primarySubnetTypeFlag; }
            set { primarySubnetTypeFlag = value;
                SubnetType_Num2FlagDictionary.TryGetKey(primarySubnetTypeFlag, out primarySubnetTypeNum); 
            }
        }

        /// <summary>
        /// Text face of the subnet type, chained as name to flag to number. The setter assigns the
        /// PrimarySubnetTypeFlag property, not its field, so primarySubnetTypeNum is updated too.
        /// Writing MPI/PROFIBUS leaves flag 2 and number 1.
        /// </summary>
        [COpcUaAttributeAttribute("PrimarySettings.SubNet", UaDisplayName = "Type", DrvPropName = "PrimarySubnetTypeNum")]
        public String PrimarySubnetType
        {
            // Because s is passed as out, the dictionary assigns it on every path, so the empty
            // string it starts with is always replaced. With the default flag 0, which has no
            // name, the result is whatever the failed lookup leaves.
            get { String s = string.Empty; SubnetType_Name2FlagDictionary.TryGetKey(primarySubnetTypeFlag, out s); return s; }
            set { ESubnetTypeTCPRoutedFlags_t s; SubnetType_Name2FlagDictionary.TryGetValue(value, out s); PrimarySubnetTypeFlag = s; }
        }


        /// <summary>
        /// Alias of PrimaryRackNum under the SubNet group. The PrimarySettings Rack attribute and
        /// the PrimarySettings.SubNet Rack attribute therefore read and write the same field.
        /// </summary>
        [COpcUaAttributeAttribute("PrimarySettings.SubNet", UaDisplayName = "Rack", DrvPropName = "PrimaryRackNum")]
        public int PrimarySubnetRack
        {
            get { return PrimaryRackNum; }
            set { PrimaryRackNum = value; }
        }

        /// <summary>
        /// The same aliasing applies to the slot, over PrimarySlotNum.
        /// </summary>
        [COpcUaAttributeAttribute("PrimarySettings.SubNet", UaDisplayName = "Slot", DrvPropName = "PrimarySlotNum")]
        public int PrimarySubnetSlot
        {
            get { return PrimarySlotNum; }
            set { PrimarySlotNum = value; }
        }

        /// <summary>
        /// Station text, exposed to OPC UA as MpiPbAddress. It is kept as a string and not parsed
        /// or range-checked here.
        /// </summary>
        private string primaryStation;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings.SubNet", UaDisplayName = "MpiPbAddress")]
        public string PrimaryStation
        {
            get { return primaryStation; }
            set { primaryStation = value; }
        }

        private string primarySubnetIPAddr;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings.SubNet", UaDisplayName = "DestinationIpAddress")]
        public string PrimarySubnetIPAddr
        {
            get { return primarySubnetIPAddr; }
            set { primarySubnetIPAddr = value; }
        }

        /// <summary>
        /// Numbered connection type. Its setter fills primaryConnTypeFlag so the two stay matched;
        /// for example, OP (1) sets flag 2.
        /// </summary>
        private EConnTypeTCPRoutedNum_t primaryConnTypeNum;
        [Category("Configuration")]
        public EConnTypeTCPRoutedNum_t PrimaryConnTypeNum
        {
            get { return primaryConnTypeNum; }
            set { primaryConnTypeNum = value;
                ConnType_Num2FlagDictionary.TryGetValue(primaryConnTypeNum, out primaryConnTypeFlag);
            }
        }
        private EConnTypeTCPRoutedFlags_t primaryConnTypeFlag;
        [Category("Internal")]
        public EConnTypeTCPRoutedFlags_t PrimaryConnTypeFlag
        {
            get { return primaryConnTypeFlag; }
            set { primaryConnTypeFlag = value;
                ConnType_Num2FlagDictionary.TryGetKey(primaryConnTypeFlag, out primaryConnTypeNum);
            }
        }
        /// <summary>
        /// Text face of the connection type: PG, OP, or the resource text for OT. The setter goes
        /// through PrimaryConnTypeFlag so the numbered field follows.
        /// </summary>
        [COpcUaAttributeAttribute("PrimarySettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = "PrimaryConnTypeNum")]
        public String PrimaryConnType
        {
            get { String s = string.Empty; ConnType_Name2FlagDictionary.TryGetKey(primaryConnTypeFlag, out s); return s; }
            set { EConnTypeTCPRoutedFlags_t s; ConnType_Name2FlagDictionary.TryGetValue(value, out s); PrimaryConnTypeFlag = s; }
        }


        /// <summary>
        /// ReadUnsolicitedNum, TimeSyncNum and the other short options below are stored as given.
        /// They have no range checks and no coupling between them in this class.
        /// </summary>
        private short readUnsolicitedNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "ReadUnsolicited")]
        public short ReadUnsolicitedNum
        {
            get { return readUnsolicitedNum; }
            set { readUnsolicitedNum = value; }
        }


        private short timeSyncNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "SyncPLCTimeEnabled")]
        public short TimeSyncNum
        {
            get { return timeSyncNum; }
            set { timeSyncNum = value; }
        }


        /// <summary>
        /// Start time as text. TimeSyncStartNum below is a separate short and is not derived from
        /// it.
        /// </summary>
        private string timeSyncStart;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "SyncStartTime")]
        public string TimeSyncStart
        {
            get { return timeSyncStart; }
            set { timeSyncStart = value; }
        }


        private short timeSyncStartNum;
        [Category("Configuration")]
        public short TimeSyncStartNum
        {
            get { return timeSyncStartNum; }
            set { timeSyncStartNum = value; }
        }

        private short timeSyncInterval;
        [Category("Configuration"),
        COpcUaAttributeAttribute("PrimarySettings", UaDisplayName = "SyncInterval")]
        public short TimeSyncInterval
        {
            get { return timeSyncInterval; }
            set { timeSyncInterval = value;  }
        }

        /// <summary>
        /// The backup target settings mirror the primary block field for field, with their own
        /// backing fields and the BackupSettings UA group. Nothing copies values between the two
        /// blocks.
        /// </summary>
        private string backupIPAddr;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "DestinationIpAddress")]
        public string BackupIPAddr
        {
            get { return backupIPAddr; }
            set { backupIPAddr = value; }
        }

        private string backupSrcIPAddr;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "SourceIpAddress")]
        public string BackupSrcIPAddr
        {
            get { return backupSrcIPAddr; }
            set { backupSrcIPAddr = value; }
        }

        private string backupPort;
        [Category("Configuration")]
        public string BackupPort
        {
            get { return backupPort; }
            set { backupPort = value; }
        }

        private int backupPortNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "TcpPortNumber")]
        public int BackupPortNum
        {
            get { return backupPortNum; }
            set { backupPortNum = value; }
        }


        private string backupRack;
        [Category("Configuration")]
        public string BackupRack
        {
            get { return backupRack; }
            set { backupRack = value; }
        }
        private int backupRackNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "Rack")]
        public int BackupRackNum
        {
            get { return backupRackNum; }
            set { backupRackNum = value; }
        }


        private string backupSlot;
        [Category("Configuration")]
        public string BackupSlot
        {
            get { return backupSlot; }
            set { backupSlot = value; }
        }
        private int backupSlotNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "Slot")]
        public int BackupSlotNum
        {
            get { return backupSlotNum; }
            set { backupSlotNum = value; }
        }


        private string backupResID;
        [Category("Configuration")]
        public string BackupResID
        {
            get { return backupResID; }
            set { backupResID = value; }
        }
        private int backupResIDNum;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "ConnectionResource")]
        public int BackupResIDNum
        {
            get { return backupResIDNum; }
            set { backupResIDNum = value; }
        }

        /// <summary>
        /// Backup subnet ID, packed the same way as primarySubnetID: high 16 bits first, low 16
        /// bits second.
        /// </summary>
        private UInt32 backupSubnetID = 0;
        [Category("Configuration")]
        public UInt32 BackupSubnetIDNum
        {
            get { return backupSubnetID; }
            set { backupSubnetID = value; }
        }
        [COpcUaAttributeAttribute("BackupSettings.SubNet", UaDisplayName = "Id", DrvPropName = "BackupSubnetIDNum")]
        public String BackupSubnetID
        {
            get { return String.Format("{0:X4}-{1:X4}", backupSubnetID >> 16, backupSubnetID & 0xFFFF); }
            set
            {
                // Works like the PrimarySubnetID setter. Bad hex or a missing dash parses as 0, and
                // a null value throws.
                string[] halves = value.Split('-');
                UInt32.TryParse(halves[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out UInt32 v1);
                UInt32.TryParse(halves.Length > 1 ? halves[1] : string.Empty, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out UInt32 v2);
                // Built the same way as in the primary setter; for example, AB-CD gives
                // 0x00AB00CD.
                backupSubnetID = ((v1 << 16) | v2);
            }
        }

        /// <summary>
        /// The backup subnet type pair is kept matched by the same table as the primary pair but in
        /// separate fields, so changing one target's type leaves the other's alone.
        /// </summary>
        private ESubnetTypeTCPRoutedNum_t backupSubnetTypeNum;
        [Category("Configuration")]
        public ESubnetTypeTCPRoutedNum_t BackupSubnetTypeNum
        {
            get { return backupSubnetTypeNum; }
            set { backupSubnetTypeNum = value;
                SubnetType_Num2FlagDictionary.TryGetValue(backupSubnetTypeNum, out backupSubnetTypeFlag);
            }
        }
        private ESubnetTypeTCPRoutedFlags_t backupSubnetTypeFlag;
        [Category("Internal")]
        public ESubnetTypeTCPRoutedFlags_t BackupSubnetTypeFlag
        {
            get { return backupSubnetTypeFlag; }
            set { backupSubnetTypeFlag = value;
                SubnetType_Num2FlagDictionary.TryGetKey(backupSubnetTypeFlag, out backupSubnetTypeNum);
            }
        }
        /// <summary>
        /// Name to flag to number chain, as for PrimarySubnetType. For example, Ethernet gives flag
        /// 1 and number 0.
        /// </summary>
        [COpcUaAttributeAttribute("BackupSettings.SubNet", UaDisplayName = "Type", DrvPropName = "BackupSubnetTypeNum")]
        public String BackupSubnetType
        {
            get { String s = string.Empty; SubnetType_Name2FlagDictionary.TryGetKey(backupSubnetTypeFlag, out s); return s; }
            set { ESubnetTypeTCPRoutedFlags_t s; SubnetType_Name2FlagDictionary.TryGetValue(value, out s); BackupSubnetTypeFlag = s; }
        }


        /// <summary>
        /// Alias over BackupRackNum, so the Rack values in BackupSettings and BackupSettings.SubNet
        /// share one field. The slot alias below works the same way.
        /// </summary>
        [COpcUaAttributeAttribute("BackupSettings.SubNet", UaDisplayName = "Rack", DrvPropName = "BackupRackNum")]
        public int BackupSubnetRack
        {
            get { return BackupRackNum; }
            set { BackupRackNum = value; }
        }

        [COpcUaAttributeAttribute("BackupSettings.SubNet", UaDisplayName = "Slot", DrvPropName = "BackupSlotNum")]
        public int BackupSubnetSlot
        {
            get { return BackupSlotNum; }
            set { BackupSlotNum = value; }
        }

        private string backupStation;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings.SubNet", UaDisplayName = "MpiPbAddress")]
        public string BackupStation
        {
            get { return backupStation; }
            set { backupStation = value; }
        }
 
        private string backupSubnetIPAddr;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings.SubNet", UaDisplayName = "DestinationIpAddress")]
        public string BackupSubnetIPAddr
        {
            get { return backupSubnetIPAddr; }
            set { backupSubnetIPAddr = value; }
        }


        /// <summary>
        /// Backup connection type, synced with backupConnTypeFlag by the same table as the primary
        /// pair.
        /// </summary>
        private EConnTypeTCPRoutedNum_t backupConnTypeNum;
        [Category("Configuration")]
        public EConnTypeTCPRoutedNum_t BackupConnTypeNum
        {
            get { return backupConnTypeNum; }
            set { backupConnTypeNum = value;
                ConnType_Num2FlagDictionary.TryGetValue(backupConnTypeNum, out backupConnTypeFlag);
            }
        }
        private EConnTypeTCPRoutedFlags_t backupConnTypeFlag;
        [Category("Internal")]
        public EConnTypeTCPRoutedFlags_t BackupConnTypeFlag
        {
            get { return backupConnTypeFlag; }
            set { backupConnTypeFlag = value;
                ConnType_Num2FlagDictionary.TryGetKey(backupConnTypeFlag, out backupConnTypeNum);
            }
        }
        /// <summary>
        /// The setter chains through BackupConnTypeFlag so backupConnTypeNum follows. Writing OT
        /// sets flag 4 and number 2, provided the text matches the resource string captured in the
        /// table.
        /// </summary>
        [COpcUaAttributeAttribute("BackupSettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = "BackupConnTypeNum")]
        public String BackupConnType
        {
            get { String s = string.Empty; ConnType_Name2FlagDictionary.TryGetKey(backupConnTypeFlag, out s); return s; }
            set { EConnTypeTCPRoutedFlags_t s; ConnType_Name2FlagDictionary.TryGetValue(value, out s); BackupConnTypeFlag = s; }
        }

        /// <summary>
        /// H_Series and H_SeriesASB are grouped under BackupSettings.S7400H for OPC UA and are
        /// stored as plain shorts.
        /// </summary>
        private short h_Series;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings.S7400H", UaDisplayName = "AutoConnectToMaster")]
        public short H_Series
        {
            get { return h_Series; }
            set { h_Series = value; }
        }

        private short h_SeriesASB;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings.S7400H", UaDisplayName = "AutoSwitchBackToMaster")]
        public short H_SeriesASB
        {
            get { return h_SeriesASB; }
            set { h_SeriesASB = value; }
        }

        /// <summary>
        /// Plain short, exposed as AutoSwitchBackToPrimary. Nothing in this class reads it.
        /// </summary>
        private short autoSwitchBack;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "AutoSwitchBackToPrimary")]
        public short AutoSwitchBack
        {
            get { return autoSwitchBack; }
            set { autoSwitchBack = value; }
        }


        /// <summary>
        /// Address text, stored as given. This class does not parse it.
        /// </summary>
        private String rhSeriesRedStatusAddress;
        [Category("Configuration"),
        COpcUaAttributeAttribute("BackupSettings", UaDisplayName = "RHSeriesRedStatusAddress")]
        public String RHSeriesRedStatusAddress
        {
            get { return rhSeriesRedStatusAddress; }
            set { rhSeriesRedStatusAddress = value; }
        }
    }
}
