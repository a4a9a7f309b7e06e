/*
 * Holds the settings of an S7 device reached over TCP/IP, split into a primary and a backup set.
 * Each setting is a property with a ComponentModel Category and, where it is published, a
 * COpcUaAttribute group and display name. Most values are plain field-backed properties. PLC type,
 * subnet type and connection type are held twice, as a numeric enum and a flags enum, and each
 * setter rewrites the partner field through a static bidirectional dictionary. The string type
 * properties read and write through the flag side, subnet IDs are packed into a uint and shown as
 * two hex groups, and the SubNet rack and slot properties reuse the main rack and slot storage.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace S7AClassLibrary
{
    /// <summary>
    /// Extends CS7ADevice with the TCP/IP settings below; nothing in this class opens a connection,
    /// it only stores and converts values.
    /// </summary>
    public class CS7ADevice_S7_TCP_IP : CS7ADevice
    {
        /// <summary>
        /// Passes the handle and channel straight to the base constructor; every field declared
        /// here starts at its default (null strings, zero numbers) until a setter runs.
        /// </summary>
        public CS7ADevice_S7_TCP_IP(int deviceHandle, CS7AChannel channel)
            : base(deviceHandle, channel)
        {
        }

        /// <summary>
        /// Hands an existing device to the base constructor; this constructor body copies none of
        /// the fields declared in this class.
        /// </summary>
        public CS7ADevice_S7_TCP_IP(CS7ADevice device)
            : base(device)
        {
        }

        /// <summary>
        /// Constant true for every instance of this type, overriding the base value.
        /// </summary>
        [Category("Internal")]
        public override bool HasBackupParams
        {
            get
            {
                return true;
            }
        }

        #region Primary Settings

        /// <summary>
        /// Stored as given; no parsing or validation happens here, unlike the packed subnet ID
        /// further down.
        /// </summary>
        private string primaryIPAddr;

        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "DestinationIPAddress")]
        public string PrimaryIPAddr
        {
            get { return primaryIPAddr; }
            set { primaryIPAddr = value; }
        }

        private string primarySrcIPAddr;

        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "SourceIPAddress")]
        public string PrimarySrcIPAddr
        {
            get { return primarySrcIPAddr; }
            set { primarySrcIPAddr = value; }
        }

        /// <summary>
        /// PrimaryPort and PrimaryPortNum are separate fields: setting one leaves the other
        /// unchanged, and only the numeric one is published through COpcUaAttribute. The same
        /// string/number split holds for rack, slot and ResID.
        /// </summary>
        private string primaryPort;
        [Category("Configuration")]
        public string PrimaryPort
        {
            get { return primaryPort; }
            set { primaryPort = value; }
        }

        private int primaryPortNum;

        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "TCPPortNumber")]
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

        /// <summary>
        /// Shared storage: PrimarySubnetRack reads and writes this property too, so one value
        /// appears under both PrimarySettings and PrimarySettings.SubNet.
        /// </summary>
        private int primaryRackNum;

        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "Rack")]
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

        /// <summary>
        /// Also read and written through PrimarySubnetSlot, so the two published slot nodes cannot
        /// disagree.
        /// </summary>
        private int primarySlotNum;

        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "Slot")]
        public int PrimarySlotNum
        {
            get { return primarySlotNum; }
            set { primarySlotNum = value; }
        }

        /// <summary>
        /// Numeric PLC type codes; these are plain values, not bits, and they do not line up with
        /// EPrimaryPLCTypeFlags_t (S7_200 is 0x20 here but 0x1 there, while S7_1200 is 0x80 in
        /// both), so conversion must go through PLCType_Num2FlagDictionary rather than a cast. No
        /// member is 0, so a default-initialised field holds a value outside the enum.
        /// </summary>
        public enum EPrimaryPLCTypeNum_t
        {
            S7_200 = 0x20,
            S7_200_SMART = 0x42,
            S7_300_400 = 0x40,
            S7_1500 = 0x41,
            S7_1200 = 0x80,
            LOGO = 0x100,
            S5LAN = 0x04,
        }

        /// <summary>
        /// One bit per PLC type so sets of types can be combined. ALL is the OR of the seven single
        /// bits: 0x1|0x2|0x4|0x10|0x20|0x80|0x100 = 0x1B7, and ALL_BUT_LOGO clears LOGO's 0x10 to
        /// give 0x1A7; a new type needs its bit added to both.
        /// </summary>
        [Flags]
        public enum EPrimaryPLCTypeFlags_t
        {
            NONE = 0x0,
            S7_200 = 0x1,
            S7_300_400 = 0x2,
            S7_1500 = 0x4,
            S7_1200 = 0x80,
            LOGO = 0x10,
            S5LAN = 0x20,
            S7_200_SMART = 0x100,
            ALL = 0x1B7,
            ALL_BUT_LOGO = 0x1A7,
        }

        /// <summary>
        /// One-to-one table with seven pairs, linking each numeric code to its single flag; NONE,
        /// ALL and ALL_BUT_LOGO have no entry, so they cannot be turned back into a numeric code.
        /// </summary>
        public static readonly CBidirectionalDictionary<EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t> PLCType_Num2FlagDictionary =

        new CBidirectionalDictionary<EPrimaryPLCTypeNum_t, EPrimaryPLCTypeFlags_t>
        {
            { EPrimaryPLCTypeNum_t.S7_200          , EPrimaryPLCTypeFlags_t.S7_200 },
            { EPrimaryPLCTypeNum_t.S7_200_SMART    , EPrimaryPLCTypeFlags_t.S7_200_SMART },
            { EPrimaryPLCTypeNum_t.S7_300_400      , EPrimaryPLCTypeFlags_t.S7_300_400 },
            { EPrimaryPLCTypeNum_t.S7_1500         , EPrimaryPLCTypeFlags_t.S7_1500 },
            { EPrimaryPLCTypeNum_t.S7_1200         , EPrimaryPLCTypeFlags_t.S7_1200  },
            { EPrimaryPLCTypeNum_t.LOGO            , EPrimaryPLCTypeFlags_t.LOGO },
            { EPrimaryPLCTypeNum_t.S5LAN           , EPrimaryPLCTypeFlags_t.S5LAN },
        };

        /// <summary>
        /// The num and flag fields form a pair that each property setter keeps in step; write
        /// through the properties, not the fields, or the partner goes stale.
        /// </summary>
        private EPrimaryPLCTypeNum_t primaryPLCTypeNum;
        [Category("Configuration")]
        public EPrimaryPLCTypeNum_t PrimaryPLCTypeNum
        {
            get { return primaryPLCTypeNum; }
            set
            {
                primaryPLCTypeNum = value;
                // The flag field is passed as an out argument, so it is rewritten on every normal
                // return, even when the code has no table entry. Example: setting S7_300_400
                // (0x40) stores the flag 0x2.
                PLCType_Num2FlagDictionary.TryGetValue(primaryPLCTypeNum, out primaryPLCTypeFlag);
            }
        }

        private EPrimaryPLCTypeFlags_t primaryPLCTypeFlag;
        [Category("Internal")]
        public EPrimaryPLCTypeFlags_t PrimaryPLCTypeFlag
        {
            get { return primaryPLCTypeFlag; }
            set
            {
                primaryPLCTypeFlag = value;
                // Reverse lookup of the pair above; a combined value such as ALL (0x1B7) matches
                // no key, so the num field then holds whatever TryGetKey writes on a miss.
                PLCType_Num2FlagDictionary.TryGetKey(primaryPLCTypeFlag, out primaryPLCTypeNum);
            }
        }

        /// <summary>
        /// Maps display names to single flags; PrimaryPLCType below is stored as plain text and
        /// does not pass through this table.
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t> PlcType_Name2FlagDictionary =
        new CBidirectionalDictionary<string, EPrimaryPLCTypeFlags_t>
        {
            { "S7-200"  , EPrimaryPLCTypeFlags_t.S7_200 },
            { "S7-200 SMART" , EPrimaryPLCTypeFlags_t.S7_200_SMART },
            { "S7-300/400"  , EPrimaryPLCTypeFlags_t.S7_300_400 },
            { "S7-1200"   , EPrimaryPLCTypeFlags_t.S7_1200 },
            { "S7-1500"  , EPrimaryPLCTypeFlags_t.S7_1500  },
            { "LOGO!" , EPrimaryPLCTypeFlags_t.LOGO },
            { "S5 via S5-LAN++" , EPrimaryPLCTypeFlags_t.S5LAN },
        };

        /// <summary>
        /// Held independently of the num/flag pair; setting it changes neither primaryPLCTypeNum
        /// nor primaryPLCTypeFlag.
        /// </summary>
        private string primaryPLCType;

        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "PLCType")]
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

        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "ConnectionResource")]
        public int PrimaryResIDNum
        {
            get { return primaryResIDNum; }
            set { primaryResIDNum = value; }
        }

        /// <summary>
        /// Packed subnet ID: the upper and lower 16 bits are shown as separate hex groups by
        /// PrimarySubnetID, which reads and writes this same field.
        /// </summary>
        private uint primarySubnetID;
        [Category("Configuration")]
        public uint PrimarySubnetIDNum
        {
            get { return primarySubnetID; }
            set { primarySubnetID = value; }
        }

        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "ID", DrvPropName = "PrimarySubnetIDNum")]
        public string PrimarySubnetID
        {
            get
            {
                // Example: 0x0012ABCD gives "0012-ABCD"; X4 pads each half to four upper-case hex
                // digits.
                return string.Format("{0:X4}-{1:X4}", primarySubnetID >> 16, primarySubnetID & (0xFFFF));
            }
            set
            {
                // Both parts start at 0, and a failed TryParse also yields 0, so bad or missing
                // text becomes zero rather than an error.
                UInt32 hiNibble = 0;
                UInt32 loNibble = 0;
                // Text after a second '-' is ignored; a value with no '-' is parsed entirely as
                // the upper half, so "12" stores 0x00120000.
                string[] halves = value.Split('-');
                // HexNumber accepts bare hex digits only, so a "0x" prefix makes the parse fail
                // and gives 0.
                UInt32.TryParse(halves[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hiNibble);
                UInt32.TryParse(halves.Length > 1 ? halves[1] : string.Empty, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out loNibble);
                // Example: "12-AB" gives 0x12 << 16 | 0xAB = 0x001200AB, which the getter shows as
                // "0012-00AB".
                primarySubnetID = hiNibble << 16 | loNibble;
            }
        }

        /// <summary>
        /// Numeric subnet type codes 0 and 1, paired with the single-bit flags 0x1 and 0x2 by
        /// SubnetType_Num2FlagDictionary.
        /// </summary>
        public enum ESubnetTypeTCPRoutedNum_t
        {
            Ethernet = 0,
            MPI_PROFIBUS = 1
        }

        /// <summary>
        /// No member is 0, so a fresh flag field (0) names no type while a fresh num field (0)
        /// means Ethernet; the pair agrees only after one of the setters below runs.
        /// </summary>
        [Flags]
        public enum ESubnetTypeTCPRoutedFlags_t
        {
            Ethernet = 0x1,
            MPI_PROFIBUS = 0x2
        }

        public static readonly CBidirectionalDictionary<ESubnetTypeTCPRoutedNum_t, ESubnetTypeTCPRoutedFlags_t> SubnetType_Num2FlagDictionary =
        new CBidirectionalDictionary<ESubnetTypeTCPRoutedNum_t, ESubnetTypeTCPRoutedFlags_t>
        {
            { ESubnetTypeTCPRoutedNum_t.Ethernet    , ESubnetTypeTCPRoutedFlags_t.Ethernet },
            { ESubnetTypeTCPRoutedNum_t.MPI_PROFIBUS, ESubnetTypeTCPRoutedFlags_t.MPI_PROFIBUS }
        };

        /// <summary>
        /// Two names, one per flag; the slash in "MPI/PROFIBUS" is part of the text that
        /// PrimarySubnetType accepts and returns.
        /// </summary>
        public static readonly CBidirectionalDictionary<string, ESubnetTypeTCPRoutedFlags_t> SubnetType_Name2FlagDictionary =
        new CBidirectionalDictionary<string, ESubnetTypeTCPRoutedFlags_t>
        {
            { "Ethernet"      , ESubnetTypeTCPRoutedFlags_t.Ethernet },
            { "MPI/PROFIBUS"      , ESubnetTypeTCPRoutedFlags_t.MPI_PROFIBUS }
        };

        /// <summary>
        /// Same num/flag pairing as the PLC type: each setter rewrites the other field through
        /// SubnetType_Num2FlagDictionary.
        /// </summary>
        private ESubnetTypeTCPRoutedNum_t primarySubnetTypeNum;
        [Category("Configuration")]
        public ESubnetTypeTCPRoutedNum_t PrimarySubnetTypeNum
        {
            get { return primarySubnetTypeNum; }
            set
            {
                primarySubnetTypeNum = value;
                // Example: MPI_PROFIBUS (1) stores the flag 0x2, and setting the flag 0x1 below
                // stores num Ethernet (0).
                SubnetType_Num2FlagDictionary.TryGetValue(primarySubnetTypeNum, out primarySubnetTypeFlag);
            }
        }
        private ESubnetTypeTCPRoutedFlags_t primarySubnetTypeFlag;
        [Category("Internal")]
        public ESubnetTypeTCPRoutedFlags_t PrimarySubnetTypeFlag
        {
            get { return primarySubnetTypeFlag; }
            set
            {
                primarySubnetTypeFlag = value;
                SubnetType_Num2FlagDictionary.TryGetKey(primarySubnetTypeFlag, out primarySubnetTypeNum);
            }
        }

        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Type", DrvPropName = "PrimarySubnetTypeNum")]
        public string PrimarySubnetType
        {
            get
            {
                // The out call overwrites the initial value, so the returned name comes solely
                // from TryGetKey for the current flag.
                string primarySubnetType = string.Empty;
                SubnetType_Name2FlagDictionary.TryGetKey(primarySubnetTypeFlag, out primarySubnetType);
                return primarySubnetType;
            }
            set
            {
                ESubnetTypeTCPRoutedFlags_t primarySubnetType;
                // Goes through PrimarySubnetTypeFlag rather than the field so the num side is
                // updated too: "MPI/PROFIBUS" gives flag 0x2 and num 1. An unknown name still sets
                // the flag to whatever TryGetValue writes on a miss.
                SubnetType_Name2FlagDictionary.TryGetValue(value, out primarySubnetType);
                this.PrimarySubnetTypeFlag = primarySubnetType;
            }
        }

        /// <summary>
        /// Alias published under the SubNet group; DrvPropName points at PrimaryRackNum, which
        /// holds the value, so there is no separate field to keep in sync.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Rack", DrvPropName = "PrimaryRackNum")]
        public int PrimarySubnetRack
        {
            get
            {
                return PrimaryRackNum;
            }
            set
            {
                PrimaryRackNum = value;
            }
        }

        /// <summary>
        /// Alias of PrimarySlotNum in the same way, with no storage of its own.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Slot", DrvPropName = "PrimarySlotNum")]
        public int PrimarySubnetSlot
        {
            get
            {
                return PrimarySlotNum;
            }
            set
            {
                PrimarySlotNum = value;
            }
        }

        /// <summary>
        /// Stored as text with no conversion; it is independent of PrimaryIPAddr and
        /// PrimarySubnetIPAddr.
        /// </summary>
        private string primaryStation;
        [Category("Configuration"), COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "MPIPBAddress")]
        public string PrimaryStation
        {
            get { return primaryStation; }
            set { primaryStation = value; }
        }

        private string primarySubnetIPAddr;
        [Category("Configuration"), COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "IPAddress")]
        public string PrimarySubnetIPAddr
        {
            get { return primarySubnetIPAddr; }
            set { primarySubnetIPAddr = value; }
        }

        /// <summary>
        /// Numeric connection types 0 to 2, paired one-to-one with the flags 0x1, 0x2 and 0x4.
        /// </summary>
        public enum EConnTypeTCPRoutedNum_t
        {
            PG = 0,
            OP = 1,
            OT = 2
        }

        [Flags]
        public enum EConnTypeTCPRoutedFlags_t
        {
            PG = 0x1,
            OP = 0x2,
            OT = 0x4
        }

        public static readonly CBidirectionalDictionary<EConnTypeTCPRoutedNum_t, EConnTypeTCPRoutedFlags_t> ConnType_Num2FlagDictionary =
        new CBidirectionalDictionary<EConnTypeTCPRoutedNum_t, EConnTypeTCPRoutedFlags_t>
        {
            { EConnTypeTCPRoutedNum_t.PG  , EConnTypeTCPRoutedFlags_t.PG },
            { EConnTypeTCPRoutedNum_t.OP  , EConnTypeTCPRoutedFlags_t.OP },
            { EConnTypeTCPRoutedNum_t.OT  , EConnTypeTCPRoutedFlags_t.OT }
        };

        /// <summary>
        /// The third entry's name is "Other" rather than the member name OT, so PrimaryConnType
        /// returns and expects "Other" for that flag.
        /// </summary>
        public static readonly CBidirectionalDictionary<string, EConnTypeTCPRoutedFlags_t> ConnType_Name2FlagDictionary =
        new CBidirectionalDictionary<string, EConnTypeTCPRoutedFlags_t>
        {
            { "PG"      , EConnTypeTCPRoutedFlags_t.PG },
            { "OP"      , EConnTypeTCPRoutedFlags_t.OP },
            { "Other"   , EConnTypeTCPRoutedFlags_t.OT }
        };

        /// <summary>
        /// Num/flag pair kept in step like the subnet type: OT (2) stores the flag 0x4, and the
        /// flag 0x4 stores num 2.
        /// </summary>
        private EConnTypeTCPRoutedNum_t primaryConnTypeNum;
        [Category("Configuration")]
        public EConnTypeTCPRoutedNum_t PrimaryConnTypeNum
        {
            get { return primaryConnTypeNum; }
            set
            {
                primaryConnTypeNum = value;
                ConnType_Num2FlagDictionary.TryGetValue(primaryConnTypeNum, out primaryConnTypeFlag);
            }
        }
        private EConnTypeTCPRoutedFlags_t primaryConnTypeFlag;
        [Category("Internal")]
        public EConnTypeTCPRoutedFlags_t PrimaryConnTypeFlag
        {
            get { return primaryConnTypeFlag; }
            set
            {
                primaryConnTypeFlag = value;
                ConnType_Num2FlagDictionary.TryGetKey(primaryConnTypeFlag, out primaryConnTypeNum);
            }
        }

        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = "PrimaryConnTypeNum")]
        public string PrimaryConnType
        {
            get
            {
                string primaryConnType = string.Empty;
                ConnType_Name2FlagDictionary.TryGetKey(primaryConnTypeFlag, out primaryConnType);
                return primaryConnType;
            }
            set
            {
                EConnTypeTCPRoutedFlags_t primaryConnType;
                // Routes through PrimaryConnTypeFlag so both halves of the pair change: "OP" gives
                // flag 0x2 and num 1.
                ConnType_Name2FlagDictionary.TryGetValue(value, out primaryConnType);
                this.PrimaryConnTypeFlag = primaryConnType;
            }
        }

        /// <summary>
        /// Short value stored as given; no range check or conversion happens in this class.
        /// </summary>
        private short timeSyncNum;
        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncPLCTimeEnabled")]
        public short TimeSyncNum
        {
            get { return timeSyncNum; }
            set { timeSyncNum = value; }
        }

        /// <summary>
        /// TimeSyncStart and TimeSyncStartNum are separate fields that do not update each other;
        /// only the string form is published.
        /// </summary>
        private string timeSyncStart;
        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncStartTime")]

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
        [Category("Configuration"), COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncInterval")]

        public short TimeSyncInterval
        {
            get { return timeSyncInterval; }
            set { timeSyncInterval = value; }
        }
        #endregion

        #region Backup Settings

        /// <summary>
        /// The backup set mirrors the primary one field for field and shares the static tables, but
        /// keeps its own storage so the two sets can differ; it has no PLC type or time sync
        /// members.
        /// </summary>
        private string backupIPAddr;

        [Category("Configuration"), COpcUaAttribute("BackupSettings", UaDisplayName = "DestinationIPAddress")]
        public string BackupIPAddr
        {
            get { return backupIPAddr; }
            set { backupIPAddr = value; }
        }

        private string backupSrcIPAddr;

        [Category("Configuration"), COpcUaAttribute("BackupSettings", UaDisplayName = "SourceIPAddress")]
        public string BackupSrcIPAddr
        {
            get { return backupSrcIPAddr; }
            set { backupSrcIPAddr = value; }
        }

        /// <summary>
        /// As with the primary set, BackupPort and BackupPortNum, and the rack, slot and ResID
        /// pairs, are independent fields.
        /// </summary>
        private string backupPort;
        [Category("Configuration")]
        public string BackupPort
        {
            get { return backupPort; }
            set { backupPort = value; }
        }

        private int backupPortNum;

        [Category("Configuration"), COpcUaAttribute("BackupSettings", UaDisplayName = "TCPPortNumber")]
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

        /// <summary>
        /// Also read and written through BackupSubnetRack under BackupSettings.SubNet.
        /// </summary>
        [Category("Configuration"), COpcUaAttribute("BackupSettings", UaDisplayName = "Rack")]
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

        /// <summary>
        /// Also read and written through BackupSubnetSlot.
        /// </summary>
        [Category("Configuration"), COpcUaAttribute("BackupSettings", UaDisplayName = "Slot")]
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

        [Category("Configuration"), COpcUaAttribute("BackupSettings", UaDisplayName = "ConnectionResouce")]
        public int BackupResIDNum
        {
            get { return backupResIDNum; }
            set { backupResIDNum = value; }
        }

        /// <summary>
        /// Packed like primarySubnetID and exposed through BackupSubnetID with the same "XXXX-XXXX"
        /// hex format.
        /// </summary>
        private uint backupSubnetID;
        [Category("Configuration")]
        public uint BackupSubnetIDNum
        {
            get { return backupSubnetID; }
            set { backupSubnetID = value; }
        }

        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "ID", DrvPropName = "BackupSubnetIDNum")]
        public string BackupSubnetID
        {
            get
            {
                return string.Format("{0:X4}-{1:X4}", backupSubnetID >> 16, backupSubnetID & (0xFFFF));
            }
            set
            {
                // Same parse as PrimarySubnetID: "1-2" stores 0x00010002, and a missing or
                // unparsable half becomes 0.
                UInt32 hiNibble = 0;
                UInt32 loNibble = 0;
                string[] halves = value.Split('-');
                UInt32.TryParse(halves[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hiNibble);
                UInt32.TryParse(halves.Length > 1 ? halves[1] : string.Empty, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out loNibble);
                backupSubnetID = hiNibble << 16 | loNibble;
            }
        }

        /// <summary>
        /// Uses the same SubnetType_Num2FlagDictionary as the primary pair, so both pairs map codes
        /// identically.
        /// </summary>
        private ESubnetTypeTCPRoutedNum_t backupSubnetTypeNum;
        [Category("Configuration")]
        public ESubnetTypeTCPRoutedNum_t BackupSubnetTypeNum
        {
            get { return backupSubnetTypeNum; }
            set
            {
                backupSubnetTypeNum = value;
                SubnetType_Num2FlagDictionary.TryGetValue(backupSubnetTypeNum, out backupSubnetTypeFlag);
            }
        }
        private ESubnetTypeTCPRoutedFlags_t backupSubnetTypeFlag;
        [Category("Internal")]
        public ESubnetTypeTCPRoutedFlags_t BackupSubnetTypeFlag
        {
            get { return backupSubnetTypeFlag; }
            set
            {
                backupSubnetTypeFlag = value;
                SubnetType_Num2FlagDictionary.TryGetKey(backupSubnetTypeFlag, out backupSubnetTypeNum);
            }
        }

        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Type", DrvPropName = "BackupSubnetTypeNum")]
        public string BackupSubnetType
        {
            get
            {
                string backupSubnetType = string.Empty;
                SubnetType_Name2FlagDictionary.TryGetKey(backupSubnetTypeFlag, out backupSubnetType);
                return backupSubnetType;
            }
            set
            {
                ESubnetTypeTCPRoutedFlags_t backupSubnetType;
                SubnetType_Name2FlagDictionary.TryGetValue(value, out backupSubnetType);
                // Setting through BackupSubnetTypeFlag updates backupSubnetTypeNum as well;
                // writing the field directly would not.
                this.BackupSubnetTypeFlag = backupSubnetType;
            }
        }

        /// <summary>
        /// Alias of BackupRackNum with no storage of its own.
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Rack", DrvPropName = "BackupRackNum")]
        public int BackupSubnetRack
        {
            get
            {
                return BackupRackNum;
            }
            set
            {
                BackupRackNum = value;
            }
        }

        /// <summary>
        /// Alias of BackupSlotNum with no storage of its own.
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Slot", DrvPropName = "BackupSlotNum")]
        public int BackupSubnetSlot
        {
            get
            {
                return BackupSlotNum;
            }
            set
            {
                BackupSlotNum = value;
            }
        }

        private string backupStation;
        [Category("Configuration"), COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "MPIPBAddress")]
        public string BackupStation
        {
            get { return backupStation; }
            set { backupStation = value; }
        }

        private string backupSubnetIPAddr;
        [Category("Configuration"), COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "IPAddress")]
        public string BackupSubnetIPAddr
        {
            get { return backupSubnetIPAddr; }
            set { backupSubnetIPAddr = value; }
        }

        /// <summary>
        /// Backup connection-type pair, converted with the same ConnType tables as the primary one.
        /// </summary>
        private EConnTypeTCPRoutedNum_t backupConnTypeNum;
        [Category("Configuration")]
        public EConnTypeTCPRoutedNum_t BackupConnTypeNum
        {
            get { return backupConnTypeNum; }
            set
            {
                backupConnTypeNum = value;
                ConnType_Num2FlagDictionary.TryGetValue(backupConnTypeNum, out backupConnTypeFlag);
            }
        }
        private EConnTypeTCPRoutedFlags_t backupConnTypeFlag;
        [Category("Internal")]
        public EConnTypeTCPRoutedFlags_t BackupConnTypeFlag
        {
            get { return backupConnTypeFlag; }
            set
            {
                backupConnTypeFlag = value;
                ConnType_Num2FlagDictionary.TryGetKey(backupConnTypeFlag, out backupConnTypeNum);
            }
        }

        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = "BackupConnTypeNum")]
        public string BackupConnType
        {
            get
            {
                string backupConnType = string.Empty;
                ConnType_Name2FlagDictionary.TryGetKey(backupConnTypeFlag, out backupConnType);
                return backupConnType;
            }
            set
            {
                EConnTypeTCPRoutedFlags_t backupConnType;
                ConnType_Name2FlagDictionary.TryGetValue(value, out backupConnType);
                // Routes through BackupConnTypeFlag so the num side follows: "Other" gives flag
                // 0x4 and num 2.
                this.BackupConnTypeFlag = backupConnType;
            }
        }

        /// <summary>
        /// Short value published under the BackupSettings.S7400H group; this class stores it
        /// without interpreting it.
        /// </summary>
        private short h_Series;
        [Category("Configuration"), COpcUaAttribute("BackupSettings.S7400H", UaDisplayName = "AutoConnectToMaster")]
        public short H_Series
        {
            get { return h_Series; }
            set { h_Series = value; }
        }

        private short h_SeriesASB;
        [Category("Configuration"), COpcUaAttribute("BackupSettings.S7400H", UaDisplayName = "AutoSwitchBackToMaster")]
        public short H_SeriesASB
        {
            get { return h_SeriesASB; }
            set { h_SeriesASB = value; }
        }

        /// <summary>
        /// Published directly under BackupSettings, outside the S7400H group.
        /// </summary>
        private short autoSwitchBack;
        [Category("Configuration"), COpcUaAttribute("BackupSettings", UaDisplayName = "AutoSwitchBackToPrimary")]
        public short AutoSwitchBack
        {
            get { return autoSwitchBack; }
            set { autoSwitchBack = value; }
        }

        #endregion

        /// <summary>
        /// Outside both regions and without a COpcUaAttribute, so it carries only a Category; the
        /// value is stored as given.
        /// </summary>
        private short readUnsolicited;

        [Category("Configuration")]
        public short ReadUnsolicitedNum
        {
            get { return readUnsolicited; }
            set { readUnsolicited = value; }
        }
    }
}
