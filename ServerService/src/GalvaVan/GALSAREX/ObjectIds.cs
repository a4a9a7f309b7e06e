using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region ObjectIds Class
    #if (!OPCUA_EXCLUDE_ObjectIds)
    [System.CodeDom.Compiler.GeneratedCode("UaModeler", "1.6.3")]
    public static class ObjectIds
    {
        #region ExpandedNodeId Declarations
        /// <remarks />
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A_ = new ExpandedNodeId(5001, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5002, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5003, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_Symbols = new ExpandedNodeId(5004, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsServerStatFolderType_Configuration = new ExpandedNodeId(5005, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsServerStatFolderType_Totals = new ExpandedNodeId(5006, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5007, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5008, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5009, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericDataType_Encoding_DefaultBinary = new ExpandedNodeId(5010, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsServerStatFolderType_WriteQueue = new ExpandedNodeId(5011, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5012, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericDataType_Encoding_DefaultXml = new ExpandedNodeId(5013, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_Channels = new ExpandedNodeId(5014, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPropValueDataType_Encoding_DefaultBinary = new ExpandedNodeId(5015, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPropValueDataType_Encoding_DefaultXml = new ExpandedNodeId(5016, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPropValueDataType_Encoding_DefaultJson = new ExpandedNodeId(5017, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5018, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5019, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5020, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5021, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5022, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5023, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericDataType_Encoding_DefaultJson = new ExpandedNodeId(5024, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultBinary = new ExpandedNodeId(5025, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultXml = new ExpandedNodeId(5026, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultJson = new ExpandedNodeId(5027, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultBinary = new ExpandedNodeId(5028, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultXml = new ExpandedNodeId(5029, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultJson = new ExpandedNodeId(5030, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringDataType_Encoding_DefaultBinary = new ExpandedNodeId(5031, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringDataType_Encoding_DefaultXml = new ExpandedNodeId(5032, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringDataType_Encoding_DefaultJson = new ExpandedNodeId(5033, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsChannelType_Devices = new ExpandedNodeId(5034, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsChannelType_Symbols = new ExpandedNodeId(5035, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5036, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5037, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5038, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5039, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5040, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5041, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDeviceType_DataBlocks = new ExpandedNodeId(5042, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5043, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5044, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5045, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5046, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5047, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5048, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConfigurationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5049, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConfigurationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5050, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConfigurationSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5051, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConnectionErrorDataType_Encoding_DefaultBinary = new ExpandedNodeId(5052, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConnectionErrorDataType_Encoding_DefaultXml = new ExpandedNodeId(5053, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConnectionErrorDataType_Encoding_DefaultJson = new ExpandedNodeId(5054, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevRedundancyDataType_Encoding_DefaultBinary = new ExpandedNodeId(5055, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevRedundancyDataType_Encoding_DefaultXml = new ExpandedNodeId(5056, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevRedundancyDataType_Encoding_DefaultJson = new ExpandedNodeId(5057, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5058, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5059, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5060, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5061, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5062, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5063, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetDataType_Encoding_DefaultBinary = new ExpandedNodeId(5064, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetDataType_Encoding_DefaultXml = new ExpandedNodeId(5065, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetDataType_Encoding_DefaultJson = new ExpandedNodeId(5066, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7Tcp400HDataType_Encoding_DefaultBinary = new ExpandedNodeId(5067, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7Tcp400HDataType_Encoding_DefaultXml = new ExpandedNodeId(5068, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7Tcp400HDataType_Encoding_DefaultJson = new ExpandedNodeId(5069, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevPgPcSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5070, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevPgPcSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5071, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevPgPcSettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5072, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5073, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5074, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5075, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5076, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5077, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5078, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDeviceType_Symbols = new ExpandedNodeId(5079, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDataBlockTypeS7Tia_Symbols = new ExpandedNodeId(5080, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultBinary = new ExpandedNodeId(5081, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultXml = new ExpandedNodeId(5082, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultJson = new ExpandedNodeId(5083, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericDataType_Encoding_DefaultBinary = new ExpandedNodeId(5084, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericDataType_Encoding_DefaultXml = new ExpandedNodeId(5085, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericDataType_Encoding_DefaultJson = new ExpandedNodeId(5086, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringDataType_Encoding_DefaultBinary = new ExpandedNodeId(5087, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringDataType_Encoding_DefaultXml = new ExpandedNodeId(5088, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringDataType_Encoding_DefaultJson = new ExpandedNodeId(5089, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5090, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5091, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5092, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5093, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5094, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultJson = new ExpandedNodeId(5095, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5096, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5097, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5098, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultBinary = new ExpandedNodeId(5099, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultXml = new ExpandedNodeId(5100, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultJson = new ExpandedNodeId(5101, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultBinary = new ExpandedNodeId(5102, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultXml = new ExpandedNodeId(5103, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultJson = new ExpandedNodeId(5104, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultBinary = new ExpandedNodeId(5105, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultXml = new ExpandedNodeId(5106, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultJson = new ExpandedNodeId(5107, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5108, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5109, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5110, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5111, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5112, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5113, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5114, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5115, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5116, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5117, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5118, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultJson = new ExpandedNodeId(5119, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5120, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5121, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5122, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5123, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5124, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5125, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultBinary = new ExpandedNodeId(5126, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultXml = new ExpandedNodeId(5127, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultJson = new ExpandedNodeId(5128, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBStatusDataType_Encoding_DefaultBinary = new ExpandedNodeId(5129, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBStatusDataType_Encoding_DefaultXml = new ExpandedNodeId(5130, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBStatusDataType_Encoding_DefaultJson = new ExpandedNodeId(5131, "http://GalvaVan.de/S7A/");
        #endregion
    }
    #endif
    #endregion
}
