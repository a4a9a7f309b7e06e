#region Using Directives
using System.CodeDom.Compiler;
using UaBase = UnifiedAutomation.UaBase;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region DataTypeIds Class
    /// <summary>
    /// A class that declares constants for all DataTypes in the model.
    /// </summary>
    [GeneratedCode("UaModeler", "1.6.5")]
    public static class DataTypeIds
    {
        #region Static Members
        /// <summary>
        /// The identifier for the DataType 'HFBEnumByteOrder_Fieldbus'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId HFBEnumByteOrder_Fieldbus = new UaBase.ExpandedNodeId(3053u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'HFBEnumDataTypes_Fieldbus'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId HFBEnumDataTypes_Fieldbus = new UaBase.ExpandedNodeId(3016u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'HFBEnumDataTypes_FMS'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId HFBEnumDataTypes_FMS = new UaBase.ExpandedNodeId(3047u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'HFBEnumDBLogging'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId HFBEnumDBLogging = new UaBase.ExpandedNodeId(3050u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'HFBEnumMemArea_Fieldbus'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId HFBEnumMemArea_Fieldbus = new UaBase.ExpandedNodeId(3052u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'HFBEnumMemArea_FMS'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId HFBEnumMemArea_FMS = new UaBase.ExpandedNodeId(3054u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsEnumBlockWriteMode'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsEnumBlockWriteMode = new UaBase.ExpandedNodeId(3037u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsEnumDataTypesPhysS7'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsEnumDataTypesPhysS7 = new UaBase.ExpandedNodeId(3045u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsEnumDBLogging'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsEnumDBLogging = new UaBase.ExpandedNodeId(3039u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsEnumMemAreasPhys'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsEnumMemAreasPhys = new UaBase.ExpandedNodeId(3041u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'ICSDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId ICSDataType = new UaBase.ExpandedNodeId(3003u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'HFBDBLogging'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId HFBDBLogging = new UaBase.ExpandedNodeId(3051u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDBLogging'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDBLogging = new UaBase.ExpandedNodeId(3038u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDBOthersPhysTiaCommonDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDBOthersPhysTiaCommonDataType = new UaBase.ExpandedNodeId(3036u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDBPolledCommunicationTotalsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDBPolledCommunicationTotalsDataType = new UaBase.ExpandedNodeId(3012u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDBPolledPerformanceDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDBPolledPerformanceDataType = new UaBase.ExpandedNodeId(3013u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDBPollingPhysTiaCommonDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDBPollingPhysTiaCommonDataType = new UaBase.ExpandedNodeId(3035u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDBStatusDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDBStatusDataType = new UaBase.ExpandedNodeId(3046u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvPropValueDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvPropValueDataType = new UaBase.ExpandedNodeId(3002u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsSymbolPhysAddressBooleanDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsSymbolPhysAddressBooleanDataType = new UaBase.ExpandedNodeId(3010u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsSymbolPhysAddressNumericDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsSymbolPhysAddressNumericDataType = new UaBase.ExpandedNodeId(3008u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsSymbolPropertiesBooleanScalarDataType2'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2 = new UaBase.ExpandedNodeId(3009u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsSymbolPhysAddressStringDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsSymbolPhysAddressStringDataType = new UaBase.ExpandedNodeId(3011u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsSymbolTiaAddressBooleanDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsSymbolTiaAddressBooleanDataType = new UaBase.ExpandedNodeId(3026u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsSymbolTiaAddressNumericDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsSymbolTiaAddressNumericDataType = new UaBase.ExpandedNodeId(3027u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsSymbolTiaAddressStringDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsSymbolTiaAddressStringDataType = new UaBase.ExpandedNodeId(3028u, "http://GalvaVan.de/S7A/");

        // The ids below come from the server's copy of the model; where that number names another node
        // here, the next free number is used. IcsDBLoggingPhysTiaCommonDataType is the IcsDBLogging node.
        /// <summary>
        /// The identifier for the DataType 'IcsDevS7Tcp400HDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS7Tcp400HDataType = new UaBase.ExpandedNodeId(3022u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevS7TcpAlarmSettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType = new UaBase.ExpandedNodeId(3025u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevS5TcpPrimaryOrBackupSettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType = new UaBase.ExpandedNodeId(3040u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevPgPcSettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevPgPcSettingsDataType = new UaBase.ExpandedNodeId(3023u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevRedundancyDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevRedundancyDataType = new UaBase.ExpandedNodeId(3018u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsChnConfigurationSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsChnConfigurationSummaryDataType = new UaBase.ExpandedNodeId(3055u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDBLoggingPhysTiaCommonDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDBLoggingPhysTiaCommonDataType = new UaBase.ExpandedNodeId(3038u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevConfigurationSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevConfigurationSummaryDataType = new UaBase.ExpandedNodeId(3056u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevConnectionErrorDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevConnectionErrorDataType = new UaBase.ExpandedNodeId(3017u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevMpiPbCifSettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevMpiPbCifSettingsDataType = new UaBase.ExpandedNodeId(3024u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevS7TcpBackupSettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS7TcpBackupSettingsDataType = new UaBase.ExpandedNodeId(3015u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevS7TcpPrimarySettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS7TcpPrimarySettingsDataType = new UaBase.ExpandedNodeId(3014u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevS7TcpSubNetDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS7TcpSubNetDataType = new UaBase.ExpandedNodeId(3021u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevS7TiaBackupSettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS7TiaBackupSettingsDataType = new UaBase.ExpandedNodeId(3020u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDevS7TiaPrimarySettingsDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDevS7TiaPrimarySettingsDataType = new UaBase.ExpandedNodeId(3019u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvConfigurationSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvConfigurationSummaryDataType = new UaBase.ExpandedNodeId(3057u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvLicenseInformationSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvLicenseInformationSummaryDataType = new UaBase.ExpandedNodeId(3007u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvPerformanceSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvPerformanceSummaryDataType = new UaBase.ExpandedNodeId(3006u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvPhysPerformanceSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvPhysPerformanceSummaryDataType = new UaBase.ExpandedNodeId(3029u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvSymbPerformanceSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvSymbPerformanceSummaryDataType = new UaBase.ExpandedNodeId(3030u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvTotalsSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvTotalsSummaryDataType = new UaBase.ExpandedNodeId(3005u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsDrvWriteQueueSummaryDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsDrvWriteQueueSummaryDataType = new UaBase.ExpandedNodeId(3004u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsPerformanceSummaryPhysCommonDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsPerformanceSummaryPhysCommonDataType = new UaBase.ExpandedNodeId(3042u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsPerformanceSummaryPhysS7TcpCommonDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonDataType = new UaBase.ExpandedNodeId(3043u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsPerformanceSummaryTiaDeviceDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsPerformanceSummaryTiaDeviceDataType = new UaBase.ExpandedNodeId(3032u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsPerformanceSummaryPhysS7TcpDataBlockDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockDataType = new UaBase.ExpandedNodeId(3044u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsPerformanceSummaryTiaCommonDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsPerformanceSummaryTiaCommonDataType = new UaBase.ExpandedNodeId(3031u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsPerformanceSummaryTiaChannelDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsPerformanceSummaryTiaChannelDataType = new UaBase.ExpandedNodeId(3033u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the DataType 'IcsPerformanceSummaryTiaDataBlockDataType'.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsPerformanceSummaryTiaDataBlockDataType = new UaBase.ExpandedNodeId(3034u, "http://GalvaVan.de/S7A/");

        #endregion Static Members
    }
    #endregion DataTypeIds Class
}
