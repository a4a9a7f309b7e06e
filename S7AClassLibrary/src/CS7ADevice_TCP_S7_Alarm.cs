/*
 * Describes one S7 alarm device reached over TCP, with a primary and a backup connection. Every
 * connection, routing and clock-sync property reads and writes a private CS7ADeviceSettings_TCP_S7
 * instance. The alarm options (program name and list, timestamp source and offset, logging) and
 * the statistics counters live in fields of this class. Static bidirectional tables translate the
 * timestamp source between its number, flag and display-name forms, and the setters use them to
 * keep those forms in step. Category and COpcUaAttribute attributes group each property and place
 * it under an OPC UA node, and several redundancy and unsolicited-read members are fixed
 * constants.
 */
using System;
using System.ComponentModel;
using BriraVan;
using S7AClassLibrary.Properties;
using Newtonsoft.Json;

namespace S7AClassLibrary
{
	public class CS7ADevice_TCP_S7_Alarm : CICSDrvDevice, IS7ADeviceSettings_TCP_S7
	{
		/// <summary>
		/// Numeric form of the timestamp source, as stored in configuration; PC and PLC have the
		/// same values (0 and 1) as in ETimestampSourceFlags_t, and
		/// TimestampSource_Num2FlagDictionary pairs them.
		/// </summary>
		public enum ETimestampSourceNum_t
		{
			PC = 0,
			PLC = 1
		}

		[Flags]
		public enum ETimestampSourceFlags_t
		{
			PC = 0,
			PLC = 1
		}

		/// <summary>
		/// The PLC-type tables hold a single entry, so only S7-300/400 can be translated between
		/// its number, flag and name forms.
		/// </summary>
		public static readonly CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> PLCType_Num2FlagDictionary;
		public static readonly CBidirectionalDictionary<string, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>                                      PLCType_Name2FlagDictionary;

		/// <summary>
		/// Shared by all instances and filled once in the static constructor; the timestamp-source
		/// setters below look up both directions of these tables.
		/// </summary>
		public static readonly CBidirectionalDictionary<ETimestampSourceNum_t, ETimestampSourceFlags_t> TimestampSource_Num2FlagDictionary;
		public static readonly CBidirectionalDictionary<string, ETimestampSourceFlags_t>                 TimestampSource_Name2FlagDictionary;

		/// <summary>
		/// Created per instance by the initializer, so every device, copies included, has its own
		/// settings object, and no Primary or Backup property writes through to another device.
		/// </summary>
		private CS7ADeviceSettings_TCP_S7 settings = new CS7ADeviceSettings_TCP_S7();

		/// <summary>
		/// Stored as 1 or 0 through TCPS7AlarmLogBool; TCPS7AlarmLog writes any short as is.
		/// </summary>
		private short							logAlarms;
		private string 							step7PlcProgName;
		private string[] 						step7PlcProgNameList;
		/// <summary>
		/// timestampSourceNum and timestampSourceFlag are two views of one choice; the setters of
		/// TCPS7AlarmTimestampSrcNum and TCPS7AlarmTimestampSrcFlag each update the other field.
		/// </summary>
		private ETimestampSourceNum_t			timestampSourceNum;
		private ETimestampSourceFlags_t			timestampSourceFlag;
		private int           					timestampOffset;

		/// <summary>
		/// Run-time counters; the copy constructor does not copy them, so a copy starts with
		/// alarmsConfigured at 0 and the others at their default of 0.
		/// </summary>
		private int             alarmsReceived;
		private int				alarmsConfigured  = 0;
		private int             alarmQueueLoadCurr;
		private int             alarmQueueLoadMax;

