/*
 * Represents one PLC device on an S7 TCP channel and exposes its connection settings as properties
 * for the configuration UI and the OPC UA model. Every configuration property reads and writes a
 * member of one private settings object, so that object holds all the state the properties share.
 * Many settings come in a string form, a numeric "Num" form and, for enumerated values, a "Flag"
 * form, and each form goes to its own member of the settings object. Static bidirectional tables
 * pair the numeric and flag enums, and display names and flags, for PLC type, routed connection
 * type and subnet type. COpcUaAttribute tags place properties under the PrimarySettings,
 * BackupSettings, SubNet and S7400H groups. Statistics counters live in fields of the device, and
 * the data block list request is passed to the driver that the channel owns.
 */
namespace S7AClassLibrary
{
    using System;
    using System.ComponentModel;
    using S7AClassLibrary.Properties;

    using BriraVan;

    /// <summary>
    /// Implementation of device object
    /// </summary>
    public class CS7ADevice_TCP_S7 : CICSDrvDevicePhys, IS7ADeviceSettings_TCP_S7
    {
        /// <summary>
        /// Class is used to translate primary PLC type from number into text presentation
        /// </summary>
        public static readonly CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>
                                                                                PLCType_Num2FlagDictionary = new CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> {
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.S7_200,        CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200         },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.S7_200_SMART,  CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200_SMART   },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.S7_300_400,    CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400     },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.S7_1500,       CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1500        },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.S7_1200,       CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1200        },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.LOGO,          CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.LOGO           },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.S5LAN,         CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S5LAN          }};

        /// <summary>
        /// Pairs each primary PLC type flag with its display text, so a flag can be shown by name
        /// and a chosen name turned back into a flag. This table lists S7-1200 before S7-1500 while
        /// the numeric table lists them the other way round, but each entry in both tables pairs
        /// the same flag, so the order does not change which name or number belongs to a flag.
        /// </summary>
        public static readonly CBidirectionalDictionary<String, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>
                                                                                PLCType_Name2FlagDictionary = new CBidirectionalDictionary<String, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> {
                                                                                                                            { "S7-200",                                         CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200         },
                                                                                                                            { "S7-200 SMART",                                   CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200_SMART   },
                                                                                                                            { "S7-300/400",                                     CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400     },
                                                                                                                            { "S7-1200",                                        CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1200        },
                                                                                                                            { "S7-1500",                                        CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1500        },
                                                                                                                            { "LOGO!",                                          CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.LOGO           },
                                                                                                                            { "S5 via S5-LAN++",                                CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S5LAN          }};

        /// <summary>
        /// Pairs the three numeric routed connection types (PG, OP, OT) with their flag values, one
        /// entry each.
        /// </summary>
        public static readonly CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t>
                                                                                ConnType_Num2FlagDictionary = new CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t> {
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t.PG,         CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t.PG          },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t.OP,         CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t.OP          },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t.OT,         CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t.OT          }};

        /// <summary>
        /// Display names for the routed connection types. PG and OP are fixed literals, but OT
        /// takes its text from the Strings resource class. Because the field is static readonly,
        /// that text is read once when the type is initialized and stays for the life of the
        /// process.
        /// </summary>
        public static readonly CBidirectionalDictionary<String, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t>
                                                                                ConnType_Name2FlagDictionary = new CBidirectionalDictionary<String, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t> {
                                                                                                                            { "PG",                                             CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t.PG          },
                                                                                                                            { "OP",                                             CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t.OP          },
                                                                                                                            { Strings.ConnTypeTCPRoutedFlags_OT,                CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t.OT          }};

        /// <summary>
        /// Pairs the two numeric subnet types for routed connections, Ethernet and MPI/PROFIBUS,
        /// with their flag values.
        /// </summary>
        public static readonly CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t, CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t>
                                                                                SubnetType_Num2FlagDictionary = new CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t, CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t> {
                                                                                                                            { CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t.Ethernet,         CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.Ethernet          },
                                                                                                                            { CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t.MPI_PROFIBUS,     CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.MPI_PROFIBUS      }};

        /// <summary>
        /// Display names for the two subnet type flags. "MPI/PROFIBUS" has a slash in it, so any
        /// code that splits or parses these names must keep the whole string as one key.
        /// </summary>
        public static readonly CBidirectionalDictionary<String, CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t>
                                                                                SubnetType_Name2FlagDictionary = new CBidirectionalDictionary<String, CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t> {
                                                                                                                            { "Ethernet",                                       CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.Ethernet          },
                                                                                                                            { "MPI/PROFIBUS",                                   CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.MPI_PROFIBUS      }};

        /// <summary>
        /// The single store behind every configuration property below. It is created by the field
        /// initializer for each device, and no code in this class replaces it. In C#, instance
        /// field initializers run before the base constructor, so the object already exists even if
        /// the base constructor touches these properties.
        /// </summary>
        CS7ADeviceSettings_TCP_S7 settings = new CS7ADeviceSettings_TCP_S7();

        /// <summary>
        /// Constructor for device derived from CICSDrvDevicePhys class 
        /// </summary>
        /// <param name="deviceHandle">Handle given to device</param>
        /// <param name="channel">Channel that contains device</param>
        public CS7ADevice_TCP_S7(Int32 deviceHandle, CICSDrvChannel channel) : base(deviceHandle, channel)
        {
            // The body does nothing. The base class receives the handle and the channel, and the
            // settings field is already set up by its initializer.
            ;
        }

        /// <summary>
        /// Constructor from an existing device object
        /// </summary>
        /// <param name="device">Interface to device</param>
        public CS7ADevice_TCP_S7(CICSDrvDevice device) : base(device)
        {
            // Builds the device from an existing CICSDrvDevice through the base constructor. This
            // body does not touch the settings field, so here it holds only what its field
            // initializer created.
            ;
        }

        /// <summary>
        /// Device has backup params
        /// </summary>
        [Category("Internal")]
        public override bool HasBackupParams
        {
            // Always returns true for this device type, so the backup PLC properties further down
            // are offered as real parameters and are not ignored.
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Returns the instance itself, typed as its CICSDrvDevice base. Code that holds this
        /// object only through the settings interface can use it to reach the device object.
        /// </summary>
        public CICSDrvDevice DeviceObject { get
            {
                return this;
            }
        }

        /// <summary>
        /// Property is used to translate primary PLC type from number into text presentation
        /// </summary>
        public CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>
                                                                                PlcType_Num2FlagDictionary { get => PLCType_Num2FlagDictionary; }

        /// <summary>
        /// Instance access to the static name-to-flag table for PLC types. Every device returns the
        /// same shared object, so a change made through one device's property is seen by all
        /// devices.
        /// </summary>
        public CBidirectionalDictionary<String, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>
                                                                                PlcType_Name2FlagDictionary { get => PLCType_Name2FlagDictionary; }

        /// <summary>
        /// Channel connection type (TCP or TCPFastConnect)
        /// </summary>
        public EConnTypeTCPNum_t ChannelConnTypeNum { get => (this.channel as CS7AChannel_TCP_S7).ConnTypeTCPNum; }
        /// <summary>
        /// Always true: this device type reports that it supports unsolicited data, whatever its
        /// settings say.
        /// </summary>
        public bool SupportsUnsolicited { get => true; }

        /// <summary>
        /// Property is IP-address of primary PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public String PrimaryIPAddr { get => settings.PrimaryIPAddr; set => settings.PrimaryIPAddr = value; }

        /// <summary>
        /// Property is IP-address of the interface that is used to communicate with primary PLC
        /// If it is empty than the address of first virtual interface of channel is used
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
        public String PrimarySrcIPAddr { get => settings.PrimarySrcIPAddr; set => settings.PrimarySrcIPAddr = value; }

        /// <summary>
        /// Property is TCP-port number of primary PLC
        /// </summary>
        [Category("Configuration")]
        public String PrimaryPort { get => settings.PrimaryPort; set => settings.PrimaryPort = value; }

        /// <summary>
        /// Property is TCP-port number of primary PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
        public Int32 PrimaryPortNum { get => settings.PrimaryPortNum; set => settings.PrimaryPortNum = value; }

        /// <summary>
        /// Property is rack number of primary PLC
        /// </summary>
        [Category("Configuration")]
        public String PrimaryRack { get => settings.PrimaryRack; set => settings.PrimaryRack = value; }

        /// <summary>
        /// Property is rack number of primary PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "Rack", IsVariable = false, IsOptional = true)]
        public Int32 PrimaryRackNum { get => settings.PrimaryRackNum; set => settings.PrimaryRackNum = value; }

        /// <summary>
        /// Property is slot number of primary PLC
        /// </summary>
        [Category("Configuration")]
        public String PrimarySlot { get => settings.PrimarySlot; set => settings.PrimarySlot = value; }

        /// <summary>
        /// Property is slot number of primary PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "Slot", IsVariable = false, IsOptional = true)]
        public Int32 PrimarySlotNum { get => settings.PrimarySlotNum; set => settings.PrimarySlotNum = value; }

        /// <summary>
        /// Primary PLC type
        /// </summary>
        [Category("Configuration")]
        public CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t PrimaryPLCTypeNum { get => settings.PrimaryPLCTypeNum; set => settings.PrimaryPLCTypeNum = value; }

        /// <summary>
        /// Primary PLC type
        /// </summary>
        [Category("Internal")]
        public CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t PrimaryPLCTypeFlag { get => settings.PrimaryPLCTypeFlag; set => settings.PrimaryPLCTypeFlag = value; }

        /// <summary>
        /// Text form of the primary PLC type, exposed to OPC UA as the optional PlcType. It is a
        /// third view beside PrimaryPLCTypeNum and PrimaryPLCTypeFlag, and it sits on its own
        /// settings member.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "PlcType", IsVariable = false, IsOptional = true)]
        public String PrimaryPLCType { get => settings.PrimaryPLCType; set => settings.PrimaryPLCType = value; }

        /// <summary>
        /// Property is resource identificator for ER channels 
        /// </summary>
        [Category("Configuration")]
        public String PrimaryResID { get => settings.PrimaryResID; set => settings.PrimaryResID = value; }

        /// <summary>
        /// Property is resource identificator for ER channels 
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "ConnectionResource", IsVariable = false, IsOptional = true)]
        public Int32 PrimaryResIDNum { get => settings.PrimaryResIDNum; set => settings.PrimaryResIDNum = value; }

        /// <summary>
        /// Property is "complicated" PLC number. Considting of subnet ID and primary PLC number
        /// </summary>
        [Category("Configuration")]
        public UInt32 PrimarySubnetIDNum { get => settings.PrimarySubnetIDNum; set => settings.PrimarySubnetIDNum = value; }

        /// <summary>
        /// Property is "complicated" PLC number. Considting of subnet ID and primary PLC number
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Id", DrvPropName = nameof(PrimarySubnetIDNum), IsVariable = false)]
        public String PrimarySubnetID { get => settings.PrimarySubnetID; set => settings.PrimarySubnetID = value; }

        /// <summary>
        /// Primary PLC subnet type
        /// </summary>
        [Category("Configuration")]
        public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t PrimarySubnetTypeNum { get => settings.PrimarySubnetTypeNum; set => settings.PrimarySubnetTypeNum = value; }

        /// <summary>
        /// Primary PLC subnet type
        /// </summary>
        [Category("Internal")]
        public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t PrimarySubnetTypeFlag { get => settings.PrimarySubnetTypeFlag; set => settings.PrimarySubnetTypeFlag = value; }

        /// <summary>
        /// Text form of the primary subnet type. Its OPC UA entry names PrimarySubnetTypeNum
        /// through DrvPropName, which ties the UA node to the numeric property, not to this string.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Type", DrvPropName = nameof(PrimarySubnetTypeNum), IsVariable = false)]
        public String PrimarySubnetType { get => settings.PrimarySubnetType; set => settings.PrimarySubnetType = value; }

        #region Placeholders for Subnet
        /// <summary>
        /// Has no storage of its own: it reads and writes PrimaryRackNum on the settings object.
        /// Setting PrimarySubnetRack to 2 makes PrimaryRackNum read 2, and the other way round.
        /// This lets the same rack value also appear in the SubNet group.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Rack", DrvPropName = nameof(PrimaryRackNum), IsVariable = false)]
        public int PrimarySubnetRack { get => settings.PrimaryRackNum; set => settings.PrimaryRackNum = value; }

        /// <summary>
        /// Reads and writes PrimarySlotNum in the same way, so the slot shown under SubNet and the
        /// top-level slot are always one value. For example, writing 3 here is the same as writing
        /// PrimarySlotNum = 3.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Slot", DrvPropName = nameof(PrimarySlotNum), IsVariable = false)]
        public int PrimarySubnetSlot { get => settings.PrimarySlotNum; set => settings.PrimarySlotNum = value; }
        #endregion

        /// <summary>
        /// Station address of the primary PLC on the routed subnet, published under SubNet as
        /// MpiPbAddress. It is kept as a string and has no numeric twin in this class.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "MpiPbAddress", IsVariable = false)]
        public String PrimaryStation { get => settings.PrimaryStation; set => settings.PrimaryStation = value; }

        /// <summary>
        /// Property is destination IP-address in primary subnet
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public String PrimarySubnetIPAddr { get => settings.PrimarySubnetIPAddr; set => settings.PrimarySubnetIPAddr = value; }

        /// <summary>
        /// Primary connection type for routed type fo connection to PLC
        /// </summary>
        [Category("Configuration")]
        public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t PrimaryConnTypeNum { get => settings.PrimaryConnTypeNum; set => settings.PrimaryConnTypeNum = value; }

        /// <summary>
        /// Primary connection type for routed type fo connection to PLC
        /// </summary>
        [Category("Internal")]
        public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t PrimaryConnTypeFlag { get => settings.PrimaryConnTypeFlag; set => settings.PrimaryConnTypeFlag = value; }

        /// <summary>
        /// Text form of the primary routed connection type. DrvPropName points the OPC UA
        /// ConnectionType node at PrimaryConnTypeNum, the numeric property.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = nameof(PrimaryConnTypeNum), IsVariable = false)]
        public String PrimaryConnType { get => settings.PrimaryConnType; set => settings.PrimaryConnType = value; }

        /// <summary>
        /// A configuration-only switch kept as Int16. Unlike the time sync settings that follow, it
        /// has no OPC UA attribute, so it appears only in the device property view.
        /// </summary>
        [Category("Configuration")]
        public Int16 ReadUnsolicitedNum { get => settings.ReadUnsolicitedNum; set => settings.ReadUnsolicitedNum = value; }

        /// <summary>
        /// Int16 value that OPC UA shows as SyncPlcTimeEnabled, so the number acts as the on/off
        /// setting for PLC time synchronisation.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncPlcTimeEnabled", IsVariable = false)]
        public Int16 TimeSyncNum { get => settings.TimeSyncNum; set => settings.TimeSyncNum = value; }

        /// <summary>
        /// Start time of time synchronisation in text form, published to OPC UA. Its numeric twin
        /// TimeSyncStartNum is on the next property and is not published.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncStartTime", IsVariable = false)]
        public String TimeSyncStart { get => settings.TimeSyncStart; set => settings.TimeSyncStart = value; }

        /// <summary>
        /// Numeric form of the sync start. It has no OPC UA attribute and is stored apart from
        /// TimeSyncStart.
        /// </summary>
        [Category("Configuration")]
        public Int16 TimeSyncStartNum { get => settings.TimeSyncStartNum; set => settings.TimeSyncStartNum = value; }

        /// <summary>
        /// Interval between time synchronisations, kept as Int16 and published to OPC UA as
        /// SyncInterval.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncInterval", IsVariable = false)]
        public Int16 TimeSyncInterval { get => settings.TimeSyncInterval; set => settings.TimeSyncInterval = value; }

        /// <summary>
        /// Property is IP-address of backup PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public String BackupIPAddr { get => settings.BackupIPAddr; set => settings.BackupIPAddr = value; }

        /// <summary>
        /// Property is IP-address of the interface that is used to communicate with backup PLC
        /// If it is empty than the address of first virtual interface of channel is used
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
        public String BackupSrcIPAddr { get => settings.BackupSrcIPAddr; set => settings.BackupSrcIPAddr = value; }

        /// <summary>
        /// Property is TCP-port number of backup PLC
        /// </summary>
        [Category("Configuration")]
        public String BackupPort { get => settings.BackupPort; set => settings.BackupPort = value; }

        /// <summary>
        /// Property is TCP-port number of backup PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
        public Int32 BackupPortNum { get => settings.BackupPortNum; set => settings.BackupPortNum = value; }

        /// <summary>
        /// Property is rack number of backup PLC
        /// </summary>
        [Category("Configuration")]
        public String BackupRack { get => settings.BackupRack; set => settings.BackupRack = value; }

        /// <summary>
        /// Property is rack number of backup PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Rack", IsVariable = false)]
        public Int32 BackupRackNum { get => settings.BackupRackNum; set => settings.BackupRackNum = value; }

        /// <summary>
        /// Property is slot number of backup PLC
        /// </summary>
        [Category("Configuration")]
        public String BackupSlot { get => settings.BackupSlot; set => settings.BackupSlot = value; }

        /// <summary>
        /// Property is slot number of backup PLC
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Slot", IsVariable = false)]
        public Int32 BackupSlotNum { get => settings.BackupSlotNum; set => settings.BackupSlotNum = value; }

        /// <summary>
        /// Property is resource identificator for ER channels 
        /// </summary>
        [Category("Configuration")]
        public String BackupResID { get => settings.BackupResID; set => settings.BackupResID = value; }

        /// <summary>
        /// Property is resource identificator for ER channels 
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "ConnectionResource", IsVariable = false)]
        public Int32 BackupResIDNum { get => settings.BackupResIDNum; set => settings.BackupResIDNum = value; }

        /// <summary>
        /// Property is "complicated" PLC number. Considting of subnet ID and backup PLC number
        /// </summary>
        [Category("Configuration")]
        public UInt32 BackupSubnetIDNum { get => settings.BackupSubnetIDNum; set => settings.BackupSubnetIDNum = value; }

        /// <summary>
        /// Property is "complicated" PLC number. Considting of subnet ID and backup PLC number
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Id", DrvPropName = nameof(BackupSubnetIDNum), IsVariable = false)]
        public String BackupSubnetID { get => settings.BackupSubnetID; set => settings.BackupSubnetID = value; }

        /// <summary>
        /// Backup PLC subnet type
        /// </summary>
        [Category("Configuration")]
        public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t BackupSubnetTypeNum { get => settings.BackupSubnetTypeNum; set => settings.BackupSubnetTypeNum = value; }

        /// <summary>
        /// Backup PLC subnet type
        /// </summary>
        [Category("Internal")]
        public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t BackupSubnetTypeFlag { get => settings.BackupSubnetTypeFlag; set => settings.BackupSubnetTypeFlag = value; }

        /// <summary>
        /// Text form of the backup subnet type. DrvPropName ties its OPC UA Type node to
        /// BackupSubnetTypeNum, in the same way as on the primary side.
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Type", DrvPropName = nameof(BackupSubnetTypeNum), IsVariable = false)]
        public String BackupSubnetType { get => settings.BackupSubnetType; set => settings.BackupSubnetType = value; }

        #region Placeholders for Subnet
        /// <summary>
        /// Reads and writes BackupRackNum, so the backup rack under SubNet and the top-level backup
        /// rack are one stored value. Writing 1 here makes BackupRackNum read 1.
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Rack", DrvPropName = nameof(BackupRackNum), IsVariable = false)]
        public int BackupSubnetRack { get => settings.BackupRackNum; set => settings.BackupRackNum = value; }

        /// <summary>
        /// Reads and writes BackupSlotNum, so the SubNet slot and the top-level backup slot cannot
        /// differ.
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Slot", DrvPropName = nameof(BackupSlotNum), IsVariable = false)]
        public int BackupSubnetSlot { get => settings.BackupSlotNum; set => settings.BackupSlotNum = value; }
        #endregion

        /// <summary>
        /// Station address of the backup PLC on its routed subnet, published as MpiPbAddress under
        /// BackupSettings.SubNet.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "MpiPbAddress", IsVariable = false)]
        public String BackupStation { get => settings.BackupStation; set => settings.BackupStation = value; }

        /// <summary>
        /// Property is destination IP-address in backup subnet
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public String BackupSubnetIPAddr { get => settings.BackupSubnetIPAddr; set => settings.BackupSubnetIPAddr = value; }

        /// <summary>
        /// Backup connection type for routed type fo connection to PLC
        /// </summary>
        [Category("Configuration")]
        public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t BackupConnTypeNum { get => settings.BackupConnTypeNum; set => settings.BackupConnTypeNum = value; }

        /// <summary>
        /// Backup connection type for routed type fo connection to PLC
        /// </summary>
        [Category("Internal")]
        public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t BackupConnTypeFlag { get => settings.BackupConnTypeFlag; set => settings.BackupConnTypeFlag = value; }

        /// <summary>
        /// Text form of the backup routed connection type. Its OPC UA node is linked to
        /// BackupConnTypeNum through DrvPropName.
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = nameof(BackupConnTypeNum), IsVariable = false)]
        public String BackupConnType { get => settings.BackupConnType; set => settings.BackupConnType = value; }

        /// <summary>
        /// Int16 switch in the S7400H group of the backup settings, published as
        /// AutoConnectToMaster.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings.S7400H", UaDisplayName = "AutoConnectToMaster", IsVariable = false)]
        public Int16 H_Series { get => settings.H_Series; set => settings.H_Series = value; }

        /// <summary>
        /// Int16 switch in the S7400H group, published as AutoSwitchBackToMaster. It is stored
        /// apart from H_Series and from AutoSwitchBack.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings.S7400H", UaDisplayName = "AutoSwitchBackToMaster", IsVariable = false)]
        public Int16 H_SeriesASB { get => settings.H_SeriesASB; set => settings.H_SeriesASB = value; }

        /// <summary>
        /// Int16 switch in the general backup settings, published as AutoSwitchBackToPrimary. It is
        /// kept apart from the S7400H switch-back flag.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "AutoSwitchBackToPrimary", IsVariable = false)]
        public Int16 AutoSwitchBack { get => settings.AutoSwitchBack; set => settings.AutoSwitchBack = value; }

        /// <summary>
        /// Address text in the backup settings, published to OPC UA under the same name. This class
        /// stores it as given and does not parse it.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "RHSeriesRedStatusAddress", IsVariable = false)]
        public String RHSeriesRedStatusAddress { get => settings.RHSeriesRedStatusAddress; set => settings.RHSeriesRedStatusAddress = value; }


        /// <summary>
        /// Count of unsolicited events for this device. It starts at 0 on every new instance and
        /// lives in this object, not in the settings object. The public setter is the only way to
        /// change it, and the property is marked CResetable, which FragmentsDemanded is not.
        /// </summary>
        int unsolCount = 0;
        /// <summary>
        /// Property contains on-line statistic
        /// </summary>
        [Category("Statistics")]
        [CResetable]
        public Int32 UnsolCount { get => unsolCount; set => unsolCount = value; }

        /// <summary>
        /// Count of requested fragments for this device. It starts at 0 and is changed only through
        /// the public setter. It is published to OPC UA under Performance.
        /// </summary>
        int fragmentsDemanded = 0;

        /// <summary>
        /// Property contains on-line statistic
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "FragmentsDemanded")]
        public Int32 FragmentsDemanded { get => fragmentsDemanded; set => fragmentsDemanded = value; }

        #region Methods
        /// <summary>
        /// Asks the driver to fetch the data block list for this device and returns the driver's
        /// answer unchanged.
        /// </summary>
        public override bool GetDataBlockList()
        {
            // The driver object comes from the channel and is cast with as. If it is not a
            // CS7ADrv, drv is null and the next line throws a NullReferenceException, not
            // returning false.
            CS7ADrv drv = channel.DrvObject as CS7ADrv;

            // Passes this device to the driver, so the driver can reach this device's settings
            // through the properties above.
            return drv.GetDataBlockListOfDevice(this);
        }
        #endregion Methods

    }  // Device
} // namespace S7AClassLibrary
