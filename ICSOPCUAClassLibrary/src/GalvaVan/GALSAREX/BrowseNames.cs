namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Stores the browse names for all nodes defined in the model.
    /// </summary>
    public static class BrowseNames
    {
        /// <remarks />
        public const string AccessPoint = "AccessPoint";

        /// <remarks />
        public const string AccessTime = "AccessTime";

        /// <remarks />
        public const string AddressInfo = "AddressInfo";

        /// <remarks />
        public const string AddressSettings = "AddressSettings";

        /// <remarks />
        public const string AlarmIDUpperWord = "AlarmIDUpperWord";

        /// <remarks />
        public const string AlarmIdFormat = "AlarmIdFormat";

        /// <remarks />
        public const string AlarmSettings = "AlarmSettings";

        /// <remarks />
        public const string AlarmsReceived = "AlarmsReceived";

        /// <remarks />
        public const string AllowUnsolicited = "AllowUnsolicited";

        /// <remarks />
        public const string ArraySize = "ArraySize";

        /// <remarks />
        public const string AutoConnectToMaster = "AutoConnectToMaster";

        /// <remarks />
        public const string AutoSwitchBackToMaster = "AutoSwitchBackToMaster";

        /// <remarks />
        public const string AutoSwitchBackToPrimary = "AutoSwitchBackToPrimary";

        /// <remarks />
        public const string BackupDeviceEnable = "BackupDeviceEnable";

        /// <remarks />
        public const string BackupDeviceEnabled = "BackupDeviceEnabled";

        /// <remarks />
        public const string BackupSettings = "BackupSettings";

        /// <remarks />
        public const string Bit = "Bit";

        /// <remarks />
        public const string BitNo = "BitNo";

        /// <remarks />
        public const string BlockInitIndex = "BlockInitIndex";

        /// <remarks />
        public const string BlockWriteMode = "BlockWriteMode";

        /// <remarks />
        public const string Board = "Board";

        /// <remarks />
        public const string BusStartup = "BusStartup";

        /// <remarks />
        public const string ByteOrder = "ByteOrder";

        /// <remarks />
        public const string BytesPerSecond = "BytesPerSecond";

        /// <remarks />
        public const string Channels = "Channels";

        /// <remarks />
        public const string CifxChannel = "CifxChannel";

        /// <remarks />
        public const string CommRef = "CommRef";

        /// <remarks />
        public const string CommunicationTotals = "CommunicationTotals";

        /// <remarks />
        public const string CommunicationWay = "CommunicationWay";

        /// <remarks />
        public const string Configuration = "Configuration";

        /// <remarks />
        public const string ConfigurationLoaded = "ConfigurationLoaded";

        /// <remarks />
        public const string ConfigurationTotals = "ConfigurationTotals";

        /// <remarks />
        public const string ConnOk = "ConnOk";

        /// <remarks />
        public const string ConnectTimeout = "ConnectTimeout";

        /// <remarks />
        public const string ConnectionErrorInfo = "ConnectionErrorInfo";

        /// <remarks />
        public const string ConnectionResouce = "ConnectionResouce";

        /// <remarks />
        public const string ConnectionResource = "ConnectionResource";

        /// <remarks />
        public const string ConnectionType = "ConnectionType";

        /// <remarks />
        public const string CreateCertificate = "CreateCertificate";

        /// <remarks />
        public const string DBLoadIndex = "DBLoadIndex";

        /// <remarks />
        public const string DBNo = "DBNo";

        /// <remarks />
        public const string DataBlocks = "DataBlocks";

        /// <remarks />
        public const string DataQuality = "DataQuality";

        /// <remarks />
        public const string DataType = "DataType";

        /// <remarks />
        public const string DataViaFMSWrite = "DataViaFMSWrite";

        /// <remarks />
        public const string DatablockNumber = "DatablockNumber";

        /// <remarks />
        public const string DbNo = "DbNo";

        /// <remarks />
        public const string DeadBand = "DeadBand";

        /// <remarks />
        public const string Deadband = "Deadband";

        /// <remarks />
        public const string DeadbandAbsolute = "DeadbandAbsolute";

        /// <remarks />
        public const string DeadbandRelative = "DeadbandRelative";

        /// <remarks />
        public const string DelayTIme = "DelayTIme";

        /// <remarks />
        public const string DelayTime = "DelayTime";

        /// <remarks />
        public const string DemandedBytes = "DemandedBytes";

        /// <remarks />
        public const string DemandedFragments = "DemandedFragments";

        /// <remarks />
        public const string DemandedSymbols = "DemandedSymbols";

        /// <remarks />
        public const string Description = "Description";

        /// <remarks />
        public const string DestinationIPAddress = "DestinationIPAddress";

        /// <remarks />
        public const string DestinationIpAddress = "DestinationIpAddress";

        /// <remarks />
        public const string DeviceInUse = "DeviceInUse";

        /// <remarks />
        public const string Devices = "Devices";

        /// <remarks />
        public const string DisableOutput = "DisableOutput";

        /// <remarks />
        public const string DrvRunsAsService = "DrvRunsAsService";

        /// <remarks />
        public const string DrvRuntime = "DrvRuntime";

        /// <remarks />
        public const string EGU_Max = "EGU_Max";

        /// <remarks />
        public const string EGU_Min = "EGU_Min";

        /// <remarks />
        public const string EGUmax = "EGUmax";

        /// <remarks />
        public const string EGUmin = "EGUmin";

        /// <remarks />
        public const string Enabled = "Enabled";

        /// <remarks />
        public const string EndAlarmID = "EndAlarmID";

        /// <remarks />
        public const string EndIndex = "EndIndex";

        /// <remarks />
        public const string ErrorClass = "ErrorClass";

        /// <remarks />
        public const string ErrorCode = "ErrorCode";

        /// <remarks />
        public const string ErrorText = "ErrorText";

        /// <remarks />
        public const string Errors = "Errors";

        /// <remarks />
        public const string FMSObjectNo = "FMSObjectNo";
        
        /// <remarks />
        public const string FindGDServers = "FindGDServers";

        /// <remarks />
        public const string FinishCertificateRequestAtGDS = "FinishCertificateRequestAtGDS";

        /// <remarks />
        public const string FragmentedPollingOnDemand = "FragmentedPollingOnDemand";

        /// <remarks />
        public const string GetCertsFromStore = "GetCertsFromStore";

        /// <remarks />
        public const string GetCurrentCertificate = "GetCurrentCertificate";

        /// <remarks />
        public const string GetGDSEndpointUrls = "GetGDSEndpointUrls";

        /// <remarks />
        public const string GetPropertyData = "GetPropertyData";

        /// <remarks />
        public const string HFBChannelType_CC = "HFBChannelType_CC";

        /// <remarks />
        public const string HFBChannelType_DN = "HFBChannelType_DN";

        /// <remarks />
        public const string HFBChannelType_DP = "HFBChannelType_DP";

        /// <remarks />
        public const string HFBChannelType_FDL = "HFBChannelType_FDL";

        /// <remarks />
        public const string HFBChannelType_FMS = "HFBChannelType_FMS";

        /// <remarks />
        public const string HFBChannelType_RE = "HFBChannelType_RE";

        /// <remarks />
        public const string HFBDBLogging = "HFBDBLogging";

        /// <remarks />
        public const string HFBDBLoggingType = "HFBDBLoggingType";

        /// <remarks />
        public const string HFBDataBlockFMSType = "HFBDataBlockFMSType";

        /// <remarks />
        public const string HFBDataBlockFieldbusType = "HFBDataBlockFieldbusType";

        /// <remarks />
        public const string HFBDataBlockType_FMS = "HFBDataBlockType_FMS";

        /// <remarks />
        public const string HFBDataBlockType_Fieldbus = "HFBDataBlockType_Fieldbus";

        /// <remarks />
        public const string HFBDevPrimarySettingsFDL_Type = "HFBDevPrimarySettingsFDL_Type";

        /// <remarks />
        public const string HFBDevicePrimarySettings_FDL = "HFBDevicePrimarySettings_FDL";

        /// <remarks />
        public const string HFBDevicePrimarySettings_FMS = "HFBDevicePrimarySettings_FMS";

        /// <remarks />
        public const string HFBDevicePrimarySettings_Fieldbus = "HFBDevicePrimarySettings_Fieldbus";

        /// <remarks />
        public const string HFBDeviceType_FDL = "HFBDeviceType_FDL";

        /// <remarks />
        public const string HFBDeviceType_FMS = "HFBDeviceType_FMS";

        /// <remarks />
        public const string HFBDeviceType_Fieldbus = "HFBDeviceType_Fieldbus";

        /// <remarks />
        public const string HFBEnumByteOrder_Fieldbus = "HFBEnumByteOrder_Fieldbus";

        /// <remarks />
        public const string HFBEnumDBLogging = "HFBEnumDBLogging";

        /// <remarks />
        public const string HFBEnumDataTypes_FMS = "HFBEnumDataTypes_FMS";

        /// <remarks />
        public const string HFBEnumDataTypes_Fieldbus = "HFBEnumDataTypes_Fieldbus";

        /// <remarks />
        public const string HFBEnumMemArea_FMS = "HFBEnumMemArea_FMS";

        /// <remarks />
        public const string HFBEnumMemArea_Fieldbus = "HFBEnumMemArea_Fieldbus";

        /// <remarks />
        public const string ICSDataType = "ICSDataType";

        /// <remarks />
        public const string ICSLogViewerEventType = "ICSLogViewerEventType";

        /// <remarks />
        public const string GALSAREX_XmlSchema = "GALSAREX";

        /// <remarks />
        public const string IOAddressSyntax = "IOAddressSyntax";

        /// <remarks />
        public const string IcsChannelType = "IcsChannelType";

        /// <remarks />
        public const string IcsChnConfigurationSummaryType = "IcsChnConfigurationSummaryType";

        /// <remarks />
        public const string IcsCommunicationTotalsType = "IcsCommunicationTotalsType";

        /// <remarks />
        public const string IcsConfigurationTotalsType = "IcsConfigurationTotalsType";

        /// <remarks />
        public const string IcsDBLogging = "IcsDBLogging";

        /// <remarks />
        public const string IcsDBLoggingType = "IcsDBLoggingType";

        /// <remarks />
        public const string IcsDBOthersPhysTiaCommonDataType = "IcsDBOthersPhysTiaCommonDataType";

        /// <remarks />
        public const string IcsDBOthersPhysTiaCommonType = "IcsDBOthersPhysTiaCommonType";

        /// <remarks />
        public const string IcsDBPolledCommunicationTotalsDataType = "IcsDBPolledCommunicationTotalsDataType";

        /// <remarks />
        public const string IcsDBPolledCommunicationTotalsType = "IcsDBPolledCommunicationTotalsType";

        /// <remarks />
        public const string IcsDBPolledPerformanceDataType = "IcsDBPolledPerformanceDataType";

        /// <remarks />
        public const string IcsDBPolledPerformanceType = "IcsDBPolledPerformanceType";

        /// <remarks />
        public const string IcsDBPollingPhysTiaCommonDataType = "IcsDBPollingPhysTiaCommonDataType";

        /// <remarks />
        public const string IcsDBPollingPhysTiaCommonType = "IcsDBPollingPhysTiaCommonType";

        /// <remarks />
        public const string IcsDBStatusDataType = "IcsDBStatusDataType";

        /// <remarks />
        public const string IcsDBStatusType = "IcsDBStatusType";

        /// <remarks />
        public const string IcsDataBlockAddressSettingsFMSType = "IcsDataBlockAddressSettingsFMSType";

        /// <remarks />
        public const string IcsDataBlockAddressSettingsFieldbusType = "IcsDataBlockAddressSettingsFieldbusType";

        /// <remarks />
        public const string IcsDataBlockAddressSettingsType = "IcsDataBlockAddressSettingsType";

        /// <remarks />
        public const string IcsDataBlockPhysType = "IcsDataBlockPhysType";

        /// <remarks />
        public const string IcsDataBlockPollSettingsType = "IcsDataBlockPollSettingsType";

        /// <remarks />
        public const string IcsDataBlockType = "IcsDataBlockType";

        /// <remarks />
        public const string IcsDataBlockType_Phys = "IcsDataBlockType_Phys";

        /// <remarks />
        public const string IcsDataBlockType_Polled = "IcsDataBlockType_Polled";

        /// <remarks />
        public const string IcsDataBlockType_TCP_S7_Alarm = "IcsDataBlockType_TCP_S7_Alarm";

        /// <remarks />
        public const string IcsDataBlockType_TIA = "IcsDataBlockType_TIA";

        /// <remarks />
        public const string IcsDevConfigurationSummaryType = "IcsDevConfigurationSummaryType";

        /// <remarks />
        public const string IcsDevConnectionErrorType = "IcsDevConnectionErrorType";

        /// <remarks />
        public const string IcsDevMpiPbCifSettingsType = "IcsDevMpiPbCifSettingsType";

        /// <remarks />
        public const string IcsDevPgPcSettingsType = "IcsDevPgPcSettingsType";

        /// <remarks />
        public const string IcsDevPrimarySettingsFMS_Type = "IcsDevPrimarySettingsFMS_Type";

        /// <remarks />
        public const string IcsDevPrimarySettingsFieldbus_Type = "IcsDevPrimarySettingsFieldbus_Type";

        /// <remarks />
        public const string IcsDevRedundancyType = "IcsDevRedundancyType";

        /// <remarks />
        public const string IcsDevS5TcpPrimaryOrBackupSettingsType = "IcsDevS5TcpPrimaryOrBackupSettingsType";

        /// <remarks />
        public const string IcsDevS7Tcp400HType = "IcsDevS7Tcp400HType";

        /// <remarks />
        public const string IcsDevS7TcpAlarmSettingsType = "IcsDevS7TcpAlarmSettingsType";

        /// <remarks />
        public const string IcsDevS7TcpBackupSettingsType = "IcsDevS7TcpBackupSettingsType";

        /// <remarks />
        public const string IcsDevS7TcpPrimarySettingsType = "IcsDevS7TcpPrimarySettingsType";

        /// <remarks />
        public const string IcsDevS7TcpSubNetType = "IcsDevS7TcpSubNetType";

        /// <remarks />
        public const string IcsDevS7TiaBackupSettingsType = "IcsDevS7TiaBackupSettingsType";

        /// <remarks />
        public const string IcsDevS7TiaPrimarySettingsType = "IcsDevS7TiaPrimarySettingsType";

        /// <remarks />
        public const string IcsDeviceBackupSettings = "IcsDeviceBackupSettings";

        /// <remarks />
        public const string IcsDeviceConnectionErrorInfoType = "IcsDeviceConnectionErrorInfoType";

        /// <remarks />
        public const string IcsDevicePrimarySettings = "IcsDevicePrimarySettings";

        /// <remarks />
        public const string IcsDeviceRedundancyInfoType = "IcsDeviceRedundancyInfoType";

        /// <remarks />
        public const string IcsDeviceType = "IcsDeviceType";

        /// <remarks />
        public const string IcsDrvConfigurationSummaryType = "IcsDrvConfigurationSummaryType";

        /// <remarks />
        public const string IcsDrvLicenseInformationSummaryType = "IcsDrvLicenseInformationSummaryType";

        /// <remarks />
        public const string IcsDrvLicenseInformationType = "IcsDrvLicenseInformationType";

        /// <remarks />
        public const string IcsDrvPerformanceSummaryType = "IcsDrvPerformanceSummaryType";

        /// <remarks />
        public const string IcsDrvPhysPerformanceSummaryType = "IcsDrvPhysPerformanceSummaryType";

        /// <remarks />
        public const string IcsDrvProcessValueType = "IcsDrvProcessValueType";

        /// <remarks />
        public const string IcsDrvPropValueDataType = "IcsDrvPropValueDataType";

        /// <remarks />
        public const string IcsDrvPropValueType = "IcsDrvPropValueType";

        /// <remarks />
        public const string IcsDrvSymbPerformanceSummaryType = "IcsDrvSymbPerformanceSummaryType";

        /// <remarks />
        public const string IcsDrvTotalsSummaryType = "IcsDrvTotalsSummaryType";

        /// <remarks />
        public const string IcsDrvWriteQueueSummaryType = "IcsDrvWriteQueueSummaryType";

        /// <remarks />
        public const string IcsDrvWriteQueueType = "IcsDrvWriteQueueType";

        /// <remarks />
        public const string IcsEnumBlockWriteMode = "IcsEnumBlockWriteMode";

        /// <remarks />
        public const string IcsEnumDBLogging = "IcsEnumDBLogging";

        /// <remarks />
        public const string IcsEnumDataTypesPhysS7 = "IcsEnumDataTypesPhysS7";

        /// <remarks />
        public const string IcsEnumMemAreasPhys = "IcsEnumMemAreasPhys";

        /// <remarks />
        public const string IcsPerformanceSummaryPhysCommonType = "IcsPerformanceSummaryPhysCommonType";

        /// <remarks />
        public const string IcsPerformanceSummaryPhysS7TcpCommonType = "IcsPerformanceSummaryPhysS7TcpCommonType";

        /// <remarks />
        public const string IcsPerformanceSummaryPhysS7TcpDataBlockDataType = "IcsPerformanceSummaryPhysS7TcpDataBlockDataType";

        /// <remarks />
        public const string IcsPerformanceSummaryPhysS7TcpDataBlockType = "IcsPerformanceSummaryPhysS7TcpDataBlockType";

        /// <remarks />
        public const string IcsPerformanceSummaryTiaChannelType = "IcsPerformanceSummaryTiaChannelType";

        /// <remarks />
        public const string IcsPerformanceSummaryTiaCommonType = "IcsPerformanceSummaryTiaCommonType";

        /// <remarks />
        public const string IcsPerformanceSummaryTiaDataBlockType = "IcsPerformanceSummaryTiaDataBlockType";

        /// <remarks />
        public const string IcsPerformanceSummaryTiaDeviceType = "IcsPerformanceSummaryTiaDeviceType";

        /// <remarks />
        public const string IcsPerformanceType = "IcsPerformanceType";

        /// <remarks />
        public const string IcsPhysSymbolAddressInfoType = "IcsPhysSymbolAddressInfoType";

        /// <remarks />
        public const string IcsS7aDeviceBackupSettingsS7400H = "IcsS7aDeviceBackupSettingsS7400H";

        /// <remarks />
        public const string IcsS7aDeviceSubNetType = "IcsS7aDeviceSubNetType";

        /// <remarks />
        public const string IcsServerStatFolderType = "IcsServerStatFolderType";

        /// <remarks />
        public const string IcsServerType = "IcsServerType";

        /// <remarks />
        public const string IcsSymbolBooleanArrayType = "IcsSymbolBooleanArrayType";

        /// <remarks />
        public const string IcsSymbolBooleanScalarType = "IcsSymbolBooleanScalarType";

        /// <remarks />
        public const string IcsSymbolBranchType = "IcsSymbolBranchType";

        /// <remarks />
        public const string IcsSymbolNumericArrayType = "IcsSymbolNumericArrayType";

        /// <remarks />
        public const string IcsSymbolNumericScalarType = "IcsSymbolNumericScalarType";

        /// <remarks />
        public const string IcsSymbolPhysAddressBooleanDataType = "IcsSymbolPhysAddressBooleanDataType";

        /// <remarks />
        public const string IcsSymbolPhysAddressBooleanType = "IcsSymbolPhysAddressBooleanType";

        /// <remarks />
        public const string IcsSymbolPhysAddressNumericDataType = "IcsSymbolPhysAddressNumericDataType";

        /// <remarks />
        public const string IcsSymbolPhysAddressNumericType = "IcsSymbolPhysAddressNumericType";

        /// <remarks />
        public const string IcsSymbolPhysAddressStringDataType = "IcsSymbolPhysAddressStringDataType";

        /// <remarks />
        public const string IcsSymbolPhysAddressStringType = "IcsSymbolPhysAddressStringType";

        /// <remarks />
        public const string IcsSymbolPhysBooleanArrayType = "IcsSymbolPhysBooleanArrayType";

        /// <remarks />
        public const string IcsSymbolPhysBooleanScalarType = "IcsSymbolPhysBooleanScalarType";

        /// <remarks />
        public const string IcsSymbolPhysNumericArrayType = "IcsSymbolPhysNumericArrayType";

        /// <remarks />
        public const string IcsSymbolPhysNumericScalarType = "IcsSymbolPhysNumericScalarType";

        /// <remarks />
        public const string IcsSymbolPhysStringType = "IcsSymbolPhysStringType";

        /// <remarks />
        public const string IcsSymbolPropertiesBooleanScalarDataType2 = "IcsSymbolPropertiesBooleanScalarDataType2";

        /// <remarks />
        public const string IcsSymbolSigCondType = "IcsSymbolSigCondType";

        /// <remarks />
        public const string IcsSymbolSignalCondType = "IcsSymbolSignalCondType";

        /// <remarks />
        public const string IcsSymbolStringType = "IcsSymbolStringType";

        /// <remarks />
        public const string IcsSymbolTiaAddressBooleanDataType = "IcsSymbolTiaAddressBooleanDataType";

        /// <remarks />
        public const string IcsSymbolTiaAddressBooleanType = "IcsSymbolTiaAddressBooleanType";

        /// <remarks />
        public const string IcsSymbolTiaAddressNumericDataType = "IcsSymbolTiaAddressNumericDataType";

        /// <remarks />
        public const string IcsSymbolTiaAddressNumericType = "IcsSymbolTiaAddressNumericType";

        /// <remarks />
        public const string IcsSymbolTiaAddressStringDataType = "IcsSymbolTiaAddressStringDataType";

        /// <remarks />
        public const string IcsSymbolTiaAddressStringType = "IcsSymbolTiaAddressStringType";

        /// <remarks />
        public const string IcsSymbolTiaBooleanArrayType = "IcsSymbolTiaBooleanArrayType";

        /// <remarks />
        public const string IcsSymbolTiaBooleanScalarType = "IcsSymbolTiaBooleanScalarType";

        /// <remarks />
        public const string IcsSymbolTiaNumericArrayType = "IcsSymbolTiaNumericArrayType";

        /// <remarks />
        public const string IcsSymbolTiaNumericScalarType = "IcsSymbolTiaNumericScalarType";

        /// <remarks />
        public const string IcsSymbolTiaStringType = "IcsSymbolTiaStringType";

        /// <remarks />
        public const string Id = "Id";

        /// <remarks />
        public const string Index = "Index";

        /// <remarks />
        public const string IntegrityLevel = "IntegrityLevel";

        /// <remarks />
        public const string LastErrorClass = "LastErrorClass";

        /// <remarks />
        public const string LastErrorCode = "LastErrorCode";

        /// <remarks />
        public const string LastErrorText = "LastErrorText";

        /// <remarks />
        public const string LatchData = "LatchData";

        /// <remarks />
        public const string Length = "Length";

        /// <remarks />
        public const string LicenseInfo = "LicenseInfo";

        /// <remarks />
        public const string LicenseInformation = "LicenseInformation";

        /// <remarks />
        public const string LicenseOptions = "LicenseOptions";

        /// <remarks />
        public const string LicenseOptionsStr = "LicenseOptionsStr";

        /// <remarks />
        public const string LoadedSymbols = "LoadedSymbols";

        /// <remarks />
        public const string LocalReadTSAP = "LocalReadTSAP";

        /// <remarks />
        public const string LocalReadTasp = "LocalReadTasp";

        /// <remarks />
        public const string LocalReadTsap = "LocalReadTsap";

        /// <remarks />
        public const string LocalSAP = "LocalSAP";

        /// <remarks />
        public const string LocalWriteTSAP = "LocalWriteTSAP";

        /// <remarks />
        public const string LocalWriteTsap = "LocalWriteTsap";

        /// <remarks />
        public const string Log = "Log";

        /// <remarks />
        public const string LogAlarms = "LogAlarms";

        /// <remarks />
        public const string Logging = "Logging";

        /// <remarks />
        public const string MPIPBAddress = "MPIPBAddress";

        /// <remarks />
        public const string Mask = "Mask";

        /// <remarks />
        public const string MemArea = "MemArea";

        /// <remarks />
        public const string MemoryArea = "MemoryArea";

        /// <remarks />
        public const string Message = "Message";

        /// <remarks />
        public const string MessageType = "MessageType";

        /// <remarks />
        public const string MoveCertificateFromTo = "MoveCertificateFromTo";

        /// <remarks />
        public const string MpiPbAddress = "MpiPbAddress";

        /// <remarks />
        public const string Name = "Name";

        /// <remarks />
        public const string NoOfAlarms = "NoOfAlarms";

        /// <remarks />
        public const string NumInQueueCurrent = "NumInQueueCurrent";

        /// <remarks />
        public const string NumInQueueHighest = "NumInQueueHighest";

        /// <remarks />
        public const string NumberOfChannels = "NumberOfChannels";

        /// <remarks />
        public const string NumberOfDataBlocks = "NumberOfDataBlocks";

        /// <remarks />
        public const string NumberOfDevices = "NumberOfDevices";

        /// <remarks />
        public const string Others = "Others";

        /// <remarks />
        public const string Overruns = "Overruns";

        /// <remarks />
        public const string PLCType = "PLCType";

        /// <remarks />
        public const string PendigWriteRequestsHighest = "PendigWriteRequestsHighest";

        /// <remarks />
        public const string PendingWriteRequests = "PendingWriteRequests";

        /// <remarks />
        public const string PendingWriteRequestsHighest = "PendingWriteRequestsHighest";

        /// <remarks />
        public const string PendingWriteRequestsMax = "PendingWriteRequestsMax";

        /// <remarks />
        public const string Performance = "Performance";

        /// <remarks />
        public const string PlcType = "PlcType";

        /// <remarks />
        public const string PollSettings = "PollSettings";

        /// <remarks />
        public const string PollTimeActual = "PollTimeActual";

        /// <remarks />
        public const string PollTimeSet = "PollTimeSet";

        /// <remarks />
        public const string Polling = "Polling";

        /// <remarks />
        public const string PoolElementsCurrent = "PoolElementsCurrent";

        /// <remarks />
        public const string PoolElementsLowest = "PoolElementsLowest";

        /// <remarks />
        public const string PrimaryRate = "PrimaryRate";

        /// <remarks />
        public const string PrimarySettings = "PrimarySettings";

        /// <remarks />
        public const string ProgramPathAndName = "ProgramPathAndName";

        /// <remarks />
        public const string ProjectFilePath = "ProjectFilePath";

        /// <remarks />
        public const string ProjectTimestampCurrent = "ProjectTimestampCurrent";

        /// <remarks />
        public const string ProjectTimestampSaved = "ProjectTimestampSaved";

        /// <remarks />
        public const string PropValue = "PropValue";

        /// <remarks />
        public const string RW_Requests = "RW_Requests";

        /// <remarks />
        public const string RW_Responses = "RW_Responses";

        /// <remarks />
        public const string Rack = "Rack";

        /// <remarks />
        public const string RawMax = "RawMax";

        /// <remarks />
        public const string RawMin = "RawMin";

        /// <remarks />
        public const string Redundancy = "Redundancy";

        /// <remarks />
        public const string RegisterOffsetType = "RegisterOffsetType";

        /// <remarks />
        public const string RegisterServerAtGDS = "RegisterServerAtGDS";

        /// <remarks />
        public const string RegisteredExceptions = "RegisteredExceptions";

        /// <remarks />
        public const string ReloadServer = "ReloadServer";

        /// <remarks />
        public const string RemoteReadTSAP = "RemoteReadTSAP";

        /// <remarks />
        public const string RemoteReadTsap = "RemoteReadTsap";

        /// <remarks />
        public const string RemoteSAP = "RemoteSAP";

        /// <remarks />
        public const string RemoteWriteTSAP = "RemoteWriteTSAP";

        /// <remarks />
        public const string RemoteWriteTsap = "RemoteWriteTsap";

        /// <remarks />
        public const string RemoveCertificateFrom = "RemoveCertificateFrom";

        /// <remarks />
        public const string Retries = "Retries";

        /// <remarks />
        public const string Runtime = "Runtime";

        /// <remarks />
        public const string RuntimeLast = "RuntimeLast";

        /// <remarks />
        public const string RuntimeMax = "RuntimeMax";

        /// <remarks />
        public const string RuntimeMode = "RuntimeMode";

        /// <remarks />
        public const string RuntimeModeStr = "RuntimeModeStr";

        /// <remarks />
        public const string S7400H = "S7400H";

        /// <remarks />
        public const string S7AChannelType_MPI_PB_CIF = "S7AChannelType_MPI_PB_CIF";

        /// <remarks />
        public const string S7AChannelType_PG_PC = "S7AChannelType_PG_PC";

        /// <remarks />
        public const string S7AChannelType_SIMO = "S7AChannelType_SIMO";

        /// <remarks />
        public const string S7AChannelType_TCP_S5 = "S7AChannelType_TCP_S5";

        /// <remarks />
        public const string S7AChannelType_TCP_S7 = "S7AChannelType_TCP_S7";

        /// <remarks />
        public const string S7AChannelType_TCP_S7_Alarm = "S7AChannelType_TCP_S7_Alarm";

        /// <remarks />
        public const string S7AChannelType_TIA = "S7AChannelType_TIA";

        /// <remarks />
        public const string S7ADeviceBackupSettings_MPI_PB_CIF = "S7ADeviceBackupSettings_MPI_PB_CIF";

        /// <remarks />
        public const string S7ADeviceBackupSettings_PG_PC = "S7ADeviceBackupSettings_PG_PC";

        /// <remarks />
        public const string S7ADeviceBackupSettings_TCP_S5 = "S7ADeviceBackupSettings_TCP_S5";

        /// <remarks />
        public const string S7ADeviceBackupSettings_TCP_S7 = "S7ADeviceBackupSettings_TCP_S7";

        /// <remarks />
        public const string S7ADeviceBackupSettings_TIA = "S7ADeviceBackupSettings_TIA";

        /// <remarks />
        public const string S7ADevicePrimarySettings_MPI_PB_CIF = "S7ADevicePrimarySettings_MPI_PB_CIF";

        /// <remarks />
        public const string S7ADevicePrimarySettings_PG_PC = "S7ADevicePrimarySettings_PG_PC";

        /// <remarks />
        public const string S7ADevicePrimarySettings_SIMO = "S7ADevicePrimarySettings_SIMO";

        /// <remarks />
        public const string S7ADevicePrimarySettings_TCP_S5 = "S7ADevicePrimarySettings_TCP_S5";

        /// <remarks />
        public const string S7ADevicePrimarySettings_TCP_S7 = "S7ADevicePrimarySettings_TCP_S7";

        /// <remarks />
        public const string S7ADevicePrimarySettings_TCP_S7_Alarm = "S7ADevicePrimarySettings_TCP_S7_Alarm";

        /// <remarks />
        public const string S7ADevicePrimarySettings_TIA = "S7ADevicePrimarySettings_TIA";

        /// <remarks />
        public const string S7ADeviceType_MPI_PB_CIF = "S7ADeviceType_MPI_PB_CIF";

        /// <remarks />
        public const string S7ADeviceType_PG_PC = "S7ADeviceType_PG_PC";

        /// <remarks />
        public const string S7ADeviceType_SIMO = "S7ADeviceType_SIMO";

        /// <remarks />
        public const string S7ADeviceType_TCP_S5 = "S7ADeviceType_TCP_S5";

        /// <remarks />
        public const string S7ADeviceType_TCP_S7 = "S7ADeviceType_TCP_S7";

        /// <remarks />
        public const string S7ADeviceType_TCP_S7_Alarm = "S7ADeviceType_TCP_S7_Alarm";

        /// <remarks />
        public const string S7ADeviceType_TIA = "S7ADeviceType_TIA";

        /// <remarks />
        public const string SaveCertificateToStore = "SaveCertificateToStore";

        /// <remarks />
        public const string SaveConfiguration = "SaveConfiguration";

        /// <remarks />
        public const string ScansPerSecond = "ScansPerSecond";

        /// <remarks />
        public const string SecondaryRate = "SecondaryRate";

        /// <remarks />
        public const string SelectedSymbols = "SelectedSymbols";

        /// <remarks />
        public const string SerialNoStr = "SerialNoStr";

        /// <remarks />
        public const string SerialNumber = "SerialNumber";

        /// <remarks />
        public const string SetPropertyData = "SetPropertyData";

        /// <remarks />
        public const string ShMemOffset = "ShMemOffset";

        /// <remarks />
        public const string Shift = "Shift";

        /// <remarks />
        public const string SignalCond = "SignalCond";

        /// <remarks />
        public const string SignalConditioning = "SignalConditioning";

        /// <remarks />
        public const string Simulated = "Simulated";

        /// <remarks />
        public const string Slot = "Slot";

        /// <remarks />
        public const string SourceIPAddress = "SourceIPAddress";

        /// <remarks />
        public const string SourceIpAddress = "SourceIpAddress";

        /// <remarks />
        public const string StartAlarmID = "StartAlarmID";

        /// <remarks />
        public const string StartCertificateRequestAtGDS = "StartCertificateRequestAtGDS";

        /// <remarks />
        public const string StartIndex = "StartIndex";

        /// <remarks />
        public const string Status = "Status";

        /// <remarks />
        public const string StiFilePath = "StiFilePath";

        /// <remarks />
        public const string StringLength = "StringLength";

        /// <remarks />
        public const string StringOption = "StringOption";

        /// <remarks />
        public const string SubNet = "SubNet";

        /// <remarks />
        public const string SuppressCOMMAlarms = "SuppressCOMMAlarms";

        /// <remarks />
        public const string SwitchedDueToCommError = "SwitchedDueToCommError";

        /// <remarks />
        public const string SymbolFilterExpression = "SymbolFilterExpression";

        /// <remarks />
        public const string SymbolLoadTime = "SymbolLoadTime";

        /// <remarks />
        public const string SymbolSource = "SymbolSource";

        /// <remarks />
        public const string Symbols = "Symbols";

        /// <remarks />
        public const string SymbolsLoaded = "SymbolsLoaded";

        /// <remarks />
        public const string SyncInterval = "SyncInterval";

        /// <remarks />
        public const string SyncPLCTimeEnabled = "SyncPLCTimeEnabled";

        /// <remarks />
        public const string SyncPlcTimeEnabled = "SyncPlcTimeEnabled";

        /// <remarks />
        public const string SyncStartTime = "SyncStartTime";

        /// <remarks />
        public const string TCPPortNumber = "TCPPortNumber";

        /// <remarks />
        public const string TIAPLCName = "TIAPLCName";

        /// <remarks />
        public const string RemoteStationStation = "TargetStation";

        /// <remarks />
        public const string TcpPortNumber = "TcpPortNumber";

        /// <remarks />
        public const string TelegramsPerSecond = "TelegramsPerSecond";

        /// <remarks />
        public const string TestEndpoint = "TestEndpoint";

        /// <remarks />
        public const string TiaPlcName = "TiaPlcName";

        /// <remarks />
        public const string Timeout = "Timeout";

        /// <remarks />
        public const string Timeouts = "Timeouts";

        /// <remarks />
        public const string Timestamp = "Timestamp";

        /// <remarks />
        public const string TimestampOffset = "TimestampOffset";

        /// <remarks />
        public const string TimestampSource = "TimestampSource";

        /// <remarks />
        public const string TotalDataBytes = "TotalDataBytes";

        /// <remarks />
        public const string TotalWriteRequests = "TotalWriteRequests";

        /// <remarks />
        public const string Totals = "Totals";

        /// <remarks />
        public const string Type = "Type";

        /// <remarks />
        public const string Unsolicited = "Unsolicited";

        /// <remarks />
        public const string UnsolicitedReceived = "UnsolicitedReceived";

        /// <remarks />
        public const string UpdateTrustListAtLDS = "UpdateTrustListAtLDS";

        /// <remarks />
        public const string UpdateTrustListFromGDS = "UpdateTrustListFromGDS";

        /// <remarks />
        public const string ValidateCertificate = "ValidateCertificate";

        /// <remarks />
        public const string Value = "Value";

        /// <remarks />
        public const string WriteQueue = "WriteQueue";

        /// <remarks />
        public const string WriteQueuePoolCurr = "WriteQueuePoolCurr";

        /// <remarks />
        public const string WriteQueuePoolLow = "WriteQueuePoolLow";

        /// <remarks />
        public const string WriteQueueQueueNumCurr = "WriteQueueQueueNumCurr";

        /// <remarks />
        public const string WriteQueueQueueNumHigh = "WriteQueueQueueNumHigh";

        /// <remarks />
        public const string http___GalvaVan_de_S7A_ = "http://GalvaVan.de/S7A/";
    }
}
