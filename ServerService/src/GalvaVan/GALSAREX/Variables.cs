namespace GalvaVan.GALSAREX
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// A class that declares static variable identifiers.
    /// </summary>
    [GeneratedCode("UaModeler", "1.6.3")]
	public static class Variables
    {
        /// <summary>
        /// The identifier for the NamespaceUri Variable.
        /// </summary>
        public const uint Namespaces_http___GalvaVan_de_S7A__NamespaceUri = 6007;

        /// <summary>
        /// The identifier for the NamespaceVersion Variable.
        /// </summary>
        public const uint Namespaces_http___GalvaVan_de_S7A__NamespaceVersion = 6008;

        /// <summary>
        /// The identifier for the NamespacePublicationDate Variable.
        /// </summary>
        public const uint Namespaces_http___GalvaVan_de_S7A__NamespacePublicationDate = 6006;

        /// <summary>
        /// The identifier for the IsNamespaceSubset Variable.
        /// </summary>
        public const uint Namespaces_http___GalvaVan_de_S7A__IsNamespaceSubset = 6005;

        /// <summary>
        /// The identifier for the StaticNodeIdTypes Variable.
        /// </summary>
        public const uint Namespaces_http___GalvaVan_de_S7A__StaticNodeIdTypes = 6009;

        /// <summary>
        /// The identifier for the StaticNumericNodeIdRange Variable.
        /// </summary>
        public const uint Namespaces_http___GalvaVan_de_S7A__StaticNumericNodeIdRange = 6010;

        /// <summary>
        /// The identifier for the StaticStringNodeIdPattern Variable.
        /// </summary>
        public const uint Namespaces_http___GalvaVan_de_S7A__StaticStringNodeIdPattern = 6011;

        /// <summary>
        /// The identifier for the GetPropertyData_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_GetPropertyData_InputArguments = 6001;

        /// <summary>
        /// The identifier for the GetPropertyData_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_GetPropertyData_OutputArguments = 6012;

        /// <summary>
        /// The identifier for the SaveConfiguration_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_SaveConfiguration_InputArguments = 6024;

        /// <summary>
        /// The identifier for the SaveConfiguration_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_SaveConfiguration_OutputArguments = 6023;

        /// <summary>
        /// The identifier for the SetPropertyData_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_SetPropertyData_InputArguments = 6020;

        /// <summary>
        /// The identifier for the SetPropertyData_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_SetPropertyData_OutputArguments = 6021;

        /// <summary>
        /// The identifier for the CreateCertificate_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_CreateCertificate_OutputArguments = 6022;

        /// <summary>
        /// The identifier for the GetCurrentCertificate_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_GetCurrentCertificate_OutputArguments = 6026;

        /// <summary>
        /// The identifier for the RestartServer_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_RestartServer_OutputArguments = 6025;

        /// <summary>
        /// The identifier for the RegisterServerAtGDS_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_RegisterServerAtGDS_InputArguments = 6028;

        /// <summary>
        /// The identifier for the RegisterServerAtGDS_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_RegisterServerAtGDS_OutputArguments = 6027;

        /// <summary>
        /// The identifier for the StartCertificateRequestAtGDS_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_StartCertificateRequestAtGDS_OutputArguments = 6032;

        /// <summary>
        /// The identifier for the FinishCertificateRequestAtGDS_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_FinishCertificateRequestAtGDS_OutputArguments = 6033;

        /// <summary>
        /// The identifier for the UpdateTrustListFromGDS_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_UpdateTrustListFromGDS_InputArguments = 6030;

        /// <summary>
        /// The identifier for the UpdateTrustListFromGDS_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_UpdateTrustListFromGDS_OutputArguments = 6029;

        /// <summary>
        /// The identifier for the UpdateTrustListAtLDS_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_UpdateTrustListAtLDS_OutputArguments = 6031;

        /// <summary>
        /// The identifier for the FindGDServers_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_FindGDServers_InputArguments = 6034;

        /// <summary>
        /// The identifier for the FindGDServers_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_FindGDServers_OutputArguments = 6035;

        /// <summary>
        /// The identifier for the GetGDSEndpointUrls_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_GetGDSEndpointUrls_InputArguments = 6036;

        /// <summary>
        /// The identifier for the GetGDSEndpointUrls_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_GetGDSEndpointUrls_OutputArguments = 6037;

        /// <summary>
        /// The identifier for the WriteQueue_TotalWriteRequests Variable.
        /// </summary>
        public const uint IcsServerType_WriteQueue_TotalWriteRequests = 6046;

        /// <summary>
        /// The identifier for the WriteQueue_WriteQueuePoolCurr Variable.
        /// </summary>
        public const uint IcsServerType_WriteQueue_WriteQueuePoolCurr = 6047;

        /// <summary>
        /// The identifier for the WriteQueue_WriteQueuePoolLow Variable.
        /// </summary>
        public const uint IcsServerType_WriteQueue_WriteQueuePoolLow = 6048;

        /// <summary>
        /// The identifier for the WriteQueue_WriteQueueQueueNumCurr Variable.
        /// </summary>
        public const uint IcsServerType_WriteQueue_WriteQueueQueueNumCurr = 6049;

        /// <summary>
        /// The identifier for the WriteQueue_WriteQueueQueueNumHigh Variable.
        /// </summary>
        public const uint IcsServerType_WriteQueue_WriteQueueQueueNumHigh = 6050;

        /// <summary>
        /// The identifier for the CommunicationTotals_Errors Variable.
        /// </summary>
        public const uint IcsServerType_CommunicationTotals_Errors = 6060;

        /// <summary>
        /// The identifier for the CommunicationTotals_RW_Responses Variable.
        /// </summary>
        public const uint IcsServerType_CommunicationTotals_RW_Responses = 6061;

        /// <summary>
        /// The identifier for the CommunicationTotals_Retries Variable.
        /// </summary>
        public const uint IcsServerType_CommunicationTotals_Retries = 6062;

        /// <summary>
        /// The identifier for the CommunicationTotals_Timeouts Variable.
        /// </summary>
        public const uint IcsServerType_CommunicationTotals_Timeouts = 6063;

        /// <summary>
        /// The identifier for the CommunicationTotals_RW_Requests Variable.
        /// </summary>
        public const uint IcsServerType_CommunicationTotals_RW_Requests = 6064;

        /// <summary>
        /// The identifier for the CommunicationTotals_Unsolicited Variable.
        /// </summary>
        public const uint IcsServerType_CommunicationTotals_Unsolicited = 6065;

        /// <summary>
        /// The identifier for the Performance_BytesPerSecond Variable.
        /// </summary>
        public const uint IcsServerType_Performance_BytesPerSecond = 6083;

        /// <summary>
        /// The identifier for the Performance_DemandedBytes Variable.
        /// </summary>
        public const uint IcsServerType_Performance_DemandedBytes = 6086;

        /// <summary>
        /// The identifier for the ConfigurationLoaded Variable.
        /// </summary>
        public const uint IcsServerType_ConfigurationLoaded = 6087;

        /// <summary>
        /// The identifier for the ProgramPathAndName Variable.
        /// </summary>
        public const uint IcsServerType_ProgramPathAndName = 6089;

        /// <summary>
        /// The identifier for the GetCertsFromStore_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_GetCertsFromStore_InputArguments = 6106;

        /// <summary>
        /// The identifier for the GetCertsFromStore_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_GetCertsFromStore_OutputArguments = 6109;

        /// <summary>
        /// The identifier for the SaveCertificateToStore_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_SaveCertificateToStore_InputArguments = 6110;

        /// <summary>
        /// The identifier for the SaveCertificateToStore_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_SaveCertificateToStore_OutputArguments = 6111;

        /// <summary>
        /// The identifier for the ValidateCertificate_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_ValidateCertificate_InputArguments = 6104;

        /// <summary>
        /// The identifier for the ValidateCertificate_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_ValidateCertificate_OutputArguments = 6105;

        /// <summary>
        /// The identifier for the MoveCertificateFromTo_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_MoveCertificateFromTo_InputArguments = 6150;

        /// <summary>
        /// The identifier for the MoveCertificateFromTo_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_MoveCertificateFromTo_OutputArguments = 6152;

        /// <summary>
        /// The identifier for the RemoveCertificateFrom_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_RemoveCertificateFrom_InputArguments = 6153;

        /// <summary>
        /// The identifier for the RemoveCertificateFrom_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_RemoveCertificateFrom_OutputArguments = 6154;

        /// <summary>
        /// The identifier for the DrvRuntime Variable.
        /// </summary>
        public const uint IcsServerType_DrvRuntime = 6088;

        /// <summary>
        /// The identifier for the LicenseInformation Variable.
        /// </summary>
        public const uint IcsServerType_LicenseInformation = 6096;

        /// <summary>
        /// The identifier for the LicenseInformation_LicenseInfo Variable.
        /// </summary>
        public const uint IcsServerType_LicenseInformation_LicenseInfo = 6097;

        /// <summary>
        /// The identifier for the LicenseInformation_LicenseOptionsStr Variable.
        /// </summary>
        public const uint IcsServerType_LicenseInformation_LicenseOptionsStr = 6098;

        /// <summary>
        /// The identifier for the LicenseInformation_RuntimeModeStr Variable.
        /// </summary>
        public const uint IcsServerType_LicenseInformation_RuntimeModeStr = 6099;

        /// <summary>
        /// The identifier for the LicenseInformation_SerialNoStr Variable.
        /// </summary>
        public const uint IcsServerType_LicenseInformation_SerialNoStr = 6100;

        /// <summary>
        /// The identifier for the Performance_Overruns Variable.
        /// </summary>
        public const uint IcsServerType_Performance_Overruns = 6188;

        /// <summary>
        /// The identifier for the ConfigurationTotals Variable.
        /// </summary>
        public const uint IcsServerType_ConfigurationTotals = 6169;

        /// <summary>
        /// The identifier for the Performance_TelegramsPerSecond Variable.
        /// </summary>
        public const uint IcsServerType_Performance_TelegramsPerSecond = 6173;

        /// <summary>
        /// The identifier for the Performance_PendingWriteRequestsHighest Variable.
        /// </summary>
        public const uint IcsServerType_Performance_PendingWriteRequestsHighest = 6177;

        /// <summary>
        /// The identifier for the ConfigurationTotals_NumberOfChannels Variable.
        /// </summary>
        public const uint IcsServerType_ConfigurationTotals_NumberOfChannels = 6222;

        /// <summary>
        /// The identifier for the ConfigurationTotals_NumberOfDevices Variable.
        /// </summary>
        public const uint IcsServerType_ConfigurationTotals_NumberOfDevices = 6223;

        /// <summary>
        /// The identifier for the ConfigurationTotals_NumberOfDataBlocks Variable.
        /// </summary>
        public const uint IcsServerType_ConfigurationTotals_NumberOfDataBlocks = 6224;

        /// <summary>
        /// The identifier for the ConfigurationTotals_TotalDataBytes Variable.
        /// </summary>
        public const uint IcsServerType_ConfigurationTotals_TotalDataBytes = 6225;

        /// <summary>
        /// The identifier for the Performance Variable.
        /// </summary>
        public const uint IcsServerType_Performance = 6078;

        /// <summary>
        /// The identifier for the CommunicationTotals Variable.
        /// </summary>
        public const uint IcsServerType_CommunicationTotals = 6053;

        /// <summary>
        /// The identifier for the WriteQueue Variable.
        /// </summary>
        public const uint IcsServerType_WriteQueue = 6040;

        /// <summary>
        /// The identifier for the Performance_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsServerType_Performance_PendingWriteRequests = 6308;

        /// <summary>
        /// The identifier for the TestEndpoint_InputArguments Variable.
        /// </summary>
        public const uint IcsServerType_TestEndpoint_InputArguments = 6206;

        /// <summary>
        /// The identifier for the TestEndpoint_OutputArguments Variable.
        /// </summary>
        public const uint IcsServerType_TestEndpoint_OutputArguments = 6207;

        /// <summary>
        /// The identifier for the GALSAREX_BinarySchema Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema = 6013;

        /// <summary>
        /// The identifier for the GALSAREX_BinarySchema_NamespaceUri Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_NamespaceUri = 6014;

        /// <summary>
        /// The identifier for the IcsDrvPropValueDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvPropValueDataType = 6017;

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvWriteQueueSummaryDataType = 6038;

        /// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvConfigurationSummaryDataType = 6174;

        /// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvLicenseInformationSummaryDataType = 6090;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvPerformanceSummaryDataType = 6076;

        /// <summary>
        /// The identifier for the IcsDrvSymbPerformanceSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvSymbPerformanceSummaryDataType = 6081;

        /// <summary>
        /// The identifier for the IcsDrvPhysPerformanceSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvPhysPerformanceSummaryDataType = 6137;

        /// <summary>
        /// The identifier for the IcsDevConfigurationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevConfigurationSummaryDataType = 6293;

        /// <summary>
        /// The identifier for the IcsChnConfigurationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsChnConfigurationSummaryDataType = 6068;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevPgPcSettingsDataType = 6292;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS7TcpBackupSettingsDataType = 6265;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS7TcpPrimarySettingsDataType = 6236;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsSymbolPhysAddressNumericDataType = 6101;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsSymbolPhysAddressBooleanDataType = 6117;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsSymbolPhysAddressStringDataType = 6127;

        /// <summary>
        /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsSymbolPropertiesBooleanScalarDataType2 = 6107;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevMpiPbCifSettingsDataType = 6424;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS7TcpSubNetDataType = 6371;

        /// <summary>
        /// The identifier for the IcsDevConnectionErrorDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevConnectionErrorDataType = 6318;

        /// <summary>
        /// The identifier for the IcsDevRedundancyDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevRedundancyDataType = 6327;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS7TiaPrimarySettingsDataType = 6335;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS7TiaBackupSettingsDataType = 6354;

        /// <summary>
        /// The identifier for the IcsDevS7TcpAlarmSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS7TcpAlarmSettingsDataType = 6447;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressNumericDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsSymbolTiaAddressNumericDataType = 6464;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressBooleanDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsSymbolTiaAddressBooleanDataType = 6114;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressStringDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsSymbolTiaAddressStringDataType = 6470;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS5TcpPrimaryOrBackupSettingsDataType = 6554;

        /// <summary>
        /// The identifier for the IcsDevS7Tcp400HDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDevS7Tcp400HDataType = 6407;

        /// <summary>
        /// The identifier for the IcsDBLoggingPhysTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDBLoggingPhysTiaCommonDataType = 6548;

        /// <summary>
        /// The identifier for the IcsDBStatusDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDBStatusDataType = 6630;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDrvTotalsSummaryDataType = 6051;

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDBOthersPhysTiaCommonDataType = 6534;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsPerformanceSummaryPhysCommonDataType = 6608;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsPerformanceSummaryPhysS7TcpCommonDataType = 6613;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsPerformanceSummaryPhysS7TcpDataBlockDataType = 6617;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaChannelDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsPerformanceSummaryTiaChannelDataType = 6510;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsPerformanceSummaryTiaDataBlockDataType = 6514;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsPerformanceSummaryTiaDeviceDataType = 6504;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsPerformanceSummaryTiaCommonDataType = 6497;

        /// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_BinarySchema_IcsDBPollingPhysTiaCommonDataType = 6524;

        /// <summary>
        /// The identifier for the GALSAREX_XmlSchema Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema = 6015;

        /// <summary>
        /// The identifier for the GALSAREX_XmlSchema_NamespaceUri Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_NamespaceUri = 6016;

        /// <summary>
        /// The identifier for the IcsChnConfigurationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsChnConfigurationSummaryDataType = 6069;

        /// <summary>
        /// The identifier for the IcsDBLoggingPhysTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDBLoggingPhysTiaCommonDataType = 6549;

        /// <summary>
        /// The identifier for the IcsDBStatusDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDBStatusDataType = 6631;

        /// <summary>
        /// The identifier for the IcsDevConfigurationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevConfigurationSummaryDataType = 6294;

        /// <summary>
        /// The identifier for the IcsDevConnectionErrorDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevConnectionErrorDataType = 6319;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevMpiPbCifSettingsDataType = 6425;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevPgPcSettingsDataType = 6400;

        /// <summary>
        /// The identifier for the IcsDevRedundancyDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevRedundancyDataType = 6328;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS5TcpPrimaryOrBackupSettingsDataType = 6555;

        /// <summary>
        /// The identifier for the IcsDevS7Tcp400HDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS7Tcp400HDataType = 6408;

        /// <summary>
        /// The identifier for the IcsDevS7TcpAlarmSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS7TcpAlarmSettingsDataType = 6448;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS7TcpBackupSettingsDataType = 6266;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS7TcpPrimarySettingsDataType = 6237;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS7TcpSubNetDataType = 6372;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS7TiaBackupSettingsDataType = 6355;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDevS7TiaPrimarySettingsDataType = 6336;

        /// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvConfigurationSummaryDataType = 6175;

        /// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvLicenseInformationSummaryDataType = 6091;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvPerformanceSummaryDataType = 6077;

        /// <summary>
        /// The identifier for the IcsDrvPhysPerformanceSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvPhysPerformanceSummaryDataType = 6488;

        /// <summary>
        /// The identifier for the IcsDrvPropValueDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvPropValueDataType = 6018;

        /// <summary>
        /// The identifier for the IcsDrvSymbPerformanceSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvSymbPerformanceSummaryDataType = 6172;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvTotalsSummaryDataType = 6052;

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDrvWriteQueueSummaryDataType = 6039;

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDBOthersPhysTiaCommonDataType = 6535;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsPerformanceSummaryPhysCommonDataType = 6609;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsPerformanceSummaryPhysS7TcpCommonDataType = 6614;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsPerformanceSummaryPhysS7TcpDataBlockDataType = 6618;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaChannelDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsPerformanceSummaryTiaChannelDataType = 6511;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsPerformanceSummaryTiaDataBlockDataType = 6515;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsPerformanceSummaryTiaDeviceDataType = 6505;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsPerformanceSummaryTiaCommonDataType = 6498;

        /// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsDBPollingPhysTiaCommonDataType = 6525;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsSymbolPhysAddressBooleanDataType = 6118;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsSymbolPhysAddressNumericDataType = 6102;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsSymbolPhysAddressStringDataType = 6128;

        /// <summary>
        /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType2 Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsSymbolPropertiesBooleanScalarDataType2 = 6108;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressStringDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsSymbolTiaAddressStringDataType = 6471;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressBooleanDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsSymbolTiaAddressBooleanDataType = 6123;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressNumericDataType Variable.
        /// </summary>
        public const uint GALSAREX_XmlSchema_IcsSymbolTiaAddressNumericDataType = 6465;

        /// <summary>
        /// The identifier for the IcsEnumBlockWriteMode_EnumStrings Variable.
        /// </summary>
        public const uint IcsEnumBlockWriteMode_EnumStrings = 6547;

        /// <summary>
        /// The identifier for the IcsEnumDataTypesPhysS7_EnumValues Variable.
        /// </summary>
        public const uint IcsEnumDataTypesPhysS7_EnumValues = 6629;

        /// <summary>
        /// The identifier for the IcsEnumDBLogging_EnumStrings Variable.
        /// </summary>
        public const uint IcsEnumDBLogging_EnumStrings = 6553;

        /// <summary>
        /// The identifier for the IcsEnumMemAreasPhys_EnumValues Variable.
        /// </summary>
        public const uint IcsEnumMemAreasPhys_EnumValues = 6589;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupSettings Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupSettings = 6416;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_PrimarySettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_PrimarySettings = 6433;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupSettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupSettings = 6440;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupDeviceEnabled Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupDeviceEnabled = 6432;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupSettings_DelayTIme Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupSettings_DelayTIme = 6441;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupSettings_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupSettings_MPIPBAddress = 6442;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupSettings_Rack Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupSettings_Rack = 6443;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupSettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupSettings_Retries = 6444;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupSettings_Slot Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupSettings_Slot = 6445;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_BackupSettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_BackupSettings_Timeout = 6446;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_PrimarySettings_DelayTIme Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_PrimarySettings_DelayTIme = 6434;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_PrimarySettings_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_PrimarySettings_MPIPBAddress = 6435;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_PrimarySettings_Rack Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_PrimarySettings_Rack = 6436;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_PrimarySettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_PrimarySettings_Retries = 6437;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_PrimarySettings_Slot Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_PrimarySettings_Slot = 6438;

        /// <summary>
        /// The identifier for the IcsDeviceTypeMpiPbCif_PrimarySettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeMpiPbCif_PrimarySettings_Timeout = 6439;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupDeviceEnable Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupDeviceEnable = 6423;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupSettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupSettings_DelayTime = 6417;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupSettings_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupSettings_MPIPBAddress = 6418;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupSettings_Rack Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupSettings_Rack = 6419;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupSettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupSettings_Retries = 6420;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupSettings_Slot Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupSettings_Slot = 6421;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_BackupSettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_BackupSettings_Timeout = 6422;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_PrimarySettings Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_PrimarySettings = 6404;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_PrimarySettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_PrimarySettings_DelayTime = 6415;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_PrimarySettings_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_PrimarySettings_MPIPBAddress = 6405;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_PrimarySettings_Rack Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_PrimarySettings_Rack = 6406;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_PrimarySettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_PrimarySettings_Retries = 6414;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_PrimarySettings_Slot Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_PrimarySettings_Slot = 6409;

        /// <summary>
        /// The identifier for the IcsDeviceTypePgPc_PrimarySettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypePgPc_PrimarySettings_Timeout = 6413;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupDeviceEnable Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupDeviceEnable = 6573;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings = 6574;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_DelayTime = 6575;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_DestinationIPAddress = 6576;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_LocalReadTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_LocalReadTSAP = 6577;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_LocalWriteTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_LocalWriteTSAP = 6578;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_RemoteReadTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_RemoteReadTSAP = 6579;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_RemoteWriteTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_RemoteWriteTSAP = 6580;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_Retries = 6581;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_BackupSettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_BackupSettings_Timeout = 6582;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings = 6564;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_DelayTime = 6565;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_DestinationIPAddress = 6566;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_LocalReadTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_LocalReadTSAP = 6567;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_LocalWriteTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_LocalWriteTSAP = 6568;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_RemoteReadTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_RemoteReadTSAP = 6569;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_RemoteWriteTSAP Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_RemoteWriteTSAP = 6570;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_Retries = 6571;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS5Tcp_PrimarySettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeS5Tcp_PrimarySettings_Timeout = 6572;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupDeviceEnable Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupDeviceEnable = 6268;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings = 6267;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_AutoSwitchBackToPrimary = 6277;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_ConnectionResouce Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_ConnectionResouce = 6281;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_DelayTime = 6282;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_DestinationIPAddress = 6283;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_Rack Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_Rack = 6284;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_Retries = 6285;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_Slot Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_Slot = 6286;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_SourceIPAddress = 6287;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_TCPPortNumber = 6288;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_BackupSettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_BackupSettings_Timeout = 6289;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings = 6238;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_ConnectionResource Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_ConnectionResource = 6252;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_DelayTime = 6264;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_DestinationIPAddress = 6245;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_PLCType Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_PLCType = 6248;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_Rack Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_Rack = 6249;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_Retries = 6263;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_Slot Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_Slot = 6250;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SourceIPAddress = 6246;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SubNet Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SubNet = 6378;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_ConnectionType Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_ConnectionType = 6392;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_ID Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_ID = 6379;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_MPIPBAddress = 6389;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_Rack Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_Rack = 6385;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_Slot Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_Slot = 6386;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_Type Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SubNet_Type = 6380;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SyncInterval Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SyncInterval = 6256;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SyncPLCTimeEnabled Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SyncPLCTimeEnabled = 6261;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_SyncStartTime Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_SyncStartTime = 6255;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_TCPPortNumber = 6247;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tcp_PrimarySettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tcp_PrimarySettings_Timeout = 6262;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupDeviceEnable Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupDeviceEnable = 6334;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings = 6363;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings_AutoSwitchBackToPrimary = 6364;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings_DelayTime = 6365;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings_DestinationIPAddress = 6366;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings_Retries = 6367;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings_SourceIPAddress = 6368;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings_TCPPortNumber = 6369;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_BackupSettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_BackupSettings_Timeout = 6370;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings = 6337;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_DelayTime Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_DelayTime = 6353;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_DestinationIPAddress = 6346;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_Retries Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_Retries = 6352;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_SourceIPAddress = 6347;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_SymbolFilterExpression Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_SymbolFilterExpression = 6350;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_TCPPortNumber = 6348;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_TIAPLCName Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_TIAPLCName = 6349;

        /// <summary>
        /// The identifier for the IcsDeviceTypeS7Tia_PrimarySettings_Timeout Variable.
        /// </summary>
        public const uint IcsDeviceTypeS7Tia_PrimarySettings_Timeout = 6351;

        /// <summary>
        /// The identifier for the IcsDeviceType_CommunicationTotals Variable.
        /// </summary>
        public const uint IcsDeviceType_CommunicationTotals = 6300;

        /// <summary>
        /// The identifier for the IcsDeviceType_CommunicationTotals_Errors Variable.
        /// </summary>
        public const uint IcsDeviceType_CommunicationTotals_Errors = 6301;

        /// <summary>
        /// The identifier for the IcsDeviceType_CommunicationTotals_Retries Variable.
        /// </summary>
        public const uint IcsDeviceType_CommunicationTotals_Retries = 6302;

        /// <summary>
        /// The identifier for the IcsDeviceType_CommunicationTotals_RW_Requests Variable.
        /// </summary>
        public const uint IcsDeviceType_CommunicationTotals_RW_Requests = 6303;

        /// <summary>
        /// The identifier for the IcsDeviceType_CommunicationTotals_RW_Responses Variable.
        /// </summary>
        public const uint IcsDeviceType_CommunicationTotals_RW_Responses = 6304;

        /// <summary>
        /// The identifier for the IcsDeviceType_CommunicationTotals_Timeouts Variable.
        /// </summary>
        public const uint IcsDeviceType_CommunicationTotals_Timeouts = 6305;

        /// <summary>
        /// The identifier for the IcsDeviceType_CommunicationTotals_Unsolicited Variable.
        /// </summary>
        public const uint IcsDeviceType_CommunicationTotals_Unsolicited = 6306;

        /// <summary>
        /// The identifier for the IcsDeviceType_ConfigurationTotals Variable.
        /// </summary>
        public const uint IcsDeviceType_ConfigurationTotals = 6297;

        /// <summary>
        /// The identifier for the IcsDeviceType_ConfigurationTotals_NumberOfDataBlocks Variable.
        /// </summary>
        public const uint IcsDeviceType_ConfigurationTotals_NumberOfDataBlocks = 6298;

        /// <summary>
        /// The identifier for the IcsDeviceType_ConfigurationTotals_TotalDataBytes Variable.
        /// </summary>
        public const uint IcsDeviceType_ConfigurationTotals_TotalDataBytes = 6299;

        /// <summary>
        /// The identifier for the IcsDeviceType_ConnectionErrorInfo Variable.
        /// </summary>
        public const uint IcsDeviceType_ConnectionErrorInfo = 6323;

        /// <summary>
        /// The identifier for the IcsDeviceType_ConnectionErrorInfo_ErrorClass Variable.
        /// </summary>
        public const uint IcsDeviceType_ConnectionErrorInfo_ErrorClass = 6324;

        /// <summary>
        /// The identifier for the IcsDeviceType_ConnectionErrorInfo_ErrorCode Variable.
        /// </summary>
        public const uint IcsDeviceType_ConnectionErrorInfo_ErrorCode = 6325;

        /// <summary>
        /// The identifier for the IcsDeviceType_ConnectionErrorInfo_ErrorText Variable.
        /// </summary>
        public const uint IcsDeviceType_ConnectionErrorInfo_ErrorText = 6326;

        /// <summary>
        /// The identifier for the IcsDeviceType_Description Variable.
        /// </summary>
        public const uint IcsDeviceType_Description = 6234;

        /// <summary>
        /// The identifier for the IcsDeviceType_Enabled Variable.
        /// </summary>
        public const uint IcsDeviceType_Enabled = 6235;

        /// <summary>
        /// The identifier for the IcsDeviceType_Performance Variable.
        /// </summary>
        public const uint IcsDeviceType_Performance = 6310;

        /// <summary>
        /// The identifier for the IcsDeviceType_Performance_BytesPerSecond Variable.
        /// </summary>
        public const uint IcsDeviceType_Performance_BytesPerSecond = 6311;

        /// <summary>
        /// The identifier for the IcsDeviceType_Performance_DemandedBytes Variable.
        /// </summary>
        public const uint IcsDeviceType_Performance_DemandedBytes = 6312;

        /// <summary>
        /// The identifier for the IcsDeviceType_Performance_Overruns Variable.
        /// </summary>
        public const uint IcsDeviceType_Performance_Overruns = 6314;

        /// <summary>
        /// The identifier for the IcsDeviceType_Performance_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsDeviceType_Performance_PendingWriteRequests = 6315;

        /// <summary>
        /// The identifier for the IcsDeviceType_Performance_PendingWriteRequestsHighest Variable.
        /// </summary>
        public const uint IcsDeviceType_Performance_PendingWriteRequestsHighest = 6316;

        /// <summary>
        /// The identifier for the IcsDeviceType_Performance_TelegramsPerSecond Variable.
        /// </summary>
        public const uint IcsDeviceType_Performance_TelegramsPerSecond = 6317;

        /// <summary>
        /// The identifier for the IcsDeviceType_Redundancy Variable.
        /// </summary>
        public const uint IcsDeviceType_Redundancy = 6331;

        /// <summary>
        /// The identifier for the IcsDeviceType_Redundancy_DeviceInUse Variable.
        /// </summary>
        public const uint IcsDeviceType_Redundancy_DeviceInUse = 6332;

        /// <summary>
        /// The identifier for the IcsDeviceType_Redundancy_SwitchedDueToCommError Variable.
        /// </summary>
        public const uint IcsDeviceType_Redundancy_SwitchedDueToCommError = 6333;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationTotals Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationTotals = 6166;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationTotals_Errors Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationTotals_Errors = 6066;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationTotals_Retries Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationTotals_Retries = 6167;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationTotals_RW_Requests Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationTotals_RW_Requests = 6170;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationTotals_RW_Responses Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationTotals_RW_Responses = 6067;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationTotals_Timeouts Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationTotals_Timeouts = 6168;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationTotals_Unsolicited Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationTotals_Unsolicited = 6171;

        /// <summary>
        /// The identifier for the IcsChannelType_CommunicationWay Variable.
        /// </summary>
        public const uint IcsChannelType_CommunicationWay = 6163;

        /// <summary>
        /// The identifier for the IcsChannelType_ConfigurationTotals Variable.
        /// </summary>
        public const uint IcsChannelType_ConfigurationTotals = 6070;

        /// <summary>
        /// The identifier for the IcsChannelType_ConfigurationTotals_NumberOfDataBlocks Variable.
        /// </summary>
        public const uint IcsChannelType_ConfigurationTotals_NumberOfDataBlocks = 6075;

        /// <summary>
        /// The identifier for the IcsChannelType_ConfigurationTotals_NumberOfDevices Variable.
        /// </summary>
        public const uint IcsChannelType_ConfigurationTotals_NumberOfDevices = 6074;

        /// <summary>
        /// The identifier for the IcsChannelType_ConfigurationTotals_TotalDataBytes Variable.
        /// </summary>
        public const uint IcsChannelType_ConfigurationTotals_TotalDataBytes = 6160;

        /// <summary>
        /// The identifier for the IcsChannelType_Description Variable.
        /// </summary>
        public const uint IcsChannelType_Description = 6161;

        /// <summary>
        /// The identifier for the IcsChannelType_Enabled Variable.
        /// </summary>
        public const uint IcsChannelType_Enabled = 6162;

        /// <summary>
        /// The identifier for the IcsChannelTypeMpiPbCif_Board Variable.
        /// </summary>
        public const uint IcsChannelTypeMpiPbCif_Board = 6228;

        /// <summary>
        /// The identifier for the IcsChannelTypeMpiPbCif_ConnectionType Variable.
        /// </summary>
        public const uint IcsChannelTypeMpiPbCif_ConnectionType = 6226;

        /// <summary>
        /// The identifier for the IcsChannelTypeMpiPbCif_ConnectTimeout Variable.
        /// </summary>
        public const uint IcsChannelTypeMpiPbCif_ConnectTimeout = 6227;

        /// <summary>
        /// The identifier for the IcsChannelTypePgPc_AccessPoint Variable.
        /// </summary>
        public const uint IcsChannelTypePgPc_AccessPoint = 6196;

        /// <summary>
        /// The identifier for the IcsChannelTypePgPc_ConnectionType Variable.
        /// </summary>
        public const uint IcsChannelTypePgPc_ConnectionType = 6195;

        /// <summary>
        /// The identifier for the IcsChannelTypePgPc_ConnectTimeout Variable.
        /// </summary>
        public const uint IcsChannelTypePgPc_ConnectTimeout = 6194;

        /// <summary>
        /// The identifier for the IcsChannelTypeS5Tcp_ConnectTimeout Variable.
        /// </summary>
        public const uint IcsChannelTypeS5Tcp_ConnectTimeout = 6229;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tcp_ConnectionType Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tcp_ConnectionType = 6192;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tcp_ConnectTimeout Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tcp_ConnectTimeout = 6191;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tcp_FragmentedPollingOnDemand Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tcp_FragmentedPollingOnDemand = 6193;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7TcpAlarm_AlarmIdFormat Variable.
        /// </summary>
        public const uint IcsChannelTypeS7TcpAlarm_AlarmIdFormat = 6230;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7TcpAlarm_ConnectionType Variable.
        /// </summary>
        public const uint IcsChannelTypeS7TcpAlarm_ConnectionType = 6232;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7TcpAlarm_ConnectTimeout Variable.
        /// </summary>
        public const uint IcsChannelTypeS7TcpAlarm_ConnectTimeout = 6231;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tia_ConnectionType Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tia_ConnectionType = 6084;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tia_ConnectTimeout Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tia_ConnectTimeout = 6176;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tia_ProjectFilePath Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tia_ProjectFilePath = 6189;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tia_ProjectTimestampCurrent Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tia_ProjectTimestampCurrent = 6187;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tia_ProjectTimestampSaved Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tia_ProjectTimestampSaved = 6185;

        /// <summary>
        /// The identifier for the IcsChannelTypeS7Tia_SymbolSource Variable.
        /// </summary>
        public const uint IcsChannelTypeS7Tia_SymbolSource = 6182;

        /// <summary>
        /// The identifier for the IcsChannelTypeSimo_ConnectTimeout Variable.
        /// </summary>
        public const uint IcsChannelTypeSimo_ConnectTimeout = 6233;

        /// <summary>
        /// The identifier for the IcsChannelType_IOAddressSyntax Variable.
        /// </summary>
        public const uint IcsChannelType_IOAddressSyntax = 6164;

        /// <summary>
        /// The identifier for the IcsChannelType_Performance Variable.
        /// </summary>
        public const uint IcsChannelType_Performance = 6178;

        /// <summary>
        /// The identifier for the IcsChannelType_Performance_BytesPerSecond Variable.
        /// </summary>
        public const uint IcsChannelType_Performance_BytesPerSecond = 6179;

        /// <summary>
        /// The identifier for the IcsChannelType_Performance_DemandedBytes Variable.
        /// </summary>
        public const uint IcsChannelType_Performance_DemandedBytes = 6180;

        /// <summary>
        /// The identifier for the IcsChannelType_Performance_Overruns Variable.
        /// </summary>
        public const uint IcsChannelType_Performance_Overruns = 6190;

        /// <summary>
        /// The identifier for the IcsChannelType_Performance_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsChannelType_Performance_PendingWriteRequests = 6309;

        /// <summary>
        /// The identifier for the IcsChannelType_Performance_PendingWriteRequestsHighest Variable.
        /// </summary>
        public const uint IcsChannelType_Performance_PendingWriteRequestsHighest = 6183;

        /// <summary>
        /// The identifier for the IcsChannelType_Performance_TelegramsPerSecond Variable.
        /// </summary>
        public const uint IcsChannelType_Performance_TelegramsPerSecond = 6184;

        /// <summary>
        /// The identifier for the IcsChannelType_RegisterOffsetType Variable.
        /// </summary>
        public const uint IcsChannelType_RegisterOffsetType = 6165;

        /// <summary>
        /// The identifier for the IcsDataBlockType_Description Variable.
        /// </summary>
        public const uint IcsDataBlockType_Description = 6456;

        /// <summary>
        /// The identifier for the IcsDataBlockType_Enabled Variable.
        /// </summary>
        public const uint IcsDataBlockType_Enabled = 6457;

        /// <summary>
        /// The identifier for the IcsDataBlockType_Simulated Variable.
        /// </summary>
        public const uint IcsDataBlockType_Simulated = 6646;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_DataType Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_DataType = 6588;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_DBNo Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_DBNo = 6584;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_EndIndex Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_EndIndex = 6586;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Length Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Length = 6587;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Logging Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Logging = 6594;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Logging_Log Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Logging_Log = 6595;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_MemoryArea Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_MemoryArea = 6647;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Others Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Others = 6596;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Others_BlockWriteMode Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Others_BlockWriteMode = 6597;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Others_DeadBand Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Others_DeadBand = 6598;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Others_DisableOutput Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Others_DisableOutput = 6599;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Others_LatchData Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Others_LatchData = 6600;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Others_SuppressCOMMAlarms Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Others_SuppressCOMMAlarms = 6601;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance = 6602;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_DemandedBytes Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_DemandedBytes = 6624;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_DemandedFragments Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_DemandedFragments = 6625;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_Overruns Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_Overruns = 6626;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_PendingWriteRequests = 6627;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_PendingWriteRequestsMax Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_PendingWriteRequestsMax = 6628;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_PollTimeActual Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_PollTimeActual = 6603;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_PollTimeSet Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_PollTimeSet = 6604;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_Runtime Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_Runtime = 6605;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_RuntimeMax Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_RuntimeMax = 6606;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Performance_ScansPerSecond Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Performance_ScansPerSecond = 6607;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Polling Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Polling = 6590;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Polling_AccessTime Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Polling_AccessTime = 6591;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Polling_PrimaryRate Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Polling_PrimaryRate = 6592;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Polling_SecondaryRate Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Polling_SecondaryRate = 6593;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_StartIndex Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_StartIndex = 6585;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Status Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Status = 6636;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Status_DataQuality Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Status_DataQuality = 6640;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Status_LastErrorClass Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Status_LastErrorClass = 6637;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Status_LastErrorCode Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Status_LastErrorCode = 6638;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhys_Status_LastErrorText Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhys_Status_LastErrorText = 6639;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhysAlarm_AlarmIDUpperWord Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhysAlarm_AlarmIDUpperWord = 6583;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhysAlarm_EndAlarmID Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhysAlarm_EndAlarmID = 6649;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhysAlarm_NoOfAlarms Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhysAlarm_NoOfAlarms = 6650;

        /// <summary>
        /// The identifier for the IcsDataBlockTypePhysAlarm_StartAlarmID Variable.
        /// </summary>
        public const uint IcsDataBlockTypePhysAlarm_StartAlarmID = 6648;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Logging Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Logging = 6551;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Logging_Log Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Logging_Log = 6552;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Others Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Others = 6541;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Others_BlockWriteMode Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Others_BlockWriteMode = 6542;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Others_DeadBand Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Others_DeadBand = 6543;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Others_DisableOutput Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Others_DisableOutput = 6544;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Others_LatchData Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Others_LatchData = 6545;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Others_SuppressCOMMAlarms Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Others_SuppressCOMMAlarms = 6546;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance = 6181;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_DemandedBytes Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_DemandedBytes = 6495;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_DemandedSymbols Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_DemandedSymbols = 6496;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_Overruns Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_Overruns = 6521;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_PendingWriteRequests = 6522;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_PendingWriteRequestsMax Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_PendingWriteRequestsMax = 6523;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_PollTimeActual Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_PollTimeActual = 6490;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_PollTimeSet Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_PollTimeSet = 6491;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_Runtime Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_Runtime = 6492;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_RuntimeMax Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_RuntimeMax = 6493;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Performance_ScansPerSecond Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Performance_ScansPerSecond = 6494;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Polling Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Polling = 6530;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Polling_AccessTime Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Polling_AccessTime = 6531;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Polling_PrimaryRate Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Polling_PrimaryRate = 6532;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Polling_SecondaryRate Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Polling_SecondaryRate = 6533;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Status Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Status = 6641;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Status_DataQuality Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Status_DataQuality = 6645;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Status_LastErrorClass Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Status_LastErrorClass = 6642;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Status_LastErrorCode Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Status_LastErrorCode = 6643;

        /// <summary>
        /// The identifier for the IcsDataBlockTypeS7Tia_Status_LastErrorText Variable.
        /// </summary>
        public const uint IcsDataBlockTypeS7Tia_Status_LastErrorText = 6644;

        /// <summary>
        /// The identifier for the IcsDevS7TcpAlarmSettingsType_LogAlarms Variable.
        /// </summary>
        public const uint IcsDevS7TcpAlarmSettingsType_LogAlarms = 6451;

        /// <summary>
        /// The identifier for the IcsDevS7TcpAlarmSettingsType_TimestampOffset Variable.
        /// </summary>
        public const uint IcsDevS7TcpAlarmSettingsType_TimestampOffset = 6450;

        /// <summary>
        /// The identifier for the IcsDevS7TcpAlarmSettingsType_TimestampSource Variable.
        /// </summary>
        public const uint IcsDevS7TcpAlarmSettingsType_TimestampSource = 6449;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType_RW_Responses Variable.
        /// </summary>
        public const uint IcsDrvTotalsSummaryType_RW_Responses = 6055;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType_Errors Variable.
        /// </summary>
        public const uint IcsDrvTotalsSummaryType_Errors = 6054;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType_Retries Variable.
        /// </summary>
        public const uint IcsDrvTotalsSummaryType_Retries = 6056;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType_Timeouts Variable.
        /// </summary>
        public const uint IcsDrvTotalsSummaryType_Timeouts = 6057;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType_RW_Requests Variable.
        /// </summary>
        public const uint IcsDrvTotalsSummaryType_RW_Requests = 6058;

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType_Unsolicited Variable.
        /// </summary>
        public const uint IcsDrvTotalsSummaryType_Unsolicited = 6059;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType_Type Variable.
        /// </summary>
        public const uint IcsDevS7TcpSubNetType_Type = 6376;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType_ID Variable.
        /// </summary>
        public const uint IcsDevS7TcpSubNetType_ID = 6375;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType_ConnectionType Variable.
        /// </summary>
        public const uint IcsDevS7TcpSubNetType_ConnectionType = 6390;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType_Rack Variable.
        /// </summary>
        public const uint IcsDevS7TcpSubNetType_Rack = 6381;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType_Slot Variable.
        /// </summary>
        public const uint IcsDevS7TcpSubNetType_Slot = 6382;

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDevS7TcpSubNetType_MPIPBAddress = 6387;

        /// <summary>
        /// The identifier for the IcsDevConnectionErrorType_ErrorClass Variable.
        /// </summary>
        public const uint IcsDevConnectionErrorType_ErrorClass = 6320;

        /// <summary>
        /// The identifier for the IcsDevConnectionErrorType_ErrorCode Variable.
        /// </summary>
        public const uint IcsDevConnectionErrorType_ErrorCode = 6321;

        /// <summary>
        /// The identifier for the IcsDevConnectionErrorType_ErrorText Variable.
        /// </summary>
        public const uint IcsDevConnectionErrorType_ErrorText = 6322;

        /// <summary>
        /// The identifier for the IcsDevRedundancyType_DeviceInUse Variable.
        /// </summary>
        public const uint IcsDevRedundancyType_DeviceInUse = 6329;

        /// <summary>
        /// The identifier for the IcsDevRedundancyType_SwitchedDueToCommError Variable.
        /// </summary>
        public const uint IcsDevRedundancyType_SwitchedDueToCommError = 6330;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_SourceIPAddress = 6339;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_DestinationIPAddress = 6338;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_TCPPortNumber = 6340;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_TIAPLCName Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_TIAPLCName = 6341;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_SymbolFilterExpression Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_SymbolFilterExpression = 6342;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_Timeout Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_Timeout = 6343;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_Retries Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_Retries = 6344;

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType_DelayTime Variable.
        /// </summary>
        public const uint IcsDevS7TiaPrimarySettingsType_DelayTime = 6345;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TiaBackupSettingsType_SourceIPAddress = 6357;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TiaBackupSettingsType_DestinationIPAddress = 6356;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDevS7TiaBackupSettingsType_TCPPortNumber = 6358;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType_Timeout Variable.
        /// </summary>
        public const uint IcsDevS7TiaBackupSettingsType_Timeout = 6359;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType_Retries Variable.
        /// </summary>
        public const uint IcsDevS7TiaBackupSettingsType_Retries = 6360;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType_DelayTime Variable.
        /// </summary>
        public const uint IcsDevS7TiaBackupSettingsType_DelayTime = 6361;

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public const uint IcsDevS7TiaBackupSettingsType_AutoSwitchBackToPrimary = 6362;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericType_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressNumericType_MemArea = 6208;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericType_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressNumericType_DBNo = 6209;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericType_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressNumericType_Index = 6210;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericType_ArraySize Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressNumericType_ArraySize = 6211;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressNumericType_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressNumericType_ShMemOffset = 6466;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressNumericType_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressNumericType_DBLoadIndex = 6467;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressNumericType_ArraySize Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressNumericType_ArraySize = 6468;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanType_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressBooleanType_MemArea = 6119;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanType_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressBooleanType_DBNo = 6120;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanType_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressBooleanType_Index = 6121;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanType_BitNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressBooleanType_BitNo = 6122;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanType_ArraySize Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressBooleanType_ArraySize = 6203;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressBooleanType_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressBooleanType_ShMemOffset = 6124;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressBooleanType_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressBooleanType_DBLoadIndex = 6125;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressBooleanType_ArraySize Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressBooleanType_ArraySize = 6469;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringType_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressStringType_MemArea = 6129;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringType_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressStringType_DBNo = 6130;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringType_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressStringType_Index = 6131;

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringType_Length Variable.
        /// </summary>
        public const uint IcsSymbolPhysAddressStringType_Length = 6132;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressStringType_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressStringType_ShMemOffset = 6472;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressStringType_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressStringType_DBLoadIndex = 6473;

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressStringType_Length Variable.
        /// </summary>
        public const uint IcsSymbolTiaAddressStringType_Length = 6474;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_DeadbandRelative Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_DeadbandRelative = 6148;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_DeadbandAbsolute Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_DeadbandAbsolute = 6149;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_Mask Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_Mask = 6144;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_Shift Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_Shift = 6143;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_RawMax Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_RawMax = 6142;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_RawMin Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_RawMin = 6141;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_Name Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_Name = 6113;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_Description Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_Description = 6116;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_EGUmin Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_EGUmin = 6139;

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType_EGUmax Variable.
        /// </summary>
        public const uint IcsSymbolSignalCondType_EGUmax = 6140;

        /// <summary>
        /// The identifier for the IcsSymbolStringType_Value Variable.
        /// </summary>
        public const uint IcsSymbolStringType_Value = 6138;

        /// <summary>
        /// The identifier for the IcsSymbolStringType_StringOption Variable.
        /// </summary>
        public const uint IcsSymbolStringType_StringOption = 6159;

        /// <summary>
        /// The identifier for the IcsSymbolNumericScalarType_Value Variable.
        /// </summary>
        public const uint IcsSymbolNumericScalarType_Value = 6112;

        /// <summary>
        /// The identifier for the IcsSymbolNumericScalarType_SignalCond Variable.
        /// </summary>
        public const uint IcsSymbolNumericScalarType_SignalCond = 6145;

        /// <summary>
        /// The identifier for the IcsSymbolNumericScalarType_SignalCond_Name Variable.
        /// </summary>
        public const uint IcsSymbolNumericScalarType_SignalCond_Name = 6147;

        /// <summary>
        /// The identifier for the IcsSymbolNumericScalarType_SignalCond_Description Variable.
        /// </summary>
        public const uint IcsSymbolNumericScalarType_SignalCond_Description = 6146;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanScalarType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanScalarType_AddressInfo = 6458;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanScalarType_AddressInfo_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanScalarType_AddressInfo_MemArea = 6462;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanScalarType_AddressInfo_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanScalarType_AddressInfo_DBNo = 6460;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanScalarType_AddressInfo_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanScalarType_AddressInfo_Index = 6461;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanScalarType_AddressInfo_BitNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanScalarType_AddressInfo_BitNo = 6459;

        /// <summary>
        /// The identifier for the IcsSymbolTiaBooleanScalarType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolTiaBooleanScalarType_AddressInfo = 6126;

        /// <summary>
        /// The identifier for the IcsSymbolTiaBooleanScalarType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaBooleanScalarType_AddressInfo_ShMemOffset = 6463;

        /// <summary>
        /// The identifier for the IcsSymbolTiaBooleanScalarType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaBooleanScalarType_AddressInfo_DBLoadIndex = 6204;

        /// <summary>
        /// The identifier for the IcsSymbolBooleanScalarType_Value Variable.
        /// </summary>
        public const uint IcsSymbolBooleanScalarType_Value = 6115;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericScalarType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericScalarType_AddressInfo = 6200;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericScalarType_AddressInfo_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericScalarType_AddressInfo_MemArea = 6480;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericScalarType_AddressInfo_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericScalarType_AddressInfo_DBNo = 6201;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericScalarType_AddressInfo_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericScalarType_AddressInfo_Index = 6205;

        /// <summary>
        /// The identifier for the IcsSymbolTiaNumericScalarType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolTiaNumericScalarType_AddressInfo = 6103;

        /// <summary>
        /// The identifier for the IcsSymbolTiaNumericScalarType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaNumericScalarType_AddressInfo_ShMemOffset = 6213;

        /// <summary>
        /// The identifier for the IcsSymbolTiaNumericScalarType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaNumericScalarType_AddressInfo_DBLoadIndex = 6212;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanArrayType_AddressInfo_2 Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanArrayType_AddressInfo_2 = 6475;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanArrayType_AddressInfo_2_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanArrayType_AddressInfo_2_MemArea = 6479;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanArrayType_AddressInfo_2_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanArrayType_AddressInfo_2_DBNo = 6477;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanArrayType_AddressInfo_2_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanArrayType_AddressInfo_2_Index = 6478;

        /// <summary>
        /// The identifier for the IcsSymbolPhysBooleanArrayType_AddressInfo_2_BitNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysBooleanArrayType_AddressInfo_2_BitNo = 6476;

        /// <summary>
        /// The identifier for the IcsSymbolTiaBooleanArrayType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolTiaBooleanArrayType_AddressInfo = 6197;

        /// <summary>
        /// The identifier for the IcsSymbolTiaBooleanArrayType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaBooleanArrayType_AddressInfo_ShMemOffset = 6199;

        /// <summary>
        /// The identifier for the IcsSymbolTiaBooleanArrayType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaBooleanArrayType_AddressInfo_DBLoadIndex = 6198;

        /// <summary>
        /// The identifier for the IcsSymbolBooleanArrayType_Value Variable.
        /// </summary>
        public const uint IcsSymbolBooleanArrayType_Value = 6202;

        /// <summary>
        /// The identifier for the IcsSymbolNumericArrayType_SignalCond Variable.
        /// </summary>
        public const uint IcsSymbolNumericArrayType_SignalCond = 6155;

        /// <summary>
        /// The identifier for the IcsSymbolNumericArrayType_SignalCond_Name Variable.
        /// </summary>
        public const uint IcsSymbolNumericArrayType_SignalCond_Name = 6157;

        /// <summary>
        /// The identifier for the IcsSymbolNumericArrayType_SignalCond_Description Variable.
        /// </summary>
        public const uint IcsSymbolNumericArrayType_SignalCond_Description = 6156;

        /// <summary>
        /// The identifier for the IcsSymbolNumericArrayType_Value Variable.
        /// </summary>
        public const uint IcsSymbolNumericArrayType_Value = 6158;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericArrayType_AddressInfo_2 Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericArrayType_AddressInfo_2 = 6214;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericArrayType_AddressInfo_2_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericArrayType_AddressInfo_2_MemArea = 6483;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericArrayType_AddressInfo_2_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericArrayType_AddressInfo_2_DBNo = 6481;

        /// <summary>
        /// The identifier for the IcsSymbolPhysNumericArrayType_AddressInfo_2_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysNumericArrayType_AddressInfo_2_Index = 6482;

        /// <summary>
        /// The identifier for the IcsSymbolTiaNumericArrayType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolTiaNumericArrayType_AddressInfo = 6151;

        /// <summary>
        /// The identifier for the IcsSymbolTiaNumericArrayType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaNumericArrayType_AddressInfo_ShMemOffset = 6216;

        /// <summary>
        /// The identifier for the IcsSymbolTiaNumericArrayType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaNumericArrayType_AddressInfo_DBLoadIndex = 6215;

        /// <summary>
        /// The identifier for the IcsSymbolPhysStringType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolPhysStringType_AddressInfo = 6217;

        /// <summary>
        /// The identifier for the IcsSymbolPhysStringType_AddressInfo_MemArea Variable.
        /// </summary>
        public const uint IcsSymbolPhysStringType_AddressInfo_MemArea = 6487;

        /// <summary>
        /// The identifier for the IcsSymbolPhysStringType_AddressInfo_DBNo Variable.
        /// </summary>
        public const uint IcsSymbolPhysStringType_AddressInfo_DBNo = 6484;

        /// <summary>
        /// The identifier for the IcsSymbolPhysStringType_AddressInfo_Index Variable.
        /// </summary>
        public const uint IcsSymbolPhysStringType_AddressInfo_Index = 6485;

        /// <summary>
        /// The identifier for the IcsSymbolPhysStringType_AddressInfo_Length Variable.
        /// </summary>
        public const uint IcsSymbolPhysStringType_AddressInfo_Length = 6486;

        /// <summary>
        /// The identifier for the IcsSymbolTiaStringType_AddressInfo Variable.
        /// </summary>
        public const uint IcsSymbolTiaStringType_AddressInfo = 6133;

        /// <summary>
        /// The identifier for the IcsSymbolTiaStringType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public const uint IcsSymbolTiaStringType_AddressInfo_ShMemOffset = 6136;

        /// <summary>
        /// The identifier for the IcsSymbolTiaStringType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public const uint IcsSymbolTiaStringType_AddressInfo_DBLoadIndex = 6134;

        /// <summary>
        /// The identifier for the IcsSymbolTiaStringType_AddressInfo_Length Variable.
        /// </summary>
        public const uint IcsSymbolTiaStringType_AddressInfo_Length = 6135;

        /// <summary>
        /// The identifier for the IcsDrvPropValueType_PropValue Variable.
        /// </summary>
        public const uint IcsDrvPropValueType_PropValue = 6019;

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryType_TotalWriteRequests Variable.
        /// </summary>
        public const uint IcsDrvWriteQueueSummaryType_TotalWriteRequests = 6041;

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryType_WriteQueuePoolCurr Variable.
        /// </summary>
        public const uint IcsDrvWriteQueueSummaryType_WriteQueuePoolCurr = 6042;

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryType_WriteQueuePoolLow Variable.
        /// </summary>
        public const uint IcsDrvWriteQueueSummaryType_WriteQueuePoolLow = 6043;

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryType_WriteQueueQueueNumCurr Variable.
        /// </summary>
        public const uint IcsDrvWriteQueueSummaryType_WriteQueueQueueNumCurr = 6044;

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryType_WriteQueueQueueNumHigh Variable.
        /// </summary>
        public const uint IcsDrvWriteQueueSummaryType_WriteQueueQueueNumHigh = 6045;

        /// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryType_NumberOfChannels Variable.
        /// </summary>
        public const uint IcsDrvConfigurationSummaryType_NumberOfChannels = 6218;

        /// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryType_NumberOfDevices Variable.
        /// </summary>
        public const uint IcsDrvConfigurationSummaryType_NumberOfDevices = 6219;

        /// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryType_NumberOfDataBlocks Variable.
        /// </summary>
        public const uint IcsDrvConfigurationSummaryType_NumberOfDataBlocks = 6220;

        /// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryType_TotalDataBytes Variable.
        /// </summary>
        public const uint IcsDrvConfigurationSummaryType_TotalDataBytes = 6221;

        /// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryType_LicenseInfo Variable.
        /// </summary>
        public const uint IcsDrvLicenseInformationSummaryType_LicenseInfo = 6092;

        /// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryType_LicenseOptionsStr Variable.
        /// </summary>
        public const uint IcsDrvLicenseInformationSummaryType_LicenseOptionsStr = 6093;

        /// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryType_RuntimeModeStr Variable.
        /// </summary>
        public const uint IcsDrvLicenseInformationSummaryType_RuntimeModeStr = 6094;

        /// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryType_SerialNoStr Variable.
        /// </summary>
        public const uint IcsDrvLicenseInformationSummaryType_SerialNoStr = 6095;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType_BytesPerSecond Variable.
        /// </summary>
        public const uint IcsDrvPerformanceSummaryType_BytesPerSecond = 6079;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType_TelegramsPerSecond Variable.
        /// </summary>
        public const uint IcsDrvPerformanceSummaryType_TelegramsPerSecond = 6082;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType_DemandedBytes Variable.
        /// </summary>
        public const uint IcsDrvPerformanceSummaryType_DemandedBytes = 6080;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType_PendingWriteRequestsHighest Variable.
        /// </summary>
        public const uint IcsDrvPerformanceSummaryType_PendingWriteRequestsHighest = 6085;

        /// <summary>
        /// The identifier for the IcsDrvSymbPerformanceSummaryType_DemandedSymbols Variable.
        /// </summary>
        public const uint IcsDrvSymbPerformanceSummaryType_DemandedSymbols = 6489;

        /// <summary>
        /// The identifier for the IcsDrvPhysPerformanceSummaryType_DemandedFragments Variable.
        /// </summary>
        public const uint IcsDrvPhysPerformanceSummaryType_DemandedFragments = 6313;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType_Overruns Variable.
        /// </summary>
        public const uint IcsDrvPerformanceSummaryType_Overruns = 6186;

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsDrvPerformanceSummaryType_PendingWriteRequests = 6307;

        /// <summary>
        /// The identifier for the IcsDevConfigurationSummaryType_NumberOfDataBlocks Variable.
        /// </summary>
        public const uint IcsDevConfigurationSummaryType_NumberOfDataBlocks = 6295;

        /// <summary>
        /// The identifier for the IcsDevConfigurationSummaryType_TotalDataBytes Variable.
        /// </summary>
        public const uint IcsDevConfigurationSummaryType_TotalDataBytes = 6296;

        /// <summary>
        /// The identifier for the IcsChnConfigurationSummaryType_NumberOfDevices Variable.
        /// </summary>
        public const uint IcsChnConfigurationSummaryType_NumberOfDevices = 6071;

        /// <summary>
        /// The identifier for the IcsChnConfigurationSummaryType_NumberOfDataBlocks Variable.
        /// </summary>
        public const uint IcsChnConfigurationSummaryType_NumberOfDataBlocks = 6072;

        /// <summary>
        /// The identifier for the IcsChnConfigurationSummaryType_TotalDataBytes Variable.
        /// </summary>
        public const uint IcsChnConfigurationSummaryType_TotalDataBytes = 6073;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceType_SymbolsLoaded Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDeviceType_SymbolsLoaded = 6506;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceType_SymbolLoadTime Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDeviceType_SymbolLoadTime = 6507;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceType_BytesPerSecond Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDeviceType_BytesPerSecond = 6509;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceType_TelegramsPerSecond Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDeviceType_TelegramsPerSecond = 6508;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaChannelType_BytesPerSecond Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaChannelType_BytesPerSecond = 6513;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaChannelType_TelegramsPerSecond Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaChannelType_TelegramsPerSecond = 6512;

        /// <summary>
        /// The identifier for the IcsDBLoggingPhysTiaCommonType_Log Variable.
        /// </summary>
        public const uint IcsDBLoggingPhysTiaCommonType_Log = 6550;

        /// <summary>
        /// The identifier for the ICSLogViewerEventType_Message Variable.
        /// </summary>
        public const uint ICSLogViewerEventType_Message = 6002;

        /// <summary>
        /// The identifier for the ICSLogViewerEventType_MessageType Variable.
        /// </summary>
        public const uint ICSLogViewerEventType_MessageType = 6003;

        /// <summary>
        /// The identifier for the ICSLogViewerEventType_Timestamp Variable.
        /// </summary>
        public const uint ICSLogViewerEventType_Timestamp = 6004;

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonType_BlockWriteMode Variable.
        /// </summary>
        public const uint IcsDBOthersPhysTiaCommonType_BlockWriteMode = 6537;

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonType_DeadBand Variable.
        /// </summary>
        public const uint IcsDBOthersPhysTiaCommonType_DeadBand = 6536;

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonType_DisableOutput Variable.
        /// </summary>
        public const uint IcsDBOthersPhysTiaCommonType_DisableOutput = 6539;

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonType_LatchData Variable.
        /// </summary>
        public const uint IcsDBOthersPhysTiaCommonType_LatchData = 6538;

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonType_SuppressCOMMAlarms Variable.
        /// </summary>
        public const uint IcsDBOthersPhysTiaCommonType_SuppressCOMMAlarms = 6540;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonType_DemandedBytes Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysS7TcpCommonType_DemandedBytes = 6615;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonType_DemandedFragments Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysS7TcpCommonType_DemandedFragments = 6616;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeSet Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeSet = 6619;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeActual Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeActual = 6620;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_ScansPerSecond Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysS7TcpDataBlockType_ScansPerSecond = 6621;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_Runtime Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysS7TcpDataBlockType_Runtime = 6622;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_RuntimeMax Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysS7TcpDataBlockType_RuntimeMax = 6623;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysCommonType_Overruns Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysCommonType_Overruns = 6610;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysCommonType_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysCommonType_PendingWriteRequests = 6611;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysCommonType_PendingWriteRequestsMax Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryPhysCommonType_PendingWriteRequestsMax = 6612;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonType_DemandedBytes Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaCommonType_DemandedBytes = 6500;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonType_DemandedSymbols Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaCommonType_DemandedSymbols = 6501;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockType_PollTimeSet Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDataBlockType_PollTimeSet = 6516;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockType_PollTimeActual Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDataBlockType_PollTimeActual = 6517;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockType_ScansPerSecond Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDataBlockType_ScansPerSecond = 6518;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockType_Runtime Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDataBlockType_Runtime = 6519;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockType_RuntimeMax Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaDataBlockType_RuntimeMax = 6520;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonType_Overruns Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaCommonType_Overruns = 6499;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonType_PendingWriteRequests Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaCommonType_PendingWriteRequests = 6502;

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonType_PendingWriteRequestsMax Variable.
        /// </summary>
        public const uint IcsPerformanceSummaryTiaCommonType_PendingWriteRequestsMax = 6503;

        /// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonType_PrimaryRate Variable.
        /// </summary>
        public const uint IcsDBPollingPhysTiaCommonType_PrimaryRate = 6526;

        /// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonType_SecondaryRate Variable.
        /// </summary>
        public const uint IcsDBPollingPhysTiaCommonType_SecondaryRate = 6527;

        /// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonType_AccessTime Variable.
        /// </summary>
        public const uint IcsDBPollingPhysTiaCommonType_AccessTime = 6528;

        /// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonType_AllowUnsolicited Variable.
        /// </summary>
        public const uint IcsDBPollingPhysTiaCommonType_AllowUnsolicited = 6529;

        /// <summary>
        /// The identifier for the IcsDBStatusType_DataQuality Variable.
        /// </summary>
        public const uint IcsDBStatusType_DataQuality = 6632;

        /// <summary>
        /// The identifier for the IcsDBStatusType_LastErrorClass Variable.
        /// </summary>
        public const uint IcsDBStatusType_LastErrorClass = 6633;

        /// <summary>
        /// The identifier for the IcsDBStatusType_LastErrorCode Variable.
        /// </summary>
        public const uint IcsDBStatusType_LastErrorCode = 6634;

        /// <summary>
        /// The identifier for the IcsDBStatusType_LastErrorText Variable.
        /// </summary>
        public const uint IcsDBStatusType_LastErrorText = 6635;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_DestinationIPAddress = 6239;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SourceIPAddress = 6240;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_TCPPortNumber = 6241;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_Rack Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_Rack = 6243;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_Slot Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_Slot = 6244;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_PLCType Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_PLCType = 6242;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_ConnectionResource Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_ConnectionResource = 6251;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SyncStartTime Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SyncStartTime = 6253;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SyncInterval Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SyncInterval = 6254;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_Retries Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_Retries = 6259;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_DelayTime Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_DelayTime = 6260;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SyncPLCTimeEnabled Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SyncPLCTimeEnabled = 6257;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_Timeout Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_Timeout = 6258;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_AlarmSettings = 6452;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings_LogAlarms Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_AlarmSettings_LogAlarms = 6453;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampOffset Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampOffset = 6454;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampSource Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampSource = 6455;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SubNet Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SubNet = 6373;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_ConnectionType Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SubNet_ConnectionType = 6391;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_ID Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SubNet_ID = 6374;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SubNet_MPIPBAddress = 6388;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_Rack Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SubNet_Rack = 6383;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_Slot Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SubNet_Slot = 6384;

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_Type Variable.
        /// </summary>
        public const uint IcsDevS7TcpPrimarySettingsType_SubNet_Type = 6377;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_DestinationIPAddress = 6556;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_LocalReadTSAP Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_LocalReadTSAP = 6557;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteReadTSAP Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteReadTSAP = 6558;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_LocalWriteTSAP Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_LocalWriteTSAP = 6559;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteWriteTSAP Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteWriteTSAP = 6560;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_Timeout Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_Timeout = 6561;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_Retries Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_Retries = 6562;

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_DelayTime Variable.
        /// </summary>
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType_DelayTime = 6563;

        /// <summary>
        /// The identifier for the IcsDevS7Tcp400HType_AutoConnectToMaster Variable.
        /// </summary>
        public const uint IcsDevS7Tcp400HType_AutoConnectToMaster = 6290;

        /// <summary>
        /// The identifier for the IcsDevS7Tcp400HType_AutoSwitchBackToMaster Variable.
        /// </summary>
        public const uint IcsDevS7Tcp400HType_AutoSwitchBackToMaster = 6291;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsType_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDevPgPcSettingsType_MPIPBAddress = 6401;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsType_Rack Variable.
        /// </summary>
        public const uint IcsDevPgPcSettingsType_Rack = 6402;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsType_Slot Variable.
        /// </summary>
        public const uint IcsDevPgPcSettingsType_Slot = 6403;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsType_Timeout Variable.
        /// </summary>
        public const uint IcsDevPgPcSettingsType_Timeout = 6410;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsType_Retries Variable.
        /// </summary>
        public const uint IcsDevPgPcSettingsType_Retries = 6411;

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsType_DelayTime Variable.
        /// </summary>
        public const uint IcsDevPgPcSettingsType_DelayTime = 6412;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_DestinationIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_DestinationIPAddress = 6269;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SourceIPAddress Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SourceIPAddress = 6270;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_TCPPortNumber Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_TCPPortNumber = 6271;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_Rack Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_Rack = 6272;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_Slot Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_Slot = 6273;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_ConnectionResouce Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_ConnectionResouce = 6274;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_AutoSwitchBackToPrimary = 6275;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_S7400H Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_S7400H = 6276;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_Timeout Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_Timeout = 6278;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_Retries Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_Retries = 6279;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_DelayTime Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_DelayTime = 6280;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SubNet Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SubNet = 6393;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SubNet_Type Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SubNet_Type = 6399;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SubNet_ID Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SubNet_ID = 6395;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SubNet_ConnectionType Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SubNet_ConnectionType = 6394;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SubNet_Rack Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SubNet_Rack = 6397;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SubNet_Slot Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SubNet_Slot = 6398;

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType_SubNet_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDevS7TcpBackupSettingsType_SubNet_MPIPBAddress = 6396;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType_MPIPBAddress Variable.
        /// </summary>
        public const uint IcsDevMpiPbCifSettingsType_MPIPBAddress = 6426;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType_Rack Variable.
        /// </summary>
        public const uint IcsDevMpiPbCifSettingsType_Rack = 6427;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType_Slot Variable.
        /// </summary>
        public const uint IcsDevMpiPbCifSettingsType_Slot = 6428;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType_Timeout Variable.
        /// </summary>
        public const uint IcsDevMpiPbCifSettingsType_Timeout = 6429;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType_Retries Variable.
        /// </summary>
        public const uint IcsDevMpiPbCifSettingsType_Retries = 6430;

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType_DelayTIme Variable.
        /// </summary>
        public const uint IcsDevMpiPbCifSettingsType_DelayTIme = 6431;
    }
}
