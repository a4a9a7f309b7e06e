namespace GalvaVan.GALSAREX
{
    #region Browse Names
    public static class BrowseNames
    {
        public const string AccessPoint = "AccessPoint";
        public const string AccessTime = "AccessTime";
        public const string AddressInfo = "AddressInfo";
        public const string AddressInfo_2 = "AddressInfo_2";
        public const string AlarmIDUpperWord = "AlarmIDUpperWord";
        public const string AlarmIdFormat = "AlarmIdFormat";
        public const string AlarmSettings = "AlarmSettings";
        public const string AllowUnsolicited = "AllowUnsolicited";
        public const string ArraySize = "ArraySize";
        public const string AutoConnectToMaster = "AutoConnectToMaster";
        public const string AutoSwitchBackToMaster = "AutoSwitchBackToMaster";
        public const string AutoSwitchBackToPrimary = "AutoSwitchBackToPrimary";
        public const string BackupDeviceEnable = "BackupDeviceEnable";
        public const string BackupDeviceEnabled = "BackupDeviceEnabled";
        public const string BackupSettings = "BackupSettings";
        public const string BitNo = "BitNo";
        public const string BlockWriteMode = "BlockWriteMode";
        public const string Board = "Board";
        public const string BytesPerSecond = "BytesPerSecond";
        public const string Channels = "Channels";
        public const string CommunicationTotals = "CommunicationTotals";
        public const string CommunicationWay = "CommunicationWay";
        public const string Configuration = "Configuration";
        public const string ConfigurationLoaded = "ConfigurationLoaded";
        public const string ConfigurationTotals = "ConfigurationTotals";
        public const string ConnectTimeout = "ConnectTimeout";
        public const string ConnectionErrorInfo = "ConnectionErrorInfo";
        public const string ConnectionResouce = "ConnectionResouce";
        public const string ConnectionResource = "ConnectionResource";
        public const string ConnectionType = "ConnectionType";
        public const string CreateCertificate = "CreateCertificate";
        public const string DataBlocks = "DataBlocks";
        public const string DBLoadIndex = "DBLoadIndex";
        public const string DBNo = "DBNo";
        public const string DataQuality = "DataQuality";
        public const string DataType = "DataType";
        public const string DeadBand = "DeadBand";
        public const string DeadbandAbsolute = "DeadbandAbsolute";
        public const string DeadbandRelative = "DeadbandRelative";
        public const string DelayTIme = "DelayTIme";
        public const string DelayTime = "DelayTime";
        public const string DemandedBytes = "DemandedBytes";
        public const string DemandedFragments = "DemandedFragments";
        public const string DemandedSymbols = "DemandedSymbols";
        public const string Description = "Description";
        public const string DestinationIPAddress = "DestinationIPAddress";
        public const string DeviceInUse = "DeviceInUse";
        public const string Devices = "Devices";
        public const string DisableOutput = "DisableOutput";
        public const string DrvRuntime = "DrvRuntime";
        public const string EGUmax = "EGUmax";
        public const string EGUmin = "EGUmin";
        public const string Enabled = "Enabled";
        public const string EndAlarmID = "EndAlarmID";
        public const string EndIndex = "EndIndex";
        public const string ErrorClass = "ErrorClass";
        public const string ErrorCode = "ErrorCode";
        public const string ErrorText = "ErrorText";
        public const string Errors = "Errors";
        public const string FindGDServers = "FindGDServers";
        public const string FinishCertificateRequestAtGDS = "FinishCertificateRequestAtGDS";
        public const string FragmentedPollingOnDemand = "FragmentedPollingOnDemand";
        public const string GetCertsFromStore = "GetCertsFromStore";
        public const string GetCurrentCertificate = "GetCurrentCertificate";
        public const string GetGDSEndpointUrls = "GetGDSEndpointUrls";
        public const string GetPropertyData = "GetPropertyData";
        public const string GALSAREX_XmlSchema = "GALSAREX";
        public const string ICSDataType = "ICSDataType";
        public const string ICSLogViewerEventType = "ICSLogViewerEventType";
        public const string ID = "ID";
        public const string IcsChannelType = "IcsChannelType";
        public const string IcsChannelTypeMpiPbCif = "IcsChannelTypeMpiPbCif";
        public const string IcsChannelTypePgPc = "IcsChannelTypePgPc";
        public const string IcsChannelTypeS5Tcp = "IcsChannelTypeS5Tcp";
        public const string IcsChannelTypeS7Tcp = "IcsChannelTypeS7Tcp";
        public const string IcsChannelTypeS7Tia = "IcsChannelTypeS7Tia";
        public const string IcsChannelTypeS7TcpAlarm = "IcsChannelTypeS7TcpAlarm";
        public const string IcsChannelTypeSimo = "IcsChannelTypeSimo";
        public const string IcsChnConfigurationSummaryDataType = "IcsChnConfigurationSummaryDataType";
        public const string IcsChnConfigurationSummaryType = "IcsChnConfigurationSummaryType";
        public const string IcsDataBlockType = "IcsDataBlockType";
        public const string IcsDataBlockTypePhys = "IcsDataBlockTypePhys";
        public const string IcsDataBlockTypePhysAlarm = "IcsDataBlockTypePhysAlarm";
        public const string IcsDataBlockTypeS7Tia = "IcsDataBlockTypeS7Tia";
        public const string IcsDBLoggingPhysTiaCommonDataType = "IcsDBLoggingPhysTiaCommonDataType";
        public const string IcsDBLoggingPhysTiaCommonType = "IcsDBLoggingPhysTiaCommonType";
        public const string IcsDBOthersPhysTiaCommonDataType = "IcsDBOthersPhysTiaCommonDataType";
        public const string IcsDBOthersPhysTiaCommonType = "IcsDBOthersPhysTiaCommonType";
        public const string IcsDBPollingPhysTiaCommonDataType = "IcsDBPollingPhysTiaCommonDataType";
        public const string IcsDBPollingPhysTiaCommonType = "IcsDBPollingPhysTiaCommonType";
        public const string IcsDBStatusDataType = "IcsDBStatusDataType";
        public const string IcsDBStatusType = "IcsDBStatusType";
        public const string IcsDevConfigurationSummaryDataType = "IcsDevConfigurationSummaryDataType";
        public const string IcsDevConfigurationSummaryType = "IcsDevConfigurationSummaryType";
        public const string IcsDevConnectionErrorDataType = "IcsDevConnectionErrorDataType";
        public const string IcsDevConnectionErrorType = "IcsDevConnectionErrorType";
        public const string IcsDevMpiPbCifSettingsDataType = "IcsDevMpiPbCifSettingsDataType";
        public const string IcsDevMpiPbCifSettingsType = "IcsDevMpiPbCifSettingsType";
        public const string IcsDevPgPcSettingsDataType = "IcsDevPgPcSettingsDataType";
        public const string IcsDevPgPcSettingsType = "IcsDevPgPcSettingsType";
        public const string IcsDevRedundancyDataType = "IcsDevRedundancyDataType";
        public const string IcsDevRedundancyType = "IcsDevRedundancyType";
        public const string IcsDevS5TcpPrimaryOrBackupSettingsDataType = "IcsDevS5TcpPrimaryOrBackupSettingsDataType";
        public const string IcsDevS5TcpPrimaryOrBackupSettingsType = "IcsDevS5TcpPrimaryOrBackupSettingsType";
        public const string IcsDevS7Tcp400HDataType = "IcsDevS7Tcp400HDataType";
        public const string IcsDevS7Tcp400HType = "IcsDevS7Tcp400HType";
        public const string IcsDevS7TcpAlarmSettingsDataType = "IcsDevS7TcpAlarmSettingsDataType";
        public const string IcsDevS7TcpAlarmSettingsType = "IcsDevS7TcpAlarmSettingsType";
        public const string IcsDevS7TcpBackupSettingsDataType = "IcsDevS7TcpBackupSettingsDataType";
        public const string IcsDevS7TcpBackupSettingsType = "IcsDevS7TcpBackupSettingsType";
        public const string IcsDevS7TcpPrimarySettingsDataType = "IcsDevS7TcpPrimarySettingsDataType";
        public const string IcsDevS7TcpPrimarySettingsType = "IcsDevS7TcpPrimarySettingsType";
        public const string IcsDevS7TcpSubNetDataType = "IcsDevS7TcpSubNetDataType";
        public const string IcsDevS7TcpSubNetType = "IcsDevS7TcpSubNetType";
        public const string IcsDevS7TiaBackupSettingsDataType = "IcsDevS7TiaBackupSettingsDataType";
        public const string IcsDevS7TiaBackupSettingsType = "IcsDevS7TiaBackupSettingsType";
        public const string IcsDevS7TiaPrimarySettingsDataType = "IcsDevS7TiaPrimarySettingsDataType";
        public const string IcsDevS7TiaPrimarySettingsType = "IcsDevS7TiaPrimarySettingsType";
        public const string IcsDeviceType = "IcsDeviceType";
        public const string IcsDeviceTypeMpiPbCif = "IcsDeviceTypeMpiPbCif";
        public const string IcsDeviceTypePgPc = "IcsDeviceTypePgPc";
        public const string IcsDeviceTypeS5Tcp = "IcsDeviceTypeS5Tcp";
        public const string IcsDeviceTypeS7Tcp = "IcsDeviceTypeS7Tcp";
        public const string IcsDeviceTypeS7Tia = "IcsDeviceTypeS7Tia";
        public const string IcsDrvConfigurationSummaryDataType = "IcsDrvConfigurationSummaryDataType";
        public const string IcsDrvConfigurationSummaryType = "IcsDrvConfigurationSummaryType";
        public const string IcsDrvLicenseInformationSummaryDataType = "IcsDrvLicenseInformationSummaryDataType";
        public const string IcsDrvLicenseInformationSummaryType = "IcsDrvLicenseInformationSummaryType";
        public const string IcsDrvPerformanceSummaryDataType = "IcsDrvPerformanceSummaryDataType";
        public const string IcsDrvPerformanceSummaryType = "IcsDrvPerformanceSummaryType";
        public const string IcsDrvPhysPerformanceSummaryDataType = "IcsDrvPhysPerformanceSummaryDataType";
        public const string IcsDrvPhysPerformanceSummaryType = "IcsDrvPhysPerformanceSummaryType";
        public const string IcsDrvProcessValueType = "IcsDrvProcessValueType";
        public const string IcsDrvPropValueDataType = "IcsDrvPropValueDataType";
        public const string IcsDrvPropValueType = "IcsDrvPropValueType";
        public const string IcsDrvSymbPerformanceSummaryDataType = "IcsDrvSymbPerformanceSummaryDataType";
        public const string IcsDrvSymbPerformanceSummaryType = "IcsDrvSymbPerformanceSummaryType";
        public const string IcsDrvTotalsSummaryDataType = "IcsDrvTotalsSummaryDataType";
        public const string IcsDrvTotalsSummaryType = "IcsDrvTotalsSummaryType";
        public const string IcsDrvWriteQueueSummaryDataType = "IcsDrvWriteQueueSummaryDataType";
        public const string IcsDrvWriteQueueSummaryType = "IcsDrvWriteQueueSummaryType";
        public const string IcsEnumBlockWriteMode = "IcsEnumBlockWriteMode";
        public const string IcsEnumDBLogging = "IcsEnumDBLogging";
        public const string IcsEnumDataTypesPhysS7 = "IcsEnumDataTypesPhysS7";
        public const string IcsEnumMemAreasPhys = "IcsEnumMemAreasPhys";
        public const string IOAddressSyntax = "IOAddressSyntax";
        public const string IcsPerformanceSummaryPhysCommonDataType = "IcsPerformanceSummaryPhysCommonDataType";
        public const string IcsPerformanceSummaryPhysCommonType = "IcsPerformanceSummaryPhysCommonType";
        public const string IcsPerformanceSummaryPhysS7TcpCommonDataType = "IcsPerformanceSummaryPhysS7TcpCommonDataType";
        public const string IcsPerformanceSummaryPhysS7TcpCommonType = "IcsPerformanceSummaryPhysS7TcpCommonType";
        public const string IcsPerformanceSummaryPhysS7TcpDataBlockDataType = "IcsPerformanceSummaryPhysS7TcpDataBlockDataType";
        public const string IcsPerformanceSummaryPhysS7TcpDataBlockType = "IcsPerformanceSummaryPhysS7TcpDataBlockType";
        public const string IcsPerformanceSummaryTiaChannelDataType = "IcsPerformanceSummaryTiaChannelDataType";
        public const string IcsPerformanceSummaryTiaChannelType = "IcsPerformanceSummaryTiaChannelType";
        public const string IcsPerformanceSummaryTiaCommonDataType = "IcsPerformanceSummaryTiaCommonDataType";
        public const string IcsPerformanceSummaryTiaCommonType = "IcsPerformanceSummaryTiaCommonType";
        public const string IcsPerformanceSummaryTiaDataBlockDataType = "IcsPerformanceSummaryTiaDataBlockDataType";
        public const string IcsPerformanceSummaryTiaDataBlockType = "IcsPerformanceSummaryTiaDataBlockType";
        public const string IcsPerformanceSummaryTiaDeviceDataType = "IcsPerformanceSummaryTiaDeviceDataType";
        public const string IcsPerformanceSummaryTiaDeviceType = "IcsPerformanceSummaryTiaDeviceType";
        public const string IcsServerStatFolderType = "IcsServerStatFolderType";
        public const string IcsServerType = "IcsServerType";
        public const string IcsSymbolBooleanArrayType = "IcsSymbolBooleanArrayType";
        public const string IcsSymbolBooleanScalarType = "IcsSymbolBooleanScalarType";
        public const string IcsSymbolBranchType = "IcsSymbolBranchType";
        public const string IcsSymbolNumericArrayType = "IcsSymbolNumericArrayType";
        public const string IcsSymbolNumericScalarType = "IcsSymbolNumericScalarType";
        public const string IcsSymbolPhysAddressBooleanDataType = "IcsSymbolPhysAddressBooleanDataType";
        public const string IcsSymbolPhysAddressBooleanType = "IcsSymbolPhysAddressBooleanType";
        public const string IcsSymbolPhysAddressNumericDataType = "IcsSymbolPhysAddressNumericDataType";
        public const string IcsSymbolPhysAddressNumericType = "IcsSymbolPhysAddressNumericType";
        public const string IcsSymbolPhysAddressStringDataType = "IcsSymbolPhysAddressStringDataType";
        public const string IcsSymbolPhysAddressStringType = "IcsSymbolPhysAddressStringType";
        public const string IcsSymbolPhysBooleanArrayType = "IcsSymbolPhysBooleanArrayType";
        public const string IcsSymbolPhysBooleanScalarType = "IcsSymbolPhysBooleanScalarType";
        public const string IcsSymbolPhysNumericArrayType = "IcsSymbolPhysNumericArrayType";
        public const string IcsSymbolPhysNumericScalarType = "IcsSymbolPhysNumericScalarType";
        public const string IcsSymbolPhysStringType = "IcsSymbolPhysStringType";
        public const string IcsSymbolPropertiesBooleanScalarDataType2 = "IcsSymbolPropertiesBooleanScalarDataType2";
        public const string IcsSymbolSignalCondType = "IcsSymbolSignalCondType";
        public const string IcsSymbolStringType = "IcsSymbolStringType";
        public const string IcsSymbolTiaAddressBooleanDataType = "IcsSymbolTiaAddressBooleanDataType";
        public const string IcsSymbolTiaAddressBooleanType = "IcsSymbolTiaAddressBooleanType";
        public const string IcsSymbolTiaAddressNumericDataType = "IcsSymbolTiaAddressNumericDataType";
        public const string IcsSymbolTiaAddressNumericType = "IcsSymbolTiaAddressNumericType";
        public const string IcsSymbolTiaAddressStringDataType = "IcsSymbolTiaAddressStringDataType";
        public const string IcsSymbolTiaAddressStringType = "IcsSymbolTiaAddressStringType";
        public const string IcsSymbolTiaBooleanArrayType = "IcsSymbolTiaBooleanArrayType";
        public const string IcsSymbolTiaBooleanScalarType = "IcsSymbolTiaBooleanScalarType";
        public const string IcsSymbolTiaNumericArrayType = "IcsSymbolTiaNumericArrayType";
        public const string IcsSymbolTiaNumericScalarType = "IcsSymbolTiaNumericScalarType";
        public const string IcsSymbolTiaStringType = "IcsSymbolTiaStringType";
        public const string Index = "Index";
        public const string LastErrorClass = "LastErrorClass";
        public const string LastErrorCode = "LastErrorCode";
        public const string LastErrorText = "LastErrorText";
        public const string LatchData = "LatchData";
        public const string Length = "Length";
        public const string LicenseInfo = "LicenseInfo";
        public const string LicenseInformation = "LicenseInformation";
        public const string LicenseOptionsStr = "LicenseOptionsStr";
        public const string LocalReadTSAP = "LocalReadTSAP";
        public const string LocalWriteTSAP = "LocalWriteTSAP";
        public const string Log = "Log";
        public const string LogAlarms = "LogAlarms";
        public const string Logging = "Logging";
        public const string MemArea = "MemArea";
        public const string MemoryArea = "MemoryArea";
        public const string Message = "Message";
        public const string MessageType = "MessageType";
        public const string Mask = "Mask";
        public const string MoveCertificateFromTo = "MoveCertificateFromTo";
        public const string MPIPBAddress = "MPIPBAddress";
        public const string Name = "Name";
        public const string NoOfAlarms = "NoOfAlarms";
        public const string NumberOfChannels = "NumberOfChannels";
        public const string NumberOfDataBlocks = "NumberOfDataBlocks";
        public const string NumberOfDevices = "NumberOfDevices";
        public const string Others = "Others";
        public const string Overruns = "Overruns";
        public const string PendingWriteRequests = "PendingWriteRequests";
        public const string PendingWriteRequestsHighest = "PendingWriteRequestsHighest";
        public const string PendingWriteRequestsMax = "PendingWriteRequestsMax";
        public const string Performance = "Performance";
        public const string PLCType = "PLCType";
        public const string PollTimeActual = "PollTimeActual";
        public const string PollTimeSet = "PollTimeSet";
        public const string Polling = "Polling";
        public const string PrimaryRate = "PrimaryRate";
        public const string PrimarySettings = "PrimarySettings";
        public const string ProgramPathAndName = "ProgramPathAndName";
        public const string ProjectFilePath = "ProjectFilePath";
        public const string ProjectTimestampCurrent = "ProjectTimestampCurrent";
        public const string ProjectTimestampSaved = "ProjectTimestampSaved";
        public const string PropValue = "PropValue";
        public const string RW_Requests = "RW_Requests";
        public const string RW_Responses = "RW_Responses";
        public const string Rack = "Rack";
        public const string RawMax = "RawMax";
        public const string RawMin = "RawMin";
        public const string Redundancy = "Redundancy";
        public const string RegisterOffsetType = "RegisterOffsetType";
        public const string RegisterServerAtGDS = "RegisterServerAtGDS";
        public const string RemoteReadTSAP = "RemoteReadTSAP";
        public const string RemoteWriteTSAP = "RemoteWriteTSAP";
        public const string RemoveCertificateFrom = "RemoveCertificateFrom";
        public const string RestartServer = "RestartServer";
        public const string Retries = "Retries";
        public const string Runtime = "Runtime";
        public const string RuntimeMax = "RuntimeMax";
        public const string RuntimeModeStr = "RuntimeModeStr";
        public const string S7400H = "S7400H";
        public const string SaveCertificateToStore = "SaveCertificateToStore";
        public const string SaveConfiguration = "SaveConfiguration";
        public const string ScansPerSecond = "ScansPerSecond";
        public const string SecondaryRate = "SecondaryRate";
        public const string SerialNoStr = "SerialNoStr";
        public const string SetPropertyData = "SetPropertyData";
        public const string ShMemOffset = "ShMemOffset";
        public const string Shift = "Shift";
        public const string Simulated = "Simulated";
        public const string SignalCond = "SignalCond";
        public const string Slot = "Slot";
        public const string SourceIPAddress = "SourceIPAddress";
        public const string StartAlarmID = "StartAlarmID";
        public const string StartCertificateRequestAtGDS = "StartCertificateRequestAtGDS";
        public const string StartIndex = "StartIndex";
        public const string Status = "Status";
        public const string StringOption = "StringOption";
        public const string SubNet = "SubNet";
        public const string SuppressCOMMAlarms = "SuppressCOMMAlarms";
        public const string SwitchedDueToCommError = "SwitchedDueToCommError";
        public const string SymbolFilterExpression = "SymbolFilterExpression";
        public const string SymbolLoadTime = "SymbolLoadTime";
        public const string SymbolSource = "SymbolSource";
        public const string Symbols = "Symbols";
        public const string SymbolsLoaded = "SymbolsLoaded";
        public const string SyncInterval = "SyncInterval";
        public const string SyncPLCTimeEnabled = "SyncPLCTimeEnabled";
        public const string SyncStartTime = "SyncStartTime";
        public const string TCPPortNumber = "TCPPortNumber";
        public const string TelegramsPerSecond = "TelegramsPerSecond";
        public const string TestEndpoint = "TestEndpoint";
        public const string Timeout = "Timeout";
        public const string Timeouts = "Timeouts";
        public const string Timestamp = "Timestamp";
        public const string TimestampOffset = "TimestampOffset";
        public const string TimestampSource = "TimestampSource";
        public const string TIAPLCName = "TIAPLCName";
        public const string TotalDataBytes = "TotalDataBytes";
        public const string TotalWriteRequests = "TotalWriteRequests";
        public const string Totals = "Totals";
        public const string Type = "Type";
        public const string Unsolicited = "Unsolicited";
        public const string UpdateTrustListAtLDS = "UpdateTrustListAtLDS";
        public const string UpdateTrustListFromGDS = "UpdateTrustListFromGDS";
        public const string ValidateCertificate = "ValidateCertificate";
        public const string Value = "Value";
        public const string WriteQueue = "WriteQueue";
        public const string WriteQueuePoolCurr = "WriteQueuePoolCurr";
        public const string WriteQueuePoolLow = "WriteQueuePoolLow";
        public const string WriteQueueQueueNumCurr = "WriteQueueQueueNumCurr";
        public const string WriteQueueQueueNumHigh = "WriteQueueQueueNumHigh";
        public const string http___GalvaVan_de_S7A_ = "http://vendor.example/S7A/";
    }
    #endregion

    #region IIcsServerMethods Interface
    public interface IIcsServerMethods
    {
        global::UnifiedAutomation.UaBase.StatusCode CreateCertificate(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode FindGDServers(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, string endpointUrl, out uint rtc, out string rts, out string[] serverList);
        global::UnifiedAutomation.UaBase.StatusCode FinishCertificateRequestAtGDS(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode GetCertsFromStore(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, uint storePathId, out uint rtc, out string rts, out byte[][] certList, out bool[] certHasCRLsList, out uint[] uaStatusCodeList);
        global::UnifiedAutomation.UaBase.StatusCode GetCurrentCertificate(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, out uint rtc, out string rts, out byte[] certificateByteStream);
        global::UnifiedAutomation.UaBase.StatusCode GetGDSEndpointUrls(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, string endpointUrl, out uint rtc, out string rts, out string[] endpointUrlList);
        global::UnifiedAutomation.UaBase.StatusCode GetPropertyData(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, uint objectHandle, string[] propertyNames, out IcsDrvPropValueDataType[] propertyValues, out uint[] propertyErrors, out uint[] rtc);
        global::UnifiedAutomation.UaBase.StatusCode MoveCertificateFromTo(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, byte[] certificateByteStream, uint storeIdFrom, uint storeIdTo, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode RegisterServerAtGDS(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, bool checkOnly, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode RemoveCertificateFrom(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, byte[] certificateByteStream, uint storeId, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode RestartServer(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, out uint rtc);
        global::UnifiedAutomation.UaBase.StatusCode SaveCertificateToStore(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, byte[] certificateByteStream, uint storeId, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode SaveConfiguration(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, uint propertiesGroupId, out uint rtc);
        global::UnifiedAutomation.UaBase.StatusCode SetPropertyData(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, uint objectHandle, string[] propertyNames, IcsDrvPropValueDataType[] propertyValues, out uint[] propertyErrors, out uint[] rtc, out string[] rts);
        global::UnifiedAutomation.UaBase.StatusCode StartCertificateRequestAtGDS(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode TestEndpoint(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, string endpointUrl, string securityPolicyUri, string UserName, string password, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode UpdateTrustListAtLDS(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode UpdateTrustListFromGDS(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, bool deletePresent, string powerToolTrustedStorePath, out uint rtc, out string rts);
        global::UnifiedAutomation.UaBase.StatusCode ValidateCertificate(global::UnifiedAutomation.UaServer.RequestContext context, IcsServerModel model, byte[] certificateByteStream, bool ignoreTrust, bool checkAppUriAndHostName, out uint rtc, out string rts, out uint certificateState, out uint uaStatusCode);
    }
    #endregion

    #region IcsEnumBlockWriteMode Class
    #if (!OPCUA_EXCLUDE_IcsEnumBlockWriteMode)
    /// <summary>
    /// Stores an instance of the IcsEnumBlockWriteMode DataType.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor.example/S7A/")]
    public enum IcsEnumBlockWriteMode
    {
        [System.Runtime.Serialization.EnumMember(Value="Disabled_0")]
        Disabled = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="Automatic_1")]
        Automatic = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="Manual_2")]
        Manual = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="Manual_Ext__3")]
        Manual_Ext_ = 3,
    }
    #endif
    #endregion

    #region IcsEnumDBLogging Class
    #if (!OPCUA_EXCLUDE_IcsEnumDBLogging)
    /// <summary>
    /// Stores an instance of the IcsEnumDBLogging DataType.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://vendor.example/S7A/")]
    public enum IcsEnumDBLogging
    {
        [System.Runtime.Serialization.EnumMember(Value="Off_0")]
        Off = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="Reads_1")]
        Reads = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="Writes_2")]
        Writes = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="ReadsAndWrites_3")]
        ReadsAndWrites = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="Unsolicited_4")]
        Unsolicited = 4,
    }
    #endif
    #endregion
}