		/// <summary>
		/// Runs once before the class is first used, so the tables exist before any instance setter
		/// looks them up.
		/// </summary>
		static CS7ADevice_TCP_S7_Alarm()
		{
			PLCType_Num2FlagDictionary = new CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>
			{
				{ CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t.S7_300_400, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400 }
			};

			PLCType_Name2FlagDictionary = new CBidirectionalDictionary<string, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>
			{
				{ "S7-300/400", CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400 }
			};

			TimestampSource_Num2FlagDictionary = new CBidirectionalDictionary<ETimestampSourceNum_t, ETimestampSourceFlags_t>
			{
				{ ETimestampSourceNum_t.PC,  ETimestampSourceFlags_t.PC },
				{ ETimestampSourceNum_t.PLC, ETimestampSourceFlags_t.PLC }
			};

			// The display names come from the Strings resources, so the text matched by
			// TCPS7AlarmTimestampSrc is whatever those resources hold.
			TimestampSource_Name2FlagDictionary = new CBidirectionalDictionary<string, ETimestampSourceFlags_t>
			{
				{ Strings.TimestampSourceFlags_PC,  ETimestampSourceFlags_t.PC },
				{ Strings.TimestampSourceFlags_PLC, ETimestampSourceFlags_t.PLC }
			};
		}

		/// <summary>
		/// Only the base is initialized, so a new device starts with timestamp source PC (enum
		/// value 0), offset 0, logging 0 and a null program name and list.
		/// </summary>
		public CS7ADevice_TCP_S7_Alarm(int deviceHandle, CICSDrvChannel channel) : 
			base (deviceHandle, channel)
		{
			;
		}

		/// <summary>
		/// Copy constructor. Besides what the base copies, the connection, routing and clock-sync
		/// settings, program name and list, timestamp options and logging are taken over. The
		/// statistics start at their field initializers.
		/// </summary>
		public CS7ADevice_TCP_S7_Alarm (CS7ADevice_TCP_S7_Alarm device) :
			base(device)
		{
			step7PlcProgName = device.step7PlcProgName;
			// Clone gives the copy its own array, so replacing an element in one device's list
			// does not show in the other; a null list stays null.
			step7PlcProgNameList = (string[])device.step7PlcProgNameList?.Clone();
			// The fields are copied directly rather than through the setters, so the number and
			// flag pair is taken over exactly as it stands in the source.
			timestampSourceNum = device.timestampSourceNum;
			timestampSourceFlag = device.timestampSourceFlag;
			timestampOffset = device.timestampOffset;
			logAlarms = device.logAlarms;

			// Each assignment goes through a property into this instance's own settings object.
			// PrimarySubnetRack and PrimarySubnetSlot need no line here because they share
			// PrimaryRackNum and PrimarySlotNum.
			PrimaryIPAddr = device.PrimaryIPAddr;
			PrimarySrcIPAddr = device.PrimarySrcIPAddr;
			PrimaryPort = device.PrimaryPort;
			PrimaryPortNum = device.PrimaryPortNum;
			PrimaryRack = device.PrimaryRack;
			PrimaryRackNum = device.PrimaryRackNum;
			PrimarySlot = device.PrimarySlot;
			PrimarySlotNum = device.PrimarySlotNum;
			PrimaryPLCType = device.PrimaryPLCType;
			PrimaryPLCTypeFlag = device.PrimaryPLCTypeFlag;
			PrimaryPLCTypeNum = device.PrimaryPLCTypeNum;
			PrimaryResID = device.PrimaryResID;
			PrimaryResIDNum = device.PrimaryResIDNum;
			PrimarySubnetID = device.PrimarySubnetID;
			PrimarySubnetIDNum = device.PrimarySubnetIDNum;
			PrimarySubnetType = device.PrimarySubnetType;
			PrimarySubnetTypeFlag = device.PrimarySubnetTypeFlag;
			PrimarySubnetTypeNum = device.PrimarySubnetTypeNum;
			PrimaryStation = device.PrimaryStation;
			PrimarySubnetIPAddr = device.PrimarySubnetIPAddr;
			PrimaryConnType = device.PrimaryConnType;
			PrimaryConnTypeFlag = device.PrimaryConnTypeFlag;
			PrimaryConnTypeNum = device.PrimaryConnTypeNum;
			// Clock-sync settings exist only on the primary side; there are no backup counterparts
			// to copy.
			TimeSyncNum = device.TimeSyncNum;
			TimeSyncStart = device.TimeSyncStart;
			TimeSyncStartNum = device.TimeSyncStartNum;
			TimeSyncInterval = device.TimeSyncInterval;

			// Backup values mirror the primary block, except that there is no backup PLC type or
			// clock-sync setting.
			BackupIPAddr = device.BackupIPAddr;
			BackupSrcIPAddr = device.BackupSrcIPAddr;
			BackupPort = device.BackupPort;
			BackupPortNum = device.BackupPortNum;
			BackupRack = device.BackupRack;
			BackupRackNum = device.BackupRackNum;
			BackupSlot = device.BackupSlot;
			BackupSlotNum = device.BackupSlotNum;
			BackupResID = device.BackupResID;
			BackupResIDNum = device.BackupResIDNum;
			BackupSubnetID = device.BackupSubnetID;
			BackupSubnetIDNum = device.BackupSubnetIDNum;
			BackupSubnetType = device.BackupSubnetType;
			BackupSubnetTypeFlag = device.BackupSubnetTypeFlag;
			BackupSubnetTypeNum = device.BackupSubnetTypeNum;
			BackupStation = device.BackupStation;
			BackupSubnetIPAddr = device.BackupSubnetIPAddr;
			BackupConnType = device.BackupConnType;
			BackupConnTypeFlag = device.BackupConnTypeFlag;
			BackupConnTypeNum = device.BackupConnTypeNum;
		}

		/// <summary>
		/// Always true, so callers treat this device as having a backup connection whose Backup*
		/// properties are meaningful.
		/// </summary>
		[Category("Internal")]
		public override bool HasBackupParams { get { return true; } }

		public CICSDrvDevice			 DeviceObject { get { return this; } }

		/// <summary>
		/// Instance accessors to the static tables, returning the same shared objects for every
		/// device.
		/// </summary>
		public CBidirectionalDictionary<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> PlcType_Num2FlagDictionary { get { return PLCType_Num2FlagDictionary; } }
		public CBidirectionalDictionary<string, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t>                                          PlcType_Name2FlagDictionary { get { return PLCType_Name2FlagDictionary; } }

		/// <summary>
		/// Needs the channel to be a CS7AChannel_TCP_S7_Alarm; for any other channel type the as
		/// cast yields null and reading ConnTypeTCPNum throws NullReferenceException.
		/// </summary>
		public EConnTypeTCPNum_t			ChannelConnTypeNum { get { return (channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum; } }
		/// <summary>
		/// Fixed false, consistent with ReadUnsolicitedNum always reading 0.
		/// </summary>
		public bool							SupportsUnsolicited { get { return false; } }


		#region IS7ADeviceSettings_TCP_S7 Member

		/// <summary>
		/// Each property in this region only forwards to the matching member of settings, with no
		/// checks here; validation and any link between a string form and its Num form are up to
		/// the settings object.
		/// </summary>
		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public string PrimaryIPAddr {
			get {
				return settings.PrimaryIPAddr;
			}
			set {
				settings.PrimaryIPAddr = value;
			}
		}
		
		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
        public string PrimarySrcIPAddr {
			get {
				return settings.PrimarySrcIPAddr;
			}
			set {
				settings.PrimarySrcIPAddr = value;
			}
		}
		
		/// <summary>
		/// String form of the port; PrimaryPortNum is a separate numeric property of settings, and
		/// only PrimaryPortNum is exposed over OPC UA.
		/// </summary>
		[Category("Configuration")]
		public string PrimaryPort {
			get {
				return settings.PrimaryPort;
			}
			set {
				settings.PrimaryPort = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
        public int PrimaryPortNum {
			get {
				return settings.PrimaryPortNum;
			}
			set {
				settings.PrimaryPortNum = value;
			}		
		}
		
		[Category("Configuration")]
		public string PrimaryRack {
			get {
				return settings.PrimaryRack;
			}
			set {
				settings.PrimaryRack = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "Rack", IsVariable = false)]
        public int PrimaryRackNum {
			get {
				return settings.PrimaryRackNum;
			}
			set {
				settings.PrimaryRackNum = value;
			}		
		}
		
		[Category("Configuration")]
		public	string PrimarySlot {
			get {
				return settings.PrimarySlot;
			}
			set {
				settings.PrimarySlot = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "Slot", IsVariable = false)]
        public int PrimarySlotNum {
			get {
				return settings.PrimarySlotNum;
			}
			set {
				settings.PrimarySlotNum = value;
			}		
		}
		
		[Category("Configuration")]
		public CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t	PrimaryPLCTypeNum {
			get {
				return settings.PrimaryPLCTypeNum;
			}
			set {
				settings.PrimaryPLCTypeNum = value;
			}		
		}

		[Category("Internal")]
		public CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t	PrimaryPLCTypeFlag {
			get {
				return settings.PrimaryPLCTypeFlag;
			}
			set {
				settings.PrimaryPLCTypeFlag = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "PlcType", IsVariable = false)]
        public string PrimaryPLCType {
			get {
				return settings.PrimaryPLCType;
			}
			set {
				settings.PrimaryPLCType = value;
			}		
		}

		[Category("Configuration")]
		public string PrimaryResID {
			get {
				return settings.PrimaryResID;
			}
			set {
				settings.PrimaryResID = value;
			}		
		}
		
		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "ConnectionResource", IsVariable = false)]
        public int PrimaryResIDNum {
			get {
				return settings.PrimaryResIDNum;
			}
			set {
				settings.PrimaryResIDNum = value;
			}		
		}

		[Category("Configuration")]
		public uint PrimarySubnetIDNum {
			get {
				return settings.PrimarySubnetIDNum;
			}
			set {
				settings.PrimarySubnetIDNum = value;
			}		
		}

        /// <summary>
        /// DrvPropName points this OPC UA node at PrimarySubnetIDNum as its driver property, while
        /// the getter and setter here use the string form.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Id", DrvPropName = "PrimarySubnetIDNum")]
        public string PrimarySubnetID {
			get {
				return settings.PrimarySubnetID;
			}
			set {
				settings.PrimarySubnetID = value;
			}		
		}
		
		[Category("Configuration")]
		public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t	PrimarySubnetTypeNum {
			get {
				return settings.PrimarySubnetTypeNum;
			}
			set {
				settings.PrimarySubnetTypeNum = value;
			}		
		}

		[Category("Internal")]
		public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t	PrimarySubnetTypeFlag {
			get {
				return settings.PrimarySubnetTypeFlag;
			}
			set {
				settings.PrimarySubnetTypeFlag = value;
			}		
		}

        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Type", DrvPropName = "PrimarySubnetTypeNum", IsVariable = false)]
        public string PrimarySubnetType {
			get {
				return settings.PrimarySubnetType;
			}
			set {
				settings.PrimarySubnetType = value;
			}		
		}
		
        /// <summary>
        /// Alias of PrimaryRackNum under the SubNet node, so writing either property changes both;
        /// PrimarySubnetSlot below works the same way for PrimarySlotNum.
        /// </summary>
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Rack", DrvPropName = "PrimaryRackNum", IsVariable = false)]
        public int PrimarySubnetRack {
			get {
				return settings.PrimaryRackNum;
			}
			set {
				settings.PrimaryRackNum = value;
			}		
		}

        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "Slot", DrvPropName = "PrimarySlotNum", IsVariable = false)]
        public int PrimarySubnetSlot {
			get {
				return settings.PrimarySlotNum;
			}
			set {
				settings.PrimarySlotNum = value;
			}		
		}
		
		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "MpiPbAddress", IsVariable = false)]
        public string PrimaryStation {
			get {
				return settings.PrimaryStation;
			}
			set {
				settings.PrimaryStation = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public string PrimarySubnetIPAddr {
			get {
				return settings.PrimarySubnetIPAddr;
			}
			set {
				settings.PrimarySubnetIPAddr = value;
			}		
		}

		[Category("Configuration")]
		public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t		PrimaryConnTypeNum {
			get {
				return settings.PrimaryConnTypeNum;
			}
			set {
				settings.PrimaryConnTypeNum = value;
			}		
		}

		[Category("Internal")]
		public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t	PrimaryConnTypeFlag {
			get {
				return settings.PrimaryConnTypeFlag;
			}
			set {
				settings.PrimaryConnTypeFlag = value;
			}		
		}

        [COpcUaAttribute("PrimarySettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = "PrimaryConnTypeNum", IsVariable = false)]
        public string 						PrimaryConnType {
			get {
				return settings.PrimaryConnType;
			}
			set {
				settings.PrimaryConnType = value;
			}		
		}

		/// <summary>
		/// Always reads 0 and discards writes, so unsolicited reading cannot be enabled on this
		/// device.
		/// </summary>
		[Category("Configuration")]
		public short ReadUnsolicitedNum {
			get {
				return 0;
			}
			set {
			}
		}

		/// <summary>
		/// Clock-sync settings; TimeSyncStart is the string form and TimeSyncStartNum the numeric
		/// form of the start, stored separately in settings.
		/// </summary>
		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncPlcTimeEnabled", IsVariable = false)]
        public short			TimeSyncNum {
			get {
				return settings.TimeSyncNum;
			}
			set {
				settings.TimeSyncNum = value;
			}		
		}
		
		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncStartTime", IsVariable = false)]
        public string			TimeSyncStart {
			get {
				return settings.TimeSyncStart;
			}
			set {
				settings.TimeSyncStart = value;
			}		
		}

		[Category("Configuration")]
		public short			TimeSyncStartNum {
			get {
				return settings.TimeSyncStartNum;
			}
			set {
				settings.TimeSyncStartNum = value;
			}		
		}		

		[Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "SyncInterval", IsVariable = false)]
        public short			TimeSyncInterval {
			get {
				return settings.TimeSyncInterval;
			}
			set {
				settings.TimeSyncInterval = value;
			}		
		}

		/// <summary>
		/// Backup properties follow the same forwarding pattern as the primary ones, reading and
		/// writing the Backup* members of settings.
		/// </summary>
		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "DestinationIpAddress", IsVariable = false)]
        public string BackupIPAddr {
			get {
				return settings.BackupIPAddr;
			}
			set {
				settings.BackupIPAddr = value;
			}
		}

		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "SourceIpAddress", IsVariable = false)]
        public string BackupSrcIPAddr {
			get {
				return settings.BackupSrcIPAddr;
			}
			set {
				settings.BackupSrcIPAddr = value;
			}
		}

		[Category("Configuration")]
		public string BackupPort {
			get {
				return settings.BackupPort;
			}
			set {
				settings.BackupPort = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "TcpPortNumber", IsVariable = false)]
        public int BackupPortNum {
			get {
				return settings.BackupPortNum;
			}
			set {
				settings.BackupPortNum = value;
			}		
		}
		
		[Category("Configuration")]
		public string BackupRack {
			get {
				return settings.BackupRack;
			}
			set {
				settings.BackupRack = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Rack", IsVariable = false)]
        public int BackupRackNum {
			get {
				return settings.BackupRackNum;
			}
			set {
				settings.BackupRackNum = value;
			}		
		}
		
		[Category("Configuration")]
		public	string BackupSlot {
			get {
				return settings.BackupSlot;
			}
			set {
				settings.BackupSlot = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "Slot", IsVariable = false)]
        public int BackupSlotNum {
			get {
				return settings.BackupSlotNum;
			}
			set {
				settings.BackupSlotNum = value;
			}		
		}
		
		[Category("Configuration")]
		public string BackupResID {
			get {
				return settings.BackupResID;
			}
			set {
				settings.BackupResID = value;
			}		
		}
		
		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings", UaDisplayName = "ConnectionResouce", IsVariable = false)]
        public int BackupResIDNum {
			get {
				return settings.BackupResIDNum;
			}
			set {
				settings.BackupResIDNum = value;
			}		
		}

		[Category("Configuration")]
		public uint BackupSubnetIDNum {
			get {
				return settings.BackupSubnetIDNum;
			}
			set {
				settings.BackupSubnetIDNum = value;
			}		
		}

        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Id", DrvPropName = "BackupSubnetIDNum", IsVariable = false)]
        public string BackupSubnetID {
			get {
				return settings.BackupSubnetID;
			}
			set {
				settings.BackupSubnetID = value;
			}		
		}
		
		[Category("Configuration")]
		public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t	BackupSubnetTypeNum {
			get {
				return settings.BackupSubnetTypeNum;
			}
			set {
				settings.BackupSubnetTypeNum = value;
			}		
		}

		[Category("Internal")]
		public CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t	BackupSubnetTypeFlag {
			get {
				return settings.BackupSubnetTypeFlag;
			}
			set {
				settings.BackupSubnetTypeFlag = value;
			}		
		}

        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Type", DrvPropName = "BackupSubnetTypeNum", IsVariable = false)]
        public string BackupSubnetType {
			get {
				return settings.BackupSubnetType;
			}
			set {
				settings.BackupSubnetType = value;
			}		
		}
		
        /// <summary>
        /// Alias of BackupRackNum under the backup SubNet node; writing either property changes
        /// both, and BackupSubnetSlot does the same for BackupSlotNum.
        /// </summary>
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Rack", DrvPropName = "BackupRackNum", IsVariable = false)]
        public int BackupSubnetRack {
			get {
				return settings.BackupRackNum;
			}
			set {
				settings.BackupRackNum = value;
			}		
		}

        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "Slot", DrvPropName = "BackupSlotNum", IsVariable = false)]
        public int BackupSubnetSlot {
			get {
				return settings.BackupSlotNum;
			}
			set {
				settings.BackupSlotNum = value;
			}		
		}
		
		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "MpiPbAddress", IsVariable = false)]
        public string BackupStation {
			get {
				return settings.BackupStation;
			}
			set {
				settings.BackupStation = value;
			}		
		}

		[Category("Configuration")]
        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "IpAddress", IsVariable = false)]
        public string BackupSubnetIPAddr {
			get {
				return settings.BackupSubnetIPAddr;
			}
			set {
				settings.BackupSubnetIPAddr = value;
			}		
		}

		[Category("Configuration")]
		public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t		BackupConnTypeNum {
			get {
				return settings.BackupConnTypeNum;
			}
			set {
				settings.BackupConnTypeNum = value;
			}		
		}

		[Category("Internal")]
		public CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t	BackupConnTypeFlag {
			get {
				return settings.BackupConnTypeFlag;
			}
			set {
				settings.BackupConnTypeFlag = value;
			}		
		}

        [COpcUaAttribute("BackupSettings.SubNet", UaDisplayName = "ConnectionType", DrvPropName = "BackupConnTypeNum", IsVariable = false)]
        public string BackupConnType {
			get {
				return settings.BackupConnType;
			}
			set {
				settings.BackupConnType = value;
			}		
		}

		/// <summary>
		/// H_Series, H_SeriesASB and AutoSwitchBack always read -1 and ignore writes.
		/// </summary>
		public short			H_Series {
			get {
				return -1;
			}
			set {
			}
		}		

		public short			H_SeriesASB {
			get {
				return -1;
			}
			set {
			}
		}

        public short AutoSwitchBack { get { return -1; } set { } }

        /// <summary>
        /// Always reads as an empty string; writes are ignored.
        /// </summary>
        public string RHSeriesRedStatusAddress {
			get {
				return String.Empty;
			}
			set {
			}
		}

        [Category  ("Configuration")]
        public string TCPS7AlarmStep7Prog
        {
            get { return step7PlcProgName; }
            set { step7PlcProgName = value; }
        }

        /// <summary>
        /// Exposed as object[] but backed by string[].
        /// </summary>
        [Category("Configuration")]
        public object[] TCPS7AlarmStep7ProgList
        {
            get
            {
                // Returns the internal array itself, not a copy, so callers can change list
                // entries in place; storing a non-string into it through object[] throws
                // ArrayTypeMismatchException.
                object[] rtn = step7PlcProgNameList;
                return rtn;
            }
            set
            {
                // A null value leaves the current list unchanged, so the list cannot be cleared
                // through this setter.
                if (value != null)
                {
                    // GetLength(0) of a one-dimensional array is its length, so the new array has
                    // one slot per element; for example a value of three names gives a
                    // three-element list.
                    step7PlcProgNameList = new String[value.GetLength(0)];
                    int j = 0;
                    // The foreach casts each element to String, so a non-string element throws
                    // InvalidCastException; null elements pass through and are kept as null.
                    foreach (String s in value)
                    {
                        step7PlcProgNameList[j++] = Convert.ToString(s);
                    }
                }
            }
        }

        [Category("Configuration")]
        public ETimestampSourceNum_t TCPS7AlarmTimestampSrcNum
        {
            get { return timestampSourceNum; }
            // Example: setting PLC stores num PLC and then looks up the flag, which becomes PLC,
            // so TCPS7AlarmTimestampSrcFlag and TCPS7AlarmTimestampSrc now report PLC as well.
            set
            {
                timestampSourceNum = value;
                TimestampSource_Num2FlagDictionary.TryGetValue(timestampSourceNum, out timestampSourceFlag);
            }
        }

        [Category("Internal")]
        public ETimestampSourceFlags_t TCPS7AlarmTimestampSrcFlag
        {
            get { return timestampSourceFlag; }
            // Reverse of the number setter: the flag is stored first, and TryGetKey then finds the
            // matching number in the same table.
            set { timestampSourceFlag = value;
                   TimestampSource_Num2FlagDictionary.TryGetKey(timestampSourceFlag, out timestampSourceNum);}
        }

        /// <summary>
        /// Presents the source as a display name. The OPC UA node uses TCPS7AlarmTimestampSrcNum as
        /// its driver property.
        /// </summary>
        [Category("Internal")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TimestampSource", DrvPropName = "TCPS7AlarmTimestampSrcNum", IsVariable = false)]
        public string TCPS7AlarmTimestampSrc
        {
            get
            {
                // Starts as an empty string; the result is then the name that Name2Flag pairs with
                // the current flag.
                string rtn = String.Empty;
                TimestampSource_Name2FlagDictionary.TryGetKey(timestampSourceFlag, out rtn);
                return rtn;
            }
            set
            {
                // The name is mapped to a flag and then assigned through
                // TCPS7AlarmTimestampSrcFlag so that the number is updated too. Example: the PLC
                // resource name gives flag PLC and then number PLC.
                TimestampSource_Name2FlagDictionary.TryGetValue(value, out ETimestampSourceFlags_t eFlags);
                TCPS7AlarmTimestampSrcFlag = eFlags;
            }
        }

        /// <summary>
        /// The offset is stored as given, with no range check here.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("PrimarySettings", UaDisplayName = "TimestampOffset", IsVariable = false)]
        public int TCPS7AlarmTimestampOffset
        {
            get { return timestampOffset; }
            set { timestampOffset = value; }
        }

        [Category("Configuration")]
        public short TCPS7AlarmLog
        {
            get { return logAlarms; }
            set { logAlarms = value; }
        }

        [COpcUaAttribute("PrimarySettings", UaDisplayName = "LogAlarms", DrvPropName = "TCPS7AlarmLog", IsVariable = false)]
        public bool TCPS7AlarmLogBool
        {
            // Only a stored 1 reads as true; a value such as 2 written through TCPS7AlarmLog reads
            // as false here.
            get { return (logAlarms == 1); }
            // Writing through the bool always leaves 1 or 0 in logAlarms.
            set { logAlarms = ((value) ? (short)1 : (short)0); }
        }        

		/// <summary>
		/// The statistics properties are plain stores with no limits or accumulation; whoever
		/// updates them sets the full value.
		/// </summary>
		[Category("Statistics")]
		[COpcUaAttribute("ConfigurationTotals", UaDisplayName = "AlarmsConfigured", IsOptional = true, IsVariable = false)]
		public int 			TCPS7AlarmConfigured {
			get {
				return alarmsConfigured;
			}
			set {
				alarmsConfigured = value;
			}
		}

		[Category("Statistics")]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "AlarmsReceived")]
		public int 			TCPS7AlarmReceived {
			get {
				return alarmsReceived;
			}
			set {
                alarmsReceived = value;
			}
		}

		[Category("Statistics")]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "QueueLoadCurrent")]
		public int						TCPS7AlarmQueueLoadCurr {
			get {
				return alarmQueueLoadCurr;
			}
			set {
				alarmQueueLoadCurr = value;
			}
		}

		[Category("Statistics")]
		[COpcUaAttribute("CommunicationTotals", UaDisplayName = "QueueLoadMax")]
		public int						TCPS7AlarmQueueLoadMax {
			get {
				return alarmQueueLoadMax;
			}
			set {
				alarmQueueLoadMax = value;
			}
		}
		#endregion

		/// <summary>
		/// Delegates to the driver object, which must be a CS7ADrv; if it is not, the as cast
		/// yields null and the call throws NullReferenceException. The result is whatever
		/// GetDataBlockListOfDevice returns for this device.
		/// </summary>
		public override bool GetDataBlockList ()
		{
			return (channel.DrvObject as CS7ADrv).GetDataBlockListOfDevice (this);
		}
	} // class - CS7ADevice_TCP_S7_Alarm
} // namespace - S7AClassLibrary
