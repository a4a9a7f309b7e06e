namespace GalvaVan.GALSAREX
{
    using System;
    using System.CodeDom.Compiler;
    using UnifiedAutomation.UaBase;

    /// <summary>
    /// A list of all nodes.
    /// </summary>
    [GeneratedCode("UaModeler", "1.6.5")]
    public static class VariableIds
    {
        /// <summary>
        /// Identifier for the HFBEnumByteOrder_Fieldbus_EnumStrings Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBEnumByteOrder_Fieldbus_EnumStrings = new ExpandedNodeId(6712u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBEnumDataTypes_Fieldbus_EnumValues Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBEnumDataTypes_Fieldbus_EnumValues = new ExpandedNodeId(6781u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBEnumDataTypes_FMS_EnumValues Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBEnumDataTypes_FMS_EnumValues = new ExpandedNodeId(6780u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBEnumDBLogging_EnumStrings Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBEnumDBLogging_EnumStrings = new ExpandedNodeId(6710u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBEnumMemArea_Fieldbus_EnumValues Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBEnumMemArea_Fieldbus_EnumValues = new ExpandedNodeId(6594u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBEnumMemArea_FMS_EnumValues Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBEnumMemArea_FMS_EnumValues = new ExpandedNodeId(6714u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsEnumBlockWriteMode_EnumStrings Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsEnumBlockWriteMode_EnumStrings = new ExpandedNodeId(6547u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsEnumDataTypesPhysS7_EnumValues Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsEnumDataTypesPhysS7_EnumValues = new ExpandedNodeId(6629u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsEnumDBLogging_EnumStrings Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsEnumDBLogging_EnumStrings = new ExpandedNodeId(6553u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsEnumMemAreasPhys_EnumValues Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsEnumMemAreasPhys_EnumValues = new ExpandedNodeId(6589u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema Object.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema = new ExpandedNodeId(6013u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_HFBDBLogging DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_HFBDBLogging = new ExpandedNodeId(6709u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_IcsDBLogging DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsDBLogging = new ExpandedNodeId(6548u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_IcsDBOthersPhysTiaCommonDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsDBOthersPhysTiaCommonDataType = new ExpandedNodeId(6534u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_IcsDBPolledCommunicationTotalsDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsDBPolledCommunicationTotalsDataType = new ExpandedNodeId(6746u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_IcsDBPolledPerformanceDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsDBPolledPerformanceDataType = new ExpandedNodeId(6738u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_IcsDBPollingPhysTiaCommonDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsDBPollingPhysTiaCommonDataType = new ExpandedNodeId(6524u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_IcsDBStatusDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsDBStatusDataType = new ExpandedNodeId(6630u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPropValueDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsDrvPropValueDataType = new ExpandedNodeId(6017u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_BinarySchema_IcsPerformanceSummaryPhysS7TcpDataBlockDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsPerformanceSummaryPhysS7TcpDataBlockDataType = new ExpandedNodeId(6617u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressBooleanDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsSymbolPhysAddressBooleanDataType = new ExpandedNodeId(6117u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressNumericDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsSymbolPhysAddressNumericDataType = new ExpandedNodeId(6101u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressStringDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsSymbolPhysAddressStringDataType = new ExpandedNodeId(6127u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPropertiesBooleanScalarDataType2 DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsSymbolPropertiesBooleanScalarDataType2 = new ExpandedNodeId(6107u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressBooleanDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsSymbolTiaAddressBooleanDataType = new ExpandedNodeId(6114u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressNumericDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsSymbolTiaAddressNumericDataType = new ExpandedNodeId(6464u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressStringDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_IcsSymbolTiaAddressStringDataType = new ExpandedNodeId(6470u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the NamespaceUri Variable.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_BinarySchema_NamespaceUri = new ExpandedNodeId(6014u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema Object.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema = new ExpandedNodeId(6015u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_HFBDBLogging DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_HFBDBLogging = new ExpandedNodeId(6711u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_IcsDBLogging DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsDBLogging = new ExpandedNodeId(6549u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_IcsDBOthersPhysTiaCommonDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsDBOthersPhysTiaCommonDataType = new ExpandedNodeId(6535u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_IcsDBPolledCommunicationTotalsDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsDBPolledCommunicationTotalsDataType = new ExpandedNodeId(6747u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_IcsDBPolledPerformanceDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsDBPolledPerformanceDataType = new ExpandedNodeId(6753u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_IcsDBPollingPhysTiaCommonDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsDBPollingPhysTiaCommonDataType = new ExpandedNodeId(6525u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_IcsDBStatusDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsDBStatusDataType = new ExpandedNodeId(6631u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPropValueDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsDrvPropValueDataType = new ExpandedNodeId(6018u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the GALSAREX_XmlSchema_IcsPerformanceSummaryPhysS7TcpDataBlockDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsPerformanceSummaryPhysS7TcpDataBlockDataType = new ExpandedNodeId(6618u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressBooleanDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsSymbolPhysAddressBooleanDataType = new ExpandedNodeId(6118u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressNumericDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsSymbolPhysAddressNumericDataType = new ExpandedNodeId(6102u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressStringDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsSymbolPhysAddressStringDataType = new ExpandedNodeId(6128u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPropertiesBooleanScalarDataType2 DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsSymbolPropertiesBooleanScalarDataType2 = new ExpandedNodeId(6108u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressBooleanDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsSymbolTiaAddressBooleanDataType = new ExpandedNodeId(6123u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressNumericDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsSymbolTiaAddressNumericDataType = new ExpandedNodeId(6465u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressStringDataType DataType.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_IcsSymbolTiaAddressStringDataType = new ExpandedNodeId(6471u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the NamespaceUri Variable.
        /// </summary>
        public static readonly ExpandedNodeId GALSAREX_XmlSchema_NamespaceUri = new ExpandedNodeId(6016u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the LANTAVIALogViewerEventType_Message Variable.
        /// </summary>
        public static readonly ExpandedNodeId LANTAVIALogViewerEventType_Message = new ExpandedNodeId(6002u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the LANTAVIALogViewerEventType_MessageType Variable.
        /// </summary>
        public static readonly ExpandedNodeId LANTAVIALogViewerEventType_MessageType = new ExpandedNodeId(6003u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the LANTAVIALogViewerEventType_Timestamp Variable.
        /// </summary>
        public static readonly ExpandedNodeId LANTAVIALogViewerEventType_Timestamp = new ExpandedNodeId(6004u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_CommunicationTotals_Errors Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_CommunicationTotals_Errors = new ExpandedNodeId(6066u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_CommunicationTotals_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_CommunicationTotals_Retries = new ExpandedNodeId(6067u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_CommunicationTotals_RW_Requests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_CommunicationTotals_RW_Requests = new ExpandedNodeId(6166u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_CommunicationTotals_RW_Responses Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_CommunicationTotals_RW_Responses = new ExpandedNodeId(6167u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_CommunicationTotals_Timeouts Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_CommunicationTotals_Timeouts = new ExpandedNodeId(6168u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_CommunicationWay Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_CommunicationWay = new ExpandedNodeId(6163u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_ConfigurationTotals_NumberOfChannels Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_ConfigurationTotals_NumberOfChannels = new ExpandedNodeId(6070u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_Description Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_Description = new ExpandedNodeId(6161u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_Enabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_Enabled = new ExpandedNodeId(6162u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_CC_Board Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_CC_Board = new ExpandedNodeId(6147u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_CC_BusStartup Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_CC_BusStartup = new ExpandedNodeId(6673u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_CC_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_CC_Timeout = new ExpandedNodeId(6674u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_DN_Board Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_DN_Board = new ExpandedNodeId(6675u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_DN_BusStartup Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_DN_BusStartup = new ExpandedNodeId(6676u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_DN_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_DN_Timeout = new ExpandedNodeId(6677u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_DP_Board Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_DP_Board = new ExpandedNodeId(6651u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_DP_BusStartup Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_DP_BusStartup = new ExpandedNodeId(6653u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_DP_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_DP_Timeout = new ExpandedNodeId(6652u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_FDL_Board Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_FDL_Board = new ExpandedNodeId(6670u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_FDL_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_FDL_Timeout = new ExpandedNodeId(6671u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_FMS_Board Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_FMS_Board = new ExpandedNodeId(6668u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_FMS_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_FMS_Timeout = new ExpandedNodeId(6669u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_RE_Board Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_RE_Board = new ExpandedNodeId(6665u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_RE_BusStartup Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_RE_BusStartup = new ExpandedNodeId(6666u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBChannelType_RE_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBChannelType_RE_Timeout = new ExpandedNodeId(6667u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_IOAddressSyntax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_IOAddressSyntax = new ExpandedNodeId(6050u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChannelType_RegisterOffsetType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType_RegisterOffsetType = new ExpandedNodeId(6165u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_MPI_PB_CIF_Board Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_MPI_PB_CIF_Board = new ExpandedNodeId(6228u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_MPI_PB_CIF_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_MPI_PB_CIF_ConnectionType = new ExpandedNodeId(6226u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_MPI_PB_CIF_ConnectTimeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_MPI_PB_CIF_ConnectTimeout = new ExpandedNodeId(6227u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_PG_PC_AccessPoint Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_PG_PC_AccessPoint = new ExpandedNodeId(6196u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_PG_PC_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_PG_PC_ConnectionType = new ExpandedNodeId(6195u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_PG_PC_ConnectTimeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_PG_PC_ConnectTimeout = new ExpandedNodeId(6194u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_SIMO_ConnectTimeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_SIMO_ConnectTimeout = new ExpandedNodeId(6233u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TCP_S5_ConnectTimeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TCP_S5_ConnectTimeout = new ExpandedNodeId(6229u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TCP_S7_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TCP_S7_ConnectionType = new ExpandedNodeId(6192u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TCP_S7_ConnectTimeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TCP_S7_ConnectTimeout = new ExpandedNodeId(6191u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TCP_S7_FragmentedPollingOnDemand Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TCP_S7_FragmentedPollingOnDemand = new ExpandedNodeId(6193u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TCP_S7_Alarm_AlarmIdFormat Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TCP_S7_Alarm_AlarmIdFormat = new ExpandedNodeId(6230u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TCP_S7_Alarm_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TCP_S7_Alarm_ConnectionType = new ExpandedNodeId(6232u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TCP_S7_Alarm_ConnectTimeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TCP_S7_Alarm_ConnectTimeout = new ExpandedNodeId(6231u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TIA_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TIA_ConnectionType = new ExpandedNodeId(6084u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TIA_ConnectTimeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TIA_ConnectTimeout = new ExpandedNodeId(6176u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TIA_ProjectFilePath Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TIA_ProjectFilePath = new ExpandedNodeId(6189u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TIA_ProjectTimestampCurrent Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TIA_ProjectTimestampCurrent = new ExpandedNodeId(6187u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TIA_ProjectTimestampSaved Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TIA_ProjectTimestampSaved = new ExpandedNodeId(6185u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7AChannelType_TIA_SymbolSource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7AChannelType_TIA_SymbolSource = new ExpandedNodeId(6182u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsCommunicationTotalsType_AlarmsReceived Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsCommunicationTotalsType_AlarmsReceived = new ExpandedNodeId(6806u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsCommunicationTotalsType_Errors Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsCommunicationTotalsType_Errors = new ExpandedNodeId(6804u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsCommunicationTotalsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsCommunicationTotalsType_Retries = new ExpandedNodeId(6803u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsCommunicationTotalsType_RW_Requests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsCommunicationTotalsType_RW_Requests = new ExpandedNodeId(6800u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsCommunicationTotalsType_RW_Responses Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsCommunicationTotalsType_RW_Responses = new ExpandedNodeId(6801u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsCommunicationTotalsType_Timeouts Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsCommunicationTotalsType_Timeouts = new ExpandedNodeId(6802u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsCommunicationTotalsType_UnsolicitedReceived Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsCommunicationTotalsType_UnsolicitedReceived = new ExpandedNodeId(6805u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsConfigurationTotalsType_LoadedSymbols Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsConfigurationTotalsType_LoadedSymbols = new ExpandedNodeId(6796u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsConfigurationTotalsType_NumberOfChannels Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsConfigurationTotalsType_NumberOfChannels = new ExpandedNodeId(6672u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsConfigurationTotalsType_NumberOfDataBlocks Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsConfigurationTotalsType_NumberOfDataBlocks = new ExpandedNodeId(6733u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsConfigurationTotalsType_NumberOfDevices Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsConfigurationTotalsType_NumberOfDevices = new ExpandedNodeId(6732u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsConfigurationTotalsType_SelectedSymbols Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsConfigurationTotalsType_SelectedSymbols = new ExpandedNodeId(6797u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsConfigurationTotalsType_TotalDataBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsConfigurationTotalsType_TotalDataBytes = new ExpandedNodeId(6734u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsType_EndIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsType_EndIndex = new ExpandedNodeId(6775u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsFieldbusType_ByteOrder Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsFieldbusType_ByteOrder = new ExpandedNodeId(6777u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsFieldbusType_DataType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsFieldbusType_DataType = new ExpandedNodeId(6778u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsFieldbusType_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsFieldbusType_MemoryArea = new ExpandedNodeId(6779u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsFMSType_DataType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsFMSType_DataType = new ExpandedNodeId(6783u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsFMSType_DataViaFMSWrite Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsFMSType_DataViaFMSWrite = new ExpandedNodeId(6785u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsFMSType_FMSObjectNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsFMSType_FMSObjectNo = new ExpandedNodeId(6784u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsFMSType_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsFMSType_MemoryArea = new ExpandedNodeId(6782u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsType_Length Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsType_Length = new ExpandedNodeId(6776u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockAddressSettingsType_StartIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockAddressSettingsType_StartIndex = new ExpandedNodeId(6772u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockPollSettingsType_AccessTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockPollSettingsType_AccessTime = new ExpandedNodeId(6699u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockPollSettingsType_PrimaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockPollSettingsType_PrimaryRate = new ExpandedNodeId(6684u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockPollSettingsType_SecondaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockPollSettingsType_SecondaryRate = new ExpandedNodeId(6685u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_CommunicationTotals_Errors Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_CommunicationTotals_Errors = new ExpandedNodeId(6068u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_CommunicationTotals_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_CommunicationTotals_Retries = new ExpandedNodeId(6069u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_CommunicationTotals_RW_Requests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_CommunicationTotals_RW_Requests = new ExpandedNodeId(6178u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_CommunicationTotals_RW_Responses Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_CommunicationTotals_RW_Responses = new ExpandedNodeId(6179u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_CommunicationTotals_Timeouts Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_CommunicationTotals_Timeouts = new ExpandedNodeId(6180u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Description Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Description = new ExpandedNodeId(6456u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Enabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Enabled = new ExpandedNodeId(6457u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_DataType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_DataType = new ExpandedNodeId(6588u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_EndIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_EndIndex = new ExpandedNodeId(6586u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_Fieldbus_ByteOrder Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_Fieldbus_ByteOrder = new ExpandedNodeId(6713u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_Fieldbus_Logging Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_Fieldbus_Logging = new ExpandedNodeId(6595u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_Fieldbus_Logging_Log Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_Fieldbus_Logging_Log = new ExpandedNodeId(6717u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_Fieldbus_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_Fieldbus_MemoryArea = new ExpandedNodeId(6584u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_FMS_DataViaFMSWrite Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_FMS_DataViaFMSWrite = new ExpandedNodeId(6720u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_FMS_FMSObjectNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_FMS_FMSObjectNo = new ExpandedNodeId(6719u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_FMS_Logging Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_FMS_Logging = new ExpandedNodeId(6716u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_FMS_Logging_Log Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_FMS_Logging_Log = new ExpandedNodeId(6718u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockType_FMS_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockType_FMS_MemoryArea = new ExpandedNodeId(6715u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Length Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Length = new ExpandedNodeId(6587u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Others Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Others = new ExpandedNodeId(6596u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Others_BlockWriteMode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Others_BlockWriteMode = new ExpandedNodeId(6597u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Others_DeadBand Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Others_DeadBand = new ExpandedNodeId(6598u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Others_DisableOutput Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Others_DisableOutput = new ExpandedNodeId(6599u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Others_LatchData Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Others_LatchData = new ExpandedNodeId(6600u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Others_SuppressCOMMAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Others_SuppressCOMMAlarms = new ExpandedNodeId(6601u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_StartIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_StartIndex = new ExpandedNodeId(6585u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Status Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Status = new ExpandedNodeId(6636u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Status_DataQuality Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Status_DataQuality = new ExpandedNodeId(6640u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Status_LastErrorClass Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Status_LastErrorClass = new ExpandedNodeId(6637u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Status_LastErrorCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Status_LastErrorCode = new ExpandedNodeId(6638u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Phys_Status_LastErrorText Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Phys_Status_LastErrorText = new ExpandedNodeId(6639u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFieldbusType_AddressSettings_ByteOrder Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFieldbusType_AddressSettings_ByteOrder = new ExpandedNodeId(6768u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFieldbusType_AddressSettings_DataType Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFieldbusType_AddressSettings_DataType = new ExpandedNodeId(6769u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFieldbusType_AddressSettings_EndIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFieldbusType_AddressSettings_EndIndex = new ExpandedNodeId(6771u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFieldbusType_AddressSettings_Length Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFieldbusType_AddressSettings_Length = new ExpandedNodeId(6773u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFieldbusType_AddressSettings_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFieldbusType_AddressSettings_MemoryArea = new ExpandedNodeId(6770u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFieldbusType_AddressSettings_StartIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFieldbusType_AddressSettings_StartIndex = new ExpandedNodeId(6774u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFMSType_AddressSettings_DataType Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings_DataType = new ExpandedNodeId(6786u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFMSType_AddressSettings_DataViaFMSWrite Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings_DataViaFMSWrite = new ExpandedNodeId(6787u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFMSType_AddressSettings_EndIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings_EndIndex = new ExpandedNodeId(6790u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFMSType_AddressSettings_FMSObjectNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings_FMSObjectNo = new ExpandedNodeId(6788u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFMSType_AddressSettings_Length Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings_Length = new ExpandedNodeId(6791u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFMSType_AddressSettings_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings_MemoryArea = new ExpandedNodeId(6789u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDataBlockFMSType_AddressSettings_StartIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings_StartIndex = new ExpandedNodeId(6792u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Polled_PollSettings_AccessTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Polled_PollSettings_AccessTime = new ExpandedNodeId(6590u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Polled_PollSettings_PrimaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Polled_PollSettings_PrimaryRate = new ExpandedNodeId(6591u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Polled_PollSettings_SecondaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Polled_PollSettings_SecondaryRate = new ExpandedNodeId(6592u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TCP_S7_Alarm_AlarmIDUpperWord Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TCP_S7_Alarm_AlarmIDUpperWord = new ExpandedNodeId(6583u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TCP_S7_Alarm_EndAlarmID Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TCP_S7_Alarm_EndAlarmID = new ExpandedNodeId(6649u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TCP_S7_Alarm_NoOfAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TCP_S7_Alarm_NoOfAlarms = new ExpandedNodeId(6650u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TCP_S7_Alarm_StartAlarmID Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TCP_S7_Alarm_StartAlarmID = new ExpandedNodeId(6648u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Logging Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Logging = new ExpandedNodeId(6551u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Logging_Log Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Logging_Log = new ExpandedNodeId(6552u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Others Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Others = new ExpandedNodeId(6541u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Others_BlockWriteMode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Others_BlockWriteMode = new ExpandedNodeId(6542u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Others_DeadBand Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Others_DeadBand = new ExpandedNodeId(6543u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Others_DisableOutput Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Others_DisableOutput = new ExpandedNodeId(6544u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Others_LatchData Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Others_LatchData = new ExpandedNodeId(6545u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Others_SuppressCOMMAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Others_SuppressCOMMAlarms = new ExpandedNodeId(6546u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Polling Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Polling = new ExpandedNodeId(6530u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Polling_AccessTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Polling_AccessTime = new ExpandedNodeId(6531u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Polling_PrimaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Polling_PrimaryRate = new ExpandedNodeId(6532u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Polling_SecondaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Polling_SecondaryRate = new ExpandedNodeId(6533u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Status Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Status = new ExpandedNodeId(6641u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Status_DataQuality Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Status_DataQuality = new ExpandedNodeId(6645u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Status_LastErrorClass Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Status_LastErrorClass = new ExpandedNodeId(6642u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Status_LastErrorCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Status_LastErrorCode = new ExpandedNodeId(6643u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_TIA_Status_LastErrorText Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_TIA_Status_LastErrorText = new ExpandedNodeId(6644u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Simulated Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Simulated = new ExpandedNodeId(6646u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Status Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Status = new ExpandedNodeId(6704u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Status_DataQuality Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Status_DataQuality = new ExpandedNodeId(6705u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Status_LastErrorClass Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Status_LastErrorClass = new ExpandedNodeId(6706u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Status_LastErrorCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Status_LastErrorCode = new ExpandedNodeId(6707u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDataBlockType_Status_LastErrorText Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType_Status_LastErrorText = new ExpandedNodeId(6708u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceBackupSettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceBackupSettings_DelayTime = new ExpandedNodeId(6606u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceBackupSettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceBackupSettings_Retries = new ExpandedNodeId(6607u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_MPI_PB_CIF_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_MPI_PB_CIF_MpiPbAddress = new ExpandedNodeId(6236u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_MPI_PB_CIF_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_MPI_PB_CIF_Rack = new ExpandedNodeId(6237u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_MPI_PB_CIF_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_MPI_PB_CIF_Slot = new ExpandedNodeId(6265u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_PG_PC_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_PG_PC_MpiPbAddress = new ExpandedNodeId(6408u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_PG_PC_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_PG_PC_Rack = new ExpandedNodeId(6424u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_PG_PC_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_PG_PC_Slot = new ExpandedNodeId(6425u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S5_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S5_DestinationIpAddress = new ExpandedNodeId(6434u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S5_LocalReadTasp Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S5_LocalReadTasp = new ExpandedNodeId(6435u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S5_LocalWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S5_LocalWriteTsap = new ExpandedNodeId(6436u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S5_RemoteReadTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S5_RemoteReadTsap = new ExpandedNodeId(6437u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S5_RemoteWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S5_RemoteWriteTsap = new ExpandedNodeId(6438u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_AutoSwitchBackToPrimary = new ExpandedNodeId(6702u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_ConnectionResource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_ConnectionResource = new ExpandedNodeId(6701u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_DestinationIpAddress = new ExpandedNodeId(6625u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_Rack = new ExpandedNodeId(6628u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_S7400H_AutoConnectToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_S7400H_AutoConnectToMaster = new ExpandedNodeId(6744u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_S7400H_AutoSwitchBackToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_S7400H_AutoSwitchBackToMaster = new ExpandedNodeId(6745u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_Slot = new ExpandedNodeId(6700u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SourceIpAddress = new ExpandedNodeId(6626u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet_ConnectionType = new ExpandedNodeId(6703u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet_DestinationIpAddress = new ExpandedNodeId(6737u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet_Id Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet_Id = new ExpandedNodeId(6739u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet_MpiPbAddress = new ExpandedNodeId(6740u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet_Rack = new ExpandedNodeId(6741u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet_Slot = new ExpandedNodeId(6742u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet_Type Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet_Type = new ExpandedNodeId(6743u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TCP_S7_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_TcpPortNumber = new ExpandedNodeId(6627u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TIA_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TIA_AutoSwitchBackToPrimary = new ExpandedNodeId(6578u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TIA_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TIA_DestinationIpAddress = new ExpandedNodeId(6575u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TIA_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TIA_SourceIpAddress = new ExpandedNodeId(6576u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceBackupSettings_TIA_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceBackupSettings_TIA_TcpPortNumber = new ExpandedNodeId(6577u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceBackupSettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceBackupSettings_Timeout = new ExpandedNodeId(6624u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceConnectionErrorInfoType_ErrorClass Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceConnectionErrorInfoType_ErrorClass = new ExpandedNodeId(6076u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceConnectionErrorInfoType_ErrorCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceConnectionErrorInfoType_ErrorCode = new ExpandedNodeId(6077u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceConnectionErrorInfoType_ErrorText Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceConnectionErrorInfoType_ErrorText = new ExpandedNodeId(6081u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevicePrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevicePrimarySettings_DelayTime = new ExpandedNodeId(6175u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevicePrimarySettings_FDL_LocalSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevicePrimarySettings_FDL_LocalSAP = new ExpandedNodeId(6655u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevicePrimarySettings_FDL_RemoteSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevicePrimarySettings_FDL_RemoteSAP = new ExpandedNodeId(6678u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevicePrimarySettings_FDL_TargetStation Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevicePrimarySettings_FDL_TargetStation = new ExpandedNodeId(6654u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevicePrimarySettings_Fieldbus_CifxChannel Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevicePrimarySettings_Fieldbus_CifxChannel = new ExpandedNodeId(6297u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevicePrimarySettings_FMS_CommRef Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevicePrimarySettings_FMS_CommRef = new ExpandedNodeId(6662u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevicePrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevicePrimarySettings_Retries = new ExpandedNodeId(6293u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_MPI_PB_CIF_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_MPI_PB_CIF_MpiPbAddress = new ExpandedNodeId(6090u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_MPI_PB_CIF_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_MPI_PB_CIF_Rack = new ExpandedNodeId(6091u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_MPI_PB_CIF_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_MPI_PB_CIF_Slot = new ExpandedNodeId(6225u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_PG_PC_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_PG_PC_MpiPbAddress = new ExpandedNodeId(6371u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_PG_PC_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_PG_PC_Rack = new ExpandedNodeId(6372u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_PG_PC_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_PG_PC_Slot = new ExpandedNodeId(6407u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_SIMO_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_SIMO_DestinationIpAddress = new ExpandedNodeId(6828u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_SIMO_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_SIMO_SourceIpAddress = new ExpandedNodeId(6829u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_SIMO_StiFilePath Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_SIMO_StiFilePath = new ExpandedNodeId(6830u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_SIMO_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_SIMO_TcpPortNumber = new ExpandedNodeId(6831u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S5_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S5_DestinationIpAddress = new ExpandedNodeId(6292u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S5_LocalReadTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S5_LocalReadTsap = new ExpandedNodeId(6400u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S5_LocalWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S5_LocalWriteTsap = new ExpandedNodeId(6415u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S5_RemoteReadTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S5_RemoteReadTsap = new ExpandedNodeId(6422u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S5_RemoteWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S5_RemoteWriteTsap = new ExpandedNodeId(6433u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_ConnectionResource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_ConnectionResource = new ExpandedNodeId(6238u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_DestinationIpAddress = new ExpandedNodeId(6164u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_PlcType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_PlcType = new ExpandedNodeId(6245u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_Rack = new ExpandedNodeId(6246u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_Alarm_LogAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_Alarm_LogAlarms = new ExpandedNodeId(6355u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_Alarm_TimestampOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_Alarm_TimestampOffset = new ExpandedNodeId(6354u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_Alarm_TimestampSource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_Alarm_TimestampSource = new ExpandedNodeId(6353u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_Slot = new ExpandedNodeId(6247u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SourceIpAddress = new ExpandedNodeId(6248u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet_ConnectionType = new ExpandedNodeId(6250u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet_DestinationIpAddress = new ExpandedNodeId(6490u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet_Id Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet_Id = new ExpandedNodeId(6491u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet_MpiPbAddress = new ExpandedNodeId(6492u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet_Rack = new ExpandedNodeId(6493u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet_Slot = new ExpandedNodeId(6494u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet_Type Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet_Type = new ExpandedNodeId(6495u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SyncInterval Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SyncInterval = new ExpandedNodeId(6249u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SyncPlcTimeEnabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SyncPlcTimeEnabled = new ExpandedNodeId(6252u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_SyncStartTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SyncStartTime = new ExpandedNodeId(6255u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TCP_S7_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_TcpPortNumber = new ExpandedNodeId(6256u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TIA_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TIA_DestinationIpAddress = new ExpandedNodeId(6554u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TIA_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TIA_SourceIpAddress = new ExpandedNodeId(6555u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TIA_SymbolFilterExpression Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TIA_SymbolFilterExpression = new ExpandedNodeId(6571u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TIA_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TIA_TcpPortNumber = new ExpandedNodeId(6572u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADevicePrimarySettings_TIA_TiaPlcName Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADevicePrimarySettings_TIA_TiaPlcName = new ExpandedNodeId(6574u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevicePrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevicePrimarySettings_Timeout = new ExpandedNodeId(6294u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceRedundancyInfoType_DeviceInUse Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceRedundancyInfoType_DeviceInUse = new ExpandedNodeId(6038u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceRedundancyInfoType_SwitchedDueToCommError Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceRedundancyInfoType_SwitchedDueToCommError = new ExpandedNodeId(6039u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_CommunicationTotals_Errors Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_CommunicationTotals_Errors = new ExpandedNodeId(6075u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_CommunicationTotals_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_CommunicationTotals_Retries = new ExpandedNodeId(6160u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_CommunicationTotals_RW_Requests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_CommunicationTotals_RW_Requests = new ExpandedNodeId(6170u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_CommunicationTotals_RW_Responses Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_CommunicationTotals_RW_Responses = new ExpandedNodeId(6171u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_CommunicationTotals_Timeouts Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_CommunicationTotals_Timeouts = new ExpandedNodeId(6174u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_ConfigurationTotals_NumberOfChannels Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_ConfigurationTotals_NumberOfChannels = new ExpandedNodeId(6074u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_ConnectionErrorInfo_ErrorClass Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_ConnectionErrorInfo_ErrorClass = new ExpandedNodeId(6137u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_ConnectionErrorInfo_ErrorCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_ConnectionErrorInfo_ErrorCode = new ExpandedNodeId(6159u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_ConnectionErrorInfo_ErrorText Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_ConnectionErrorInfo_ErrorText = new ExpandedNodeId(6172u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_ConnOk Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_ConnOk = new ExpandedNodeId(6477u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_Description Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_Description = new ExpandedNodeId(6234u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_Enabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_Enabled = new ExpandedNodeId(6235u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FDL_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FDL_PrimarySettings_DelayTime = new ExpandedNodeId(6696u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FDL_PrimarySettings_LocalSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FDL_PrimarySettings_LocalSAP = new ExpandedNodeId(6679u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FDL_PrimarySettings_RemoteSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FDL_PrimarySettings_RemoteSAP = new ExpandedNodeId(6694u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FDL_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FDL_PrimarySettings_Retries = new ExpandedNodeId(6697u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FDL_PrimarySettings_TargetStation Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FDL_PrimarySettings_TargetStation = new ExpandedNodeId(6695u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FDL_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FDL_PrimarySettings_Timeout = new ExpandedNodeId(6698u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_Fieldbus_PrimarySettings_CifxChannel Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_Fieldbus_PrimarySettings_CifxChannel = new ExpandedNodeId(6298u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_Fieldbus_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_Fieldbus_PrimarySettings_DelayTime = new ExpandedNodeId(6299u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_Fieldbus_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_Fieldbus_PrimarySettings_Retries = new ExpandedNodeId(6656u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_Fieldbus_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_Fieldbus_PrimarySettings_Timeout = new ExpandedNodeId(6658u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FMS_PrimarySettings_CommRef Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FMS_PrimarySettings_CommRef = new ExpandedNodeId(6663u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FMS_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FMS_PrimarySettings_DelayTime = new ExpandedNodeId(6664u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FMS_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FMS_PrimarySettings_Retries = new ExpandedNodeId(6692u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDeviceType_FMS_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDeviceType_FMS_PrimarySettings_Timeout = new ExpandedNodeId(6693u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_Redundancy_DeviceInUse Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_Redundancy_DeviceInUse = new ExpandedNodeId(6051u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDeviceType_Redundancy_SwitchedDueToCommError Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType_Redundancy_SwitchedDueToCommError = new ExpandedNodeId(6052u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_BackupDeviceEnabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupDeviceEnabled = new ExpandedNodeId(6432u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_BackupSettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupSettings_DelayTime = new ExpandedNodeId(6323u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_BackupSettings_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupSettings_MpiPbAddress = new ExpandedNodeId(6266u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_BackupSettings_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupSettings_Rack = new ExpandedNodeId(6318u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_BackupSettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupSettings_Retries = new ExpandedNodeId(6324u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_BackupSettings_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupSettings_Slot = new ExpandedNodeId(6319u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_BackupSettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupSettings_Timeout = new ExpandedNodeId(6325u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_PrimarySettings_DelayTime = new ExpandedNodeId(6331u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_PrimarySettings_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_PrimarySettings_MpiPbAddress = new ExpandedNodeId(6326u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_PrimarySettings_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_PrimarySettings_Rack = new ExpandedNodeId(6327u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_PrimarySettings_Retries = new ExpandedNodeId(6332u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_PrimarySettings_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_PrimarySettings_Slot = new ExpandedNodeId(6328u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_MPI_PB_CIF_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_PrimarySettings_Timeout = new ExpandedNodeId(6333u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_BackupDeviceEnable Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupDeviceEnable = new ExpandedNodeId(6423u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_BackupSettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupSettings_DelayTime = new ExpandedNodeId(6419u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_BackupSettings_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupSettings_MpiPbAddress = new ExpandedNodeId(6416u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_BackupSettings_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupSettings_Rack = new ExpandedNodeId(6417u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_BackupSettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupSettings_Retries = new ExpandedNodeId(6420u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_BackupSettings_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupSettings_Slot = new ExpandedNodeId(6418u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_BackupSettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupSettings_Timeout = new ExpandedNodeId(6421u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_PrimarySettings_DelayTime = new ExpandedNodeId(6409u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_PrimarySettings_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_PrimarySettings_MpiPbAddress = new ExpandedNodeId(6404u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_PrimarySettings_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_PrimarySettings_Rack = new ExpandedNodeId(6405u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_PrimarySettings_Retries = new ExpandedNodeId(6413u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_PrimarySettings_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_PrimarySettings_Slot = new ExpandedNodeId(6406u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_PG_PC_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_PG_PC_PrimarySettings_Timeout = new ExpandedNodeId(6414u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_SIMO_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings_DelayTime = new ExpandedNodeId(6836u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_SIMO_PrimarySettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings_DestinationIpAddress = new ExpandedNodeId(6832u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_SIMO_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings_Retries = new ExpandedNodeId(6837u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_SIMO_PrimarySettings_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings_SourceIpAddress = new ExpandedNodeId(6833u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_SIMO_PrimarySettings_StiFilePath Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings_StiFilePath = new ExpandedNodeId(6834u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_SIMO_PrimarySettings_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings_TcpPortNumber = new ExpandedNodeId(6835u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_SIMO_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings_Timeout = new ExpandedNodeId(6838u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupDeviceEnable Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupDeviceEnable = new ExpandedNodeId(6573u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_DelayTime = new ExpandedNodeId(6444u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_DestinationIpAddress = new ExpandedNodeId(6439u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_LocalReadTasp Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_LocalReadTasp = new ExpandedNodeId(6440u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_LocalWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_LocalWriteTsap = new ExpandedNodeId(6441u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_RemoteReadTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_RemoteReadTsap = new ExpandedNodeId(6442u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_RemoteWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_RemoteWriteTsap = new ExpandedNodeId(6443u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_Retries = new ExpandedNodeId(6445u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_BackupSettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings_Timeout = new ExpandedNodeId(6446u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_DelayTime = new ExpandedNodeId(6568u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_DestinationIpAddress = new ExpandedNodeId(6488u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_LocalReadTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_LocalReadTsap = new ExpandedNodeId(6564u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_LocalWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_LocalWriteTsap = new ExpandedNodeId(6565u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_RemoteReadTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_RemoteReadTsap = new ExpandedNodeId(6566u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_RemoteWriteTsap Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_RemoteWriteTsap = new ExpandedNodeId(6567u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_Retries = new ExpandedNodeId(6569u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S5_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings_Timeout = new ExpandedNodeId(6570u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupDeviceEnable Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupDeviceEnable = new ExpandedNodeId(6268u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_AutoSwitchBackToPrimary = new ExpandedNodeId(6267u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_ConnectionResource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_ConnectionResource = new ExpandedNodeId(6277u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_DelayTime = new ExpandedNodeId(6288u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_DestinationIpAddress = new ExpandedNodeId(6281u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_Rack = new ExpandedNodeId(6282u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_Retries = new ExpandedNodeId(6289u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_S7400H_AutoConnectToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_S7400H_AutoConnectToMaster = new ExpandedNodeId(6283u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_S7400H_AutoSwitchBackToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_S7400H_AutoSwitchBackToMaster = new ExpandedNodeId(6284u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_Slot = new ExpandedNodeId(6285u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_SourceIpAddress = new ExpandedNodeId(6286u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_TcpPortNumber = new ExpandedNodeId(6287u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_BackupSettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_Timeout = new ExpandedNodeId(6764u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_ConnectionResource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_ConnectionResource = new ExpandedNodeId(6261u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_DelayTime = new ExpandedNodeId(6262u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_DestinationIpAddress = new ExpandedNodeId(6310u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_PlcType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_PlcType = new ExpandedNodeId(6311u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_Rack = new ExpandedNodeId(6312u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_Retries = new ExpandedNodeId(6263u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_Slot = new ExpandedNodeId(6314u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SourceIpAddress = new ExpandedNodeId(6315u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet_ConnectionType = new ExpandedNodeId(6496u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet_DestinationIpAddress = new ExpandedNodeId(6521u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Id Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Id = new ExpandedNodeId(6522u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet_MpiPbAddress = new ExpandedNodeId(6523u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Rack = new ExpandedNodeId(6593u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Slot = new ExpandedNodeId(6602u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Type Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet_Type = new ExpandedNodeId(6603u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SyncInterval Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SyncInterval = new ExpandedNodeId(6316u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SyncPlcTimeEnabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SyncPlcTimeEnabled = new ExpandedNodeId(6317u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SyncStartTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SyncStartTime = new ExpandedNodeId(6380u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_TcpPortNumber = new ExpandedNodeId(6385u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_Timeout = new ExpandedNodeId(6264u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupDeviceEnabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupDeviceEnabled = new ExpandedNodeId(6370u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_AutoSwitchBackToPrimary = new ExpandedNodeId(6816u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_ConnectionResource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_ConnectionResource = new ExpandedNodeId(6817u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_DelayTime = new ExpandedNodeId(6825u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_DestinationIpAddress = new ExpandedNodeId(6818u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_Rack = new ExpandedNodeId(6819u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_Retries = new ExpandedNodeId(6826u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_S7400H_AutoConnectToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_S7400H_AutoConnectToMaster = new ExpandedNodeId(6820u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_S7400H_AutoSwitchBackToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_S7400H_AutoSwitchBackToMaster = new ExpandedNodeId(6821u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_Slot = new ExpandedNodeId(6822u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_SourceIpAddress = new ExpandedNodeId(6823u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_TcpPortNumber = new ExpandedNodeId(6824u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_Timeout = new ExpandedNodeId(6827u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_DelayTime = new ExpandedNodeId(6813u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_DestinationIpAddress = new ExpandedNodeId(6582u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_LogAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_LogAlarms = new ExpandedNodeId(6579u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_Retries = new ExpandedNodeId(6814u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SourceIpAddress = new ExpandedNodeId(6730u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SyncInterval Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SyncInterval = new ExpandedNodeId(6731u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SyncPlcTimeEnabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SyncPlcTimeEnabled = new ExpandedNodeId(6735u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SyncStartTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_SyncStartTime = new ExpandedNodeId(6736u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_TcpPortNumber = new ExpandedNodeId(6799u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_Timeout = new ExpandedNodeId(6815u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_TimestampOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_TimestampOffset = new ExpandedNodeId(6580u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings_TimestampSource Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings_TimestampSource = new ExpandedNodeId(6581u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupDeviceEnable Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupDeviceEnable = new ExpandedNodeId(6334u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupSettings_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings_AutoSwitchBackToPrimary = new ExpandedNodeId(6363u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupSettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings_DelayTime = new ExpandedNodeId(6367u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupSettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings_DestinationIpAddress = new ExpandedNodeId(6364u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupSettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings_Retries = new ExpandedNodeId(6368u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupSettings_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings_SourceIpAddress = new ExpandedNodeId(6365u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupSettings_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings_TcpPortNumber = new ExpandedNodeId(6366u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_BackupSettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings_Timeout = new ExpandedNodeId(6369u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_DelayTime = new ExpandedNodeId(6350u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_DestinationIpAddress = new ExpandedNodeId(6337u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_Retries = new ExpandedNodeId(6351u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_SourceIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_SourceIpAddress = new ExpandedNodeId(6346u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_SymbolFilterExpression Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_SymbolFilterExpression = new ExpandedNodeId(6347u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_TcpPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_TcpPortNumber = new ExpandedNodeId(6348u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_TiaPlcName Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_TiaPlcName = new ExpandedNodeId(6349u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the S7ADeviceType_TIA_PrimarySettings_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings_Timeout = new ExpandedNodeId(6352u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationType_LicenseInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationType_LicenseInfo = new ExpandedNodeId(6765u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationType_LicenseOptions Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationType_LicenseOptions = new ExpandedNodeId(6766u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationType_RuntimeMode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationType_RuntimeMode = new ExpandedNodeId(6767u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationType_SerialNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationType_SerialNumber = new ExpandedNodeId(6798u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueType_NumInQueueCurrent Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueType_NumInQueueCurrent = new ExpandedNodeId(6306u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueType_NumInQueueHighest Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueType_NumInQueueHighest = new ExpandedNodeId(6309u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueType_PoolElementsCurrent Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueType_PoolElementsCurrent = new ExpandedNodeId(6304u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueType_PoolElementsLowest Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueType_PoolElementsLowest = new ExpandedNodeId(6305u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueType_TotalWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueType_TotalWriteRequests = new ExpandedNodeId(6303u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_BlockInitIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_BlockInitIndex = new ExpandedNodeId(6302u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_BytesPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_BytesPerSecond = new ExpandedNodeId(6064u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_DemandedBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_DemandedBytes = new ExpandedNodeId(6065u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_DemandedFragments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_DemandedFragments = new ExpandedNodeId(6808u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_DemandedSymbols Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_DemandedSymbols = new ExpandedNodeId(6809u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_Overruns Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_Overruns = new ExpandedNodeId(6807u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_PendigWriteRequestsHighest Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_PendigWriteRequestsHighest = new ExpandedNodeId(6812u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_PendingWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_PendingWriteRequests = new ExpandedNodeId(6811u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_PollTimeActual Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_PollTimeActual = new ExpandedNodeId(6190u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_PollTimeSet Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_PollTimeSet = new ExpandedNodeId(6184u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_RegisteredExceptions Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_RegisteredExceptions = new ExpandedNodeId(6181u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_RuntimeLast Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_RuntimeLast = new ExpandedNodeId(6300u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_RuntimeMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_RuntimeMax = new ExpandedNodeId(6301u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_ScansPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_ScansPerSecond = new ExpandedNodeId(6183u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceType_TelegramsPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceType_TelegramsPerSecond = new ExpandedNodeId(6810u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_ArraySize Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_ArraySize = new ExpandedNodeId(6214u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_Bit Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_Bit = new ExpandedNodeId(6482u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_DatablockNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_DatablockNumber = new ExpandedNodeId(6723u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_DataType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_DataType = new ExpandedNodeId(6476u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_DbNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_DbNo = new ExpandedNodeId(6481u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_Index = new ExpandedNodeId(6722u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_MemoryArea = new ExpandedNodeId(6721u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPhysSymbolAddressInfoType_StringLength Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPhysSymbolAddressInfoType_StringLength = new ExpandedNodeId(6462u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceBackupSettingsS7400H_AutoConnectToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceBackupSettingsS7400H_AutoConnectToMaster = new ExpandedNodeId(6604u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceBackupSettingsS7400H_AutoSwitchBackToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceBackupSettingsS7400H_AutoSwitchBackToMaster = new ExpandedNodeId(6605u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceSubNetType_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceSubNetType_ConnectionType = new ExpandedNodeId(6395u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceSubNetType_DestinationIpAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceSubNetType_DestinationIpAddress = new ExpandedNodeId(6396u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceSubNetType_Id Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceSubNetType_Id = new ExpandedNodeId(6386u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceSubNetType_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceSubNetType_MpiPbAddress = new ExpandedNodeId(6392u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceSubNetType_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceSubNetType_Rack = new ExpandedNodeId(6388u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceSubNetType_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceSubNetType_Slot = new ExpandedNodeId(6389u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsS7aDeviceSubNetType_Type Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsS7aDeviceSubNetType_Type = new ExpandedNodeId(6387u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_CommunicationTotals_Errors Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_CommunicationTotals_Errors = new ExpandedNodeId(6053u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_CommunicationTotals_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_CommunicationTotals_Retries = new ExpandedNodeId(6060u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_CommunicationTotals_RW_Requests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_CommunicationTotals_RW_Requests = new ExpandedNodeId(6061u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_CommunicationTotals_RW_Responses Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_CommunicationTotals_RW_Responses = new ExpandedNodeId(6062u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_CommunicationTotals_Timeouts Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_CommunicationTotals_Timeouts = new ExpandedNodeId(6063u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ConfigurationLoaded Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ConfigurationLoaded = new ExpandedNodeId(6087u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ConfigurationTotals_NumberOfChannels Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ConfigurationTotals_NumberOfChannels = new ExpandedNodeId(6169u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ConfigurationTotals_NumberOfDataBlocks Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ConfigurationTotals_NumberOfDataBlocks = new ExpandedNodeId(6222u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ConfigurationTotals_NumberOfDevices Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ConfigurationTotals_NumberOfDevices = new ExpandedNodeId(6223u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ConfigurationTotals_TotalDataBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ConfigurationTotals_TotalDataBytes = new ExpandedNodeId(6224u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_CreateCertificate_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_CreateCertificate_OutputArguments = new ExpandedNodeId(6022u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_DrvRunsAsService Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_DrvRunsAsService = new ExpandedNodeId(6146u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_DrvRuntime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_DrvRuntime = new ExpandedNodeId(6088u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_FindGDServers_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_FindGDServers_InputArguments = new ExpandedNodeId(6034u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_FindGDServers_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_FindGDServers_OutputArguments = new ExpandedNodeId(6035u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_FinishCertificateRequestAtGDS_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_FinishCertificateRequestAtGDS_OutputArguments = new ExpandedNodeId(6033u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_GetCertsFromStore_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_GetCertsFromStore_InputArguments = new ExpandedNodeId(6106u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_GetCertsFromStore_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_GetCertsFromStore_OutputArguments = new ExpandedNodeId(6109u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_GetCurrentCertificate_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_GetCurrentCertificate_OutputArguments = new ExpandedNodeId(6026u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_GetGDSEndpointUrls_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_GetGDSEndpointUrls_InputArguments = new ExpandedNodeId(6036u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_GetGDSEndpointUrls_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_GetGDSEndpointUrls_OutputArguments = new ExpandedNodeId(6037u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_GetPropertyData_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_GetPropertyData_InputArguments = new ExpandedNodeId(6001u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_GetPropertyData_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_GetPropertyData_OutputArguments = new ExpandedNodeId(6012u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_IntegrityLevel Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_IntegrityLevel = new ExpandedNodeId(6145u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_LicenseInformation_LicenseInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_LicenseInformation_LicenseInfo = new ExpandedNodeId(6096u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_LicenseInformation_LicenseOptions Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_LicenseInformation_LicenseOptions = new ExpandedNodeId(6097u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_LicenseInformation_RuntimeMode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_LicenseInformation_RuntimeMode = new ExpandedNodeId(6098u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_LicenseInformation_SerialNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_LicenseInformation_SerialNumber = new ExpandedNodeId(6099u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_MoveCertificateFromTo_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_MoveCertificateFromTo_InputArguments = new ExpandedNodeId(6150u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_MoveCertificateFromTo_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_MoveCertificateFromTo_OutputArguments = new ExpandedNodeId(6152u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_Performance_BytesPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_Performance_BytesPerSecond = new ExpandedNodeId(6078u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_Performance_DemandedBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_Performance_DemandedBytes = new ExpandedNodeId(6083u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_Performance_DemandedSymbols Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_Performance_DemandedSymbols = new ExpandedNodeId(6086u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_Performance_Overruns Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_Performance_Overruns = new ExpandedNodeId(6173u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_Performance_PendigWriteRequestsHighest Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_Performance_PendigWriteRequestsHighest = new ExpandedNodeId(6177u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_Performance_PendingWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_Performance_PendingWriteRequests = new ExpandedNodeId(6188u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_Performance_TelegramsPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_Performance_TelegramsPerSecond = new ExpandedNodeId(6308u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ProgramPathAndName Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ProgramPathAndName = new ExpandedNodeId(6089u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_RegisterServerAtGDS_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_RegisterServerAtGDS_InputArguments = new ExpandedNodeId(6028u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_RegisterServerAtGDS_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_RegisterServerAtGDS_OutputArguments = new ExpandedNodeId(6027u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ReloadServer_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ReloadServer_OutputArguments = new ExpandedNodeId(6025u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_RemoveCertificateFrom_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_RemoveCertificateFrom_InputArguments = new ExpandedNodeId(6153u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_RemoveCertificateFrom_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_RemoveCertificateFrom_OutputArguments = new ExpandedNodeId(6154u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_SaveCertificateToStore_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_SaveCertificateToStore_InputArguments = new ExpandedNodeId(6110u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_SaveCertificateToStore_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_SaveCertificateToStore_OutputArguments = new ExpandedNodeId(6111u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_SaveConfiguration_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_SaveConfiguration_InputArguments = new ExpandedNodeId(6024u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_SaveConfiguration_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_SaveConfiguration_OutputArguments = new ExpandedNodeId(6023u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_SetPropertyData_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_SetPropertyData_InputArguments = new ExpandedNodeId(6020u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_SetPropertyData_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_SetPropertyData_OutputArguments = new ExpandedNodeId(6021u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_StartCertificateRequestAtGDS_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_StartCertificateRequestAtGDS_OutputArguments = new ExpandedNodeId(6032u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_TestEndpoint_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_TestEndpoint_InputArguments = new ExpandedNodeId(6206u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_TestEndpoint_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_TestEndpoint_OutputArguments = new ExpandedNodeId(6207u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_UpdateTrustListAtLDS_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_UpdateTrustListAtLDS_OutputArguments = new ExpandedNodeId(6031u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_UpdateTrustListFromGDS_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_UpdateTrustListFromGDS_InputArguments = new ExpandedNodeId(6030u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_UpdateTrustListFromGDS_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_UpdateTrustListFromGDS_OutputArguments = new ExpandedNodeId(6029u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ValidateCertificate_InputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ValidateCertificate_InputArguments = new ExpandedNodeId(6104u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_ValidateCertificate_OutputArguments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_ValidateCertificate_OutputArguments = new ExpandedNodeId(6105u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_WriteQueue_NumInQueueCurrent Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_WriteQueue_NumInQueueCurrent = new ExpandedNodeId(6040u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_WriteQueue_NumInQueueHighest Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_WriteQueue_NumInQueueHighest = new ExpandedNodeId(6046u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_WriteQueue_PoolElementsCurrent Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_WriteQueue_PoolElementsCurrent = new ExpandedNodeId(6047u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_WriteQueue_PoolElementsLowest Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_WriteQueue_PoolElementsLowest = new ExpandedNodeId(6048u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsServerType_WriteQueue_TotalWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType_WriteQueue_TotalWriteRequests = new ExpandedNodeId(6049u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysBooleanArrayType_AddressSettings_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysBooleanArrayType_AddressSettings_Index = new ExpandedNodeId(6460u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysBooleanArrayType_AddressSettings_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysBooleanArrayType_AddressSettings_MemoryArea = new ExpandedNodeId(6461u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaBooleanArrayType_AddressInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanArrayType_AddressInfo = new ExpandedNodeId(6197u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaBooleanArrayType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanArrayType_AddressInfo_DBLoadIndex = new ExpandedNodeId(6198u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaBooleanArrayType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanArrayType_AddressInfo_ShMemOffset = new ExpandedNodeId(6199u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolBooleanArrayType_Value Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolBooleanArrayType_Value = new ExpandedNodeId(6202u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysBooleanScalarType_AddressSettings_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysBooleanScalarType_AddressSettings_Index = new ExpandedNodeId(6458u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysBooleanScalarType_AddressSettings_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysBooleanScalarType_AddressSettings_MemoryArea = new ExpandedNodeId(6459u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaBooleanScalarType_AddressInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanScalarType_AddressInfo = new ExpandedNodeId(6126u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaBooleanScalarType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanScalarType_AddressInfo_DBLoadIndex = new ExpandedNodeId(6204u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaBooleanScalarType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanScalarType_AddressInfo_ShMemOffset = new ExpandedNodeId(6463u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolBooleanScalarType_Value Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolBooleanScalarType_Value = new ExpandedNodeId(6115u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysNumericArrayType_AddressSettings_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericArrayType_AddressSettings_Index = new ExpandedNodeId(6447u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysNumericArrayType_AddressSettings_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericArrayType_AddressSettings_MemoryArea = new ExpandedNodeId(6448u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaNumericArrayType_AddressInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericArrayType_AddressInfo = new ExpandedNodeId(6151u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaNumericArrayType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericArrayType_AddressInfo_DBLoadIndex = new ExpandedNodeId(6215u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaNumericArrayType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericArrayType_AddressInfo_ShMemOffset = new ExpandedNodeId(6216u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolNumericArrayType_SignalCond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolNumericArrayType_SignalCond = new ExpandedNodeId(6155u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolNumericArrayType_SignalCond_Description Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolNumericArrayType_SignalCond_Description = new ExpandedNodeId(6156u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolNumericArrayType_SignalCond_Name Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolNumericArrayType_SignalCond_Name = new ExpandedNodeId(6157u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolNumericArrayType_Value Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolNumericArrayType_Value = new ExpandedNodeId(6158u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysNumericScalarType_AddressSettings_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericScalarType_AddressSettings_Index = new ExpandedNodeId(6724u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysNumericScalarType_AddressSettings_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericScalarType_AddressSettings_MemoryArea = new ExpandedNodeId(6725u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysNumericScalarType_SignalConditioning_Description Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericScalarType_SignalConditioning_Description = new ExpandedNodeId(6728u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysNumericScalarType_SignalConditioning_Name Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericScalarType_SignalConditioning_Name = new ExpandedNodeId(6729u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaNumericScalarType_AddressInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericScalarType_AddressInfo = new ExpandedNodeId(6103u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaNumericScalarType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericScalarType_AddressInfo_DBLoadIndex = new ExpandedNodeId(6212u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaNumericScalarType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericScalarType_AddressInfo_ShMemOffset = new ExpandedNodeId(6213u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolNumericScalarType_Value Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolNumericScalarType_Value = new ExpandedNodeId(6112u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_Deadband Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_Deadband = new ExpandedNodeId(6795u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_Description Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_Description = new ExpandedNodeId(6727u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_EGU_Max Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_EGU_Max = new ExpandedNodeId(6201u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_EGU_Min Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_EGU_Min = new ExpandedNodeId(6200u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_Mask Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_Mask = new ExpandedNodeId(6794u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_Name Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_Name = new ExpandedNodeId(6726u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_RawMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_RawMax = new ExpandedNodeId(6480u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_RawMin Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_RawMin = new ExpandedNodeId(6205u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSigCondType_Shift Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSigCondType_Shift = new ExpandedNodeId(6793u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysStringType_AddressSettings_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysStringType_AddressSettings_Index = new ExpandedNodeId(6217u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysStringType_AddressSettings_MemoryArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysStringType_AddressSettings_MemoryArea = new ExpandedNodeId(6475u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaStringType_AddressInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaStringType_AddressInfo = new ExpandedNodeId(6133u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaStringType_AddressInfo_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaStringType_AddressInfo_DBLoadIndex = new ExpandedNodeId(6134u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaStringType_AddressInfo_Length Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaStringType_AddressInfo_Length = new ExpandedNodeId(6135u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaStringType_AddressInfo_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaStringType_AddressInfo_ShMemOffset = new ExpandedNodeId(6136u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolStringType_StringOption Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolStringType_StringOption = new ExpandedNodeId(6100u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolStringType_Value Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolStringType_Value = new ExpandedNodeId(6138u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDBLoggingType_Log Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDBLoggingType_Log = new ExpandedNodeId(6647u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevPrimarySettingsFDL_Type_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevPrimarySettingsFDL_Type_DelayTime = new ExpandedNodeId(6691u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevPrimarySettingsFDL_Type_LocalSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevPrimarySettingsFDL_Type_LocalSAP = new ExpandedNodeId(6687u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevPrimarySettingsFDL_Type_RemoteSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevPrimarySettingsFDL_Type_RemoteSAP = new ExpandedNodeId(6688u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevPrimarySettingsFDL_Type_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevPrimarySettingsFDL_Type_Retries = new ExpandedNodeId(6690u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevPrimarySettingsFDL_Type_RemoteStationStation Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevPrimarySettingsFDL_Type_RemoteStationStation = new ExpandedNodeId(6686u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the HFBDevPrimarySettingsFDL_Type_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId HFBDevPrimarySettingsFDL_Type_Timeout = new ExpandedNodeId(6689u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChnConfigurationSummaryType_NumberOfDataBlocks Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryType_NumberOfDataBlocks = new ExpandedNodeId(6072u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChnConfigurationSummaryType_NumberOfDevices Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryType_NumberOfDevices = new ExpandedNodeId(6071u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsChnConfigurationSummaryType_TotalDataBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryType_TotalDataBytes = new ExpandedNodeId(6073u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBLoggingType_Log Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBLoggingType_Log = new ExpandedNodeId(6550u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBOthersPhysTiaCommonType_BlockWriteMode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonType_BlockWriteMode = new ExpandedNodeId(6537u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBOthersPhysTiaCommonType_DeadBand Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonType_DeadBand = new ExpandedNodeId(6536u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBOthersPhysTiaCommonType_DisableOutput Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonType_DisableOutput = new ExpandedNodeId(6539u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBOthersPhysTiaCommonType_LatchData Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonType_LatchData = new ExpandedNodeId(6538u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBOthersPhysTiaCommonType_SuppressCOMMAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonType_SuppressCOMMAlarms = new ExpandedNodeId(6540u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledCommunicationTotalsType_Errors Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsType_Errors = new ExpandedNodeId(6750u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledCommunicationTotalsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsType_Retries = new ExpandedNodeId(6752u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledCommunicationTotalsType_RW_Requests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsType_RW_Requests = new ExpandedNodeId(6748u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledCommunicationTotalsType_RW_Responses Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsType_RW_Responses = new ExpandedNodeId(6749u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledCommunicationTotalsType_Timeouts Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsType_Timeouts = new ExpandedNodeId(6751u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_DemandedBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_DemandedBytes = new ExpandedNodeId(6757u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_Overruns Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_Overruns = new ExpandedNodeId(6754u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_PendingWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_PendingWriteRequests = new ExpandedNodeId(6760u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_PendingWriteRequestsMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_PendingWriteRequestsMax = new ExpandedNodeId(6761u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_PollTimeActual Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_PollTimeActual = new ExpandedNodeId(6759u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_PollTimeSet Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_PollTimeSet = new ExpandedNodeId(6758u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_RegisteredExceptions Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_RegisteredExceptions = new ExpandedNodeId(6755u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_RuntimeLast Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_RuntimeLast = new ExpandedNodeId(6762u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_RuntimeMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_RuntimeMax = new ExpandedNodeId(6763u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPolledPerformanceType_ScansPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPolledPerformanceType_ScansPerSecond = new ExpandedNodeId(6756u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPollingPhysTiaCommonType_AccessTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonType_AccessTime = new ExpandedNodeId(6528u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPollingPhysTiaCommonType_AllowUnsolicited Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonType_AllowUnsolicited = new ExpandedNodeId(6529u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPollingPhysTiaCommonType_PrimaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonType_PrimaryRate = new ExpandedNodeId(6526u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBPollingPhysTiaCommonType_SecondaryRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonType_SecondaryRate = new ExpandedNodeId(6527u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBStatusType_DataQuality Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBStatusType_DataQuality = new ExpandedNodeId(6632u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBStatusType_LastErrorClass Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBStatusType_LastErrorClass = new ExpandedNodeId(6633u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBStatusType_LastErrorCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBStatusType_LastErrorCode = new ExpandedNodeId(6634u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDBStatusType_LastErrorText Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBStatusType_LastErrorText = new ExpandedNodeId(6635u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevConfigurationSummaryType_NumberOfDataBlocks Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevConfigurationSummaryType_NumberOfDataBlocks = new ExpandedNodeId(6295u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevConfigurationSummaryType_TotalDataBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevConfigurationSummaryType_TotalDataBytes = new ExpandedNodeId(6296u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevConnectionErrorType_ErrorClass Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevConnectionErrorType_ErrorClass = new ExpandedNodeId(6320u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevConnectionErrorType_ErrorCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevConnectionErrorType_ErrorCode = new ExpandedNodeId(6321u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevConnectionErrorType_ErrorText Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevConnectionErrorType_ErrorText = new ExpandedNodeId(6322u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevMpiPbCifSettingsType_DelayTIme Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType_DelayTIme = new ExpandedNodeId(6431u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevMpiPbCifSettingsType_MPIPBAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType_MPIPBAddress = new ExpandedNodeId(6426u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevMpiPbCifSettingsType_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType_Rack = new ExpandedNodeId(6427u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevMpiPbCifSettingsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType_Retries = new ExpandedNodeId(6430u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevMpiPbCifSettingsType_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType_Slot = new ExpandedNodeId(6428u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevMpiPbCifSettingsType_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType_Timeout = new ExpandedNodeId(6429u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPgPcSettingsType_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPgPcSettingsType_DelayTime = new ExpandedNodeId(6412u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPgPcSettingsType_MPIPBAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPgPcSettingsType_MPIPBAddress = new ExpandedNodeId(6401u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPgPcSettingsType_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPgPcSettingsType_Rack = new ExpandedNodeId(6402u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPgPcSettingsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPgPcSettingsType_Retries = new ExpandedNodeId(6411u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPgPcSettingsType_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPgPcSettingsType_Slot = new ExpandedNodeId(6403u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPgPcSettingsType_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPgPcSettingsType_Timeout = new ExpandedNodeId(6410u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFieldbus_Type_CifxChannel Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFieldbus_Type_CifxChannel = new ExpandedNodeId(6657u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFieldbus_Type_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFieldbus_Type_DelayTime = new ExpandedNodeId(6661u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFieldbus_Type_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFieldbus_Type_Retries = new ExpandedNodeId(6660u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFieldbus_Type_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFieldbus_Type_Timeout = new ExpandedNodeId(6659u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFMS_Type_CommRef Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFMS_Type_CommRef = new ExpandedNodeId(6680u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFMS_Type_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFMS_Type_DelayTime = new ExpandedNodeId(6683u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFMS_Type_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFMS_Type_Retries = new ExpandedNodeId(6682u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevPrimarySettingsFMS_Type_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPrimarySettingsFMS_Type_Timeout = new ExpandedNodeId(6681u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevRedundancyType_DeviceInUse Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevRedundancyType_DeviceInUse = new ExpandedNodeId(6329u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevRedundancyType_SwitchedDueToCommError Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevRedundancyType_SwitchedDueToCommError = new ExpandedNodeId(6330u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_DelayTime = new ExpandedNodeId(6563u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_DestinationIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_DestinationIPAddress = new ExpandedNodeId(6556u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_LocalReadTSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_LocalReadTSAP = new ExpandedNodeId(6557u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_LocalWriteTSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_LocalWriteTSAP = new ExpandedNodeId(6559u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteReadTSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteReadTSAP = new ExpandedNodeId(6558u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteWriteTSAP Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_RemoteWriteTSAP = new ExpandedNodeId(6560u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_Retries = new ExpandedNodeId(6562u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType_Timeout = new ExpandedNodeId(6561u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7Tcp400HType_AutoConnectToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7Tcp400HType_AutoConnectToMaster = new ExpandedNodeId(6290u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7Tcp400HType_AutoSwitchBackToMaster Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7Tcp400HType_AutoSwitchBackToMaster = new ExpandedNodeId(6291u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpAlarmSettingsType_LogAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsType_LogAlarms = new ExpandedNodeId(6451u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpAlarmSettingsType_TimestampOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsType_TimestampOffset = new ExpandedNodeId(6450u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpAlarmSettingsType_TimestampSource Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsType_TimestampSource = new ExpandedNodeId(6449u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_AutoSwitchBackToPrimary = new ExpandedNodeId(6275u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_ConnectionResouce Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_ConnectionResouce = new ExpandedNodeId(6274u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_DelayTime = new ExpandedNodeId(6280u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_DestinationIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_DestinationIPAddress = new ExpandedNodeId(6269u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_Rack = new ExpandedNodeId(6272u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_Retries = new ExpandedNodeId(6279u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_S7400H Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_S7400H = new ExpandedNodeId(6276u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_Slot = new ExpandedNodeId(6273u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SourceIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SourceIPAddress = new ExpandedNodeId(6270u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SubNet Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SubNet = new ExpandedNodeId(6393u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SubNet_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SubNet_ConnectionType = new ExpandedNodeId(6394u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SubNet_Id Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SubNet_Id = new ExpandedNodeId(6378u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SubNet_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SubNet_MpiPbAddress = new ExpandedNodeId(6379u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SubNet_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SubNet_Rack = new ExpandedNodeId(6397u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SubNet_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SubNet_Slot = new ExpandedNodeId(6398u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_SubNet_Type Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_SubNet_Type = new ExpandedNodeId(6399u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_TCPPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_TCPPortNumber = new ExpandedNodeId(6271u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpBackupSettingsType_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType_Timeout = new ExpandedNodeId(6278u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_AlarmSettings = new ExpandedNodeId(6452u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings_LogAlarms Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_AlarmSettings_LogAlarms = new ExpandedNodeId(6453u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampOffset = new ExpandedNodeId(6454u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampSource Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_AlarmSettings_TimestampSource = new ExpandedNodeId(6455u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_ConnectionResource Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_ConnectionResource = new ExpandedNodeId(6251u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_DelayTime = new ExpandedNodeId(6260u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_DestinationIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_DestinationIPAddress = new ExpandedNodeId(6239u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_PLCType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_PLCType = new ExpandedNodeId(6242u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_Rack = new ExpandedNodeId(6243u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_Retries = new ExpandedNodeId(6259u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_Slot = new ExpandedNodeId(6244u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SourceIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SourceIPAddress = new ExpandedNodeId(6240u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SubNet Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SubNet = new ExpandedNodeId(6373u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SubNet_ConnectionType = new ExpandedNodeId(6391u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_Id Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SubNet_Id = new ExpandedNodeId(6374u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SubNet_MpiPbAddress = new ExpandedNodeId(6375u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SubNet_Rack = new ExpandedNodeId(6383u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SubNet_Slot = new ExpandedNodeId(6384u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SubNet_Type Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SubNet_Type = new ExpandedNodeId(6377u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SyncInterval Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SyncInterval = new ExpandedNodeId(6254u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SyncPLCTimeEnabled Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SyncPLCTimeEnabled = new ExpandedNodeId(6257u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_SyncStartTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_SyncStartTime = new ExpandedNodeId(6253u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_TCPPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_TCPPortNumber = new ExpandedNodeId(6241u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpPrimarySettingsType_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType_Timeout = new ExpandedNodeId(6258u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpSubNetType_ConnectionType Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetType_ConnectionType = new ExpandedNodeId(6390u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpSubNetType_Id Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetType_Id = new ExpandedNodeId(6335u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpSubNetType_MpiPbAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetType_MpiPbAddress = new ExpandedNodeId(6336u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpSubNetType_Rack Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetType_Rack = new ExpandedNodeId(6381u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpSubNetType_Slot Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetType_Slot = new ExpandedNodeId(6382u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TcpSubNetType_Type Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetType_Type = new ExpandedNodeId(6376u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaBackupSettingsType_AutoSwitchBackToPrimary Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType_AutoSwitchBackToPrimary = new ExpandedNodeId(6362u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaBackupSettingsType_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType_DelayTime = new ExpandedNodeId(6361u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaBackupSettingsType_DestinationIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType_DestinationIPAddress = new ExpandedNodeId(6356u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaBackupSettingsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType_Retries = new ExpandedNodeId(6360u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaBackupSettingsType_SourceIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType_SourceIPAddress = new ExpandedNodeId(6357u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaBackupSettingsType_TCPPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType_TCPPortNumber = new ExpandedNodeId(6358u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaBackupSettingsType_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType_Timeout = new ExpandedNodeId(6359u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_DelayTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_DelayTime = new ExpandedNodeId(6345u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_DestinationIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_DestinationIPAddress = new ExpandedNodeId(6338u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_Retries = new ExpandedNodeId(6344u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_SourceIPAddress Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_SourceIPAddress = new ExpandedNodeId(6339u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_SymbolFilterExpression Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_SymbolFilterExpression = new ExpandedNodeId(6342u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_TCPPortNumber Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_TCPPortNumber = new ExpandedNodeId(6340u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_TIAPLCName Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_TIAPLCName = new ExpandedNodeId(6341u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDevS7TiaPrimarySettingsType_Timeout Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType_Timeout = new ExpandedNodeId(6343u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvConfigurationSummaryType_NumberOfChannels Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryType_NumberOfChannels = new ExpandedNodeId(6218u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvConfigurationSummaryType_NumberOfDataBlocks Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryType_NumberOfDataBlocks = new ExpandedNodeId(6220u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvConfigurationSummaryType_NumberOfDevices Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryType_NumberOfDevices = new ExpandedNodeId(6219u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvConfigurationSummaryType_TotalDataBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryType_TotalDataBytes = new ExpandedNodeId(6221u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationSummaryType_LicenseInfo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryType_LicenseInfo = new ExpandedNodeId(6092u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationSummaryType_LicenseOptionsStr Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryType_LicenseOptionsStr = new ExpandedNodeId(6093u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationSummaryType_RuntimeModeStr Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryType_RuntimeModeStr = new ExpandedNodeId(6094u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvLicenseInformationSummaryType_SerialNoStr Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryType_SerialNoStr = new ExpandedNodeId(6095u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPerformanceSummaryType_BytesPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType_BytesPerSecond = new ExpandedNodeId(6079u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPerformanceSummaryType_DemandedBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType_DemandedBytes = new ExpandedNodeId(6080u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPhysPerformanceSummaryType_DemandedFragments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryType_DemandedFragments = new ExpandedNodeId(6313u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvSymbPerformanceSummaryType_DemandedSymbols Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryType_DemandedSymbols = new ExpandedNodeId(6489u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPerformanceSummaryType_Overruns Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType_Overruns = new ExpandedNodeId(6186u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPerformanceSummaryType_PendingWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType_PendingWriteRequests = new ExpandedNodeId(6307u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPerformanceSummaryType_PendingWriteRequestsHighest Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType_PendingWriteRequestsHighest = new ExpandedNodeId(6085u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPerformanceSummaryType_TelegramsPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType_TelegramsPerSecond = new ExpandedNodeId(6082u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvPropValueType_PropValue Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPropValueType_PropValue = new ExpandedNodeId(6019u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvTotalsSummaryType_Errors Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryType_Errors = new ExpandedNodeId(6054u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvTotalsSummaryType_Retries Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryType_Retries = new ExpandedNodeId(6056u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvTotalsSummaryType_RW_Requests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryType_RW_Requests = new ExpandedNodeId(6058u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvTotalsSummaryType_RW_Responses Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryType_RW_Responses = new ExpandedNodeId(6055u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvTotalsSummaryType_Timeouts Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryType_Timeouts = new ExpandedNodeId(6057u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvTotalsSummaryType_Unsolicited Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryType_Unsolicited = new ExpandedNodeId(6059u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueSummaryType_TotalWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryType_TotalWriteRequests = new ExpandedNodeId(6041u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueSummaryType_WriteQueuePoolCurr Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryType_WriteQueuePoolCurr = new ExpandedNodeId(6042u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueSummaryType_WriteQueuePoolLow Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryType_WriteQueuePoolLow = new ExpandedNodeId(6043u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueSummaryType_WriteQueueQueueNumCurr Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryType_WriteQueueQueueNumCurr = new ExpandedNodeId(6044u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsDrvWriteQueueSummaryType_WriteQueueQueueNumHigh Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryType_WriteQueueQueueNumHigh = new ExpandedNodeId(6045u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysS7TcpCommonType_DemandedBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonType_DemandedBytes = new ExpandedNodeId(6615u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysS7TcpCommonType_DemandedFragments Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonType_DemandedFragments = new ExpandedNodeId(6616u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeActual Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeActual = new ExpandedNodeId(6620u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeSet Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockType_PollTimeSet = new ExpandedNodeId(6619u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_Runtime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockType_Runtime = new ExpandedNodeId(6622u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_RuntimeMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockType_RuntimeMax = new ExpandedNodeId(6623u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType_ScansPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockType_ScansPerSecond = new ExpandedNodeId(6621u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysCommonType_Overruns Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonType_Overruns = new ExpandedNodeId(6610u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysCommonType_PendingWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonType_PendingWriteRequests = new ExpandedNodeId(6611u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryPhysCommonType_PendingWriteRequestsMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonType_PendingWriteRequestsMax = new ExpandedNodeId(6612u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaCommonType_DemandedBytes Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonType_DemandedBytes = new ExpandedNodeId(6500u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaCommonType_DemandedSymbols Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonType_DemandedSymbols = new ExpandedNodeId(6501u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaChannelType_BytesPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelType_BytesPerSecond = new ExpandedNodeId(6513u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaChannelType_TelegramsPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelType_TelegramsPerSecond = new ExpandedNodeId(6512u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDataBlockType_PollTimeActual Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockType_PollTimeActual = new ExpandedNodeId(6517u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDataBlockType_PollTimeSet Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockType_PollTimeSet = new ExpandedNodeId(6516u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDataBlockType_Runtime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockType_Runtime = new ExpandedNodeId(6519u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDataBlockType_RuntimeMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockType_RuntimeMax = new ExpandedNodeId(6520u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDataBlockType_ScansPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockType_ScansPerSecond = new ExpandedNodeId(6518u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDeviceType_BytesPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceType_BytesPerSecond = new ExpandedNodeId(6509u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDeviceType_SymbolLoadTime Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceType_SymbolLoadTime = new ExpandedNodeId(6507u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDeviceType_SymbolsLoaded Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceType_SymbolsLoaded = new ExpandedNodeId(6506u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaDeviceType_TelegramsPerSecond Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceType_TelegramsPerSecond = new ExpandedNodeId(6508u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaCommonType_Overruns Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonType_Overruns = new ExpandedNodeId(6499u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaCommonType_PendingWriteRequests Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonType_PendingWriteRequests = new ExpandedNodeId(6502u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsPerformanceSummaryTiaCommonType_PendingWriteRequestsMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonType_PendingWriteRequestsMax = new ExpandedNodeId(6503u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressBooleanType_ArraySize Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanType_ArraySize = new ExpandedNodeId(6203u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressBooleanType_BitNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanType_BitNo = new ExpandedNodeId(6122u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressBooleanType_DBNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanType_DBNo = new ExpandedNodeId(6120u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressBooleanType_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanType_Index = new ExpandedNodeId(6121u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressBooleanType_MemArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanType_MemArea = new ExpandedNodeId(6119u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressNumericType_ArraySize Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericType_ArraySize = new ExpandedNodeId(6211u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressNumericType_DBNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericType_DBNo = new ExpandedNodeId(6209u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressNumericType_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericType_Index = new ExpandedNodeId(6210u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressNumericType_MemArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericType_MemArea = new ExpandedNodeId(6208u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressStringType_DBNo Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringType_DBNo = new ExpandedNodeId(6130u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressStringType_Index Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringType_Index = new ExpandedNodeId(6131u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressStringType_Length Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringType_Length = new ExpandedNodeId(6132u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolPhysAddressStringType_MemArea Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringType_MemArea = new ExpandedNodeId(6129u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_DeadbandAbsolute Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_DeadbandAbsolute = new ExpandedNodeId(6149u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_DeadbandRelative Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_DeadbandRelative = new ExpandedNodeId(6148u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_Description Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_Description = new ExpandedNodeId(6116u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_EGUmax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_EGUmax = new ExpandedNodeId(6140u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_EGUmin Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_EGUmin = new ExpandedNodeId(6139u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_Mask Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_Mask = new ExpandedNodeId(6144u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_Name Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_Name = new ExpandedNodeId(6113u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_RawMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_RawMax = new ExpandedNodeId(6142u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_RawMin Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_RawMin = new ExpandedNodeId(6141u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolSignalCondType_Shift Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType_Shift = new ExpandedNodeId(6143u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressBooleanType_ArraySize Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanType_ArraySize = new ExpandedNodeId(6469u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressBooleanType_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanType_DBLoadIndex = new ExpandedNodeId(6125u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressBooleanType_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanType_ShMemOffset = new ExpandedNodeId(6124u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressNumericType_ArraySize Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericType_ArraySize = new ExpandedNodeId(6468u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressNumericType_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericType_DBLoadIndex = new ExpandedNodeId(6467u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressNumericType_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericType_ShMemOffset = new ExpandedNodeId(6466u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressStringType_DBLoadIndex Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringType_DBLoadIndex = new ExpandedNodeId(6473u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressStringType_Length Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringType_Length = new ExpandedNodeId(6474u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the IcsSymbolTiaAddressStringType_ShMemOffset Variable.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringType_ShMemOffset = new ExpandedNodeId(6472u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the Namespaces_http___GalvaVan_de_S7A__IsNamespaceSubset Variable.
        /// </summary>
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A__IsNamespaceSubset = new ExpandedNodeId(6005u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the Namespaces_http___GalvaVan_de_S7A__NamespacePublicationDate Variable.
        /// </summary>
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A__NamespacePublicationDate = new ExpandedNodeId(6006u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the Namespaces_http___GalvaVan_de_S7A__NamespaceUri Variable.
        /// </summary>
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A__NamespaceUri = new ExpandedNodeId(6007u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the Namespaces_http___GalvaVan_de_S7A__NamespaceVersion Variable.
        /// </summary>
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A__NamespaceVersion = new ExpandedNodeId(6008u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the Namespaces_http___GalvaVan_de_S7A__StaticNodeIdTypes Variable.
        /// </summary>
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A__StaticNodeIdTypes = new ExpandedNodeId(6009u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the Namespaces_http___GalvaVan_de_S7A__StaticNumericNodeIdRange Variable.
        /// </summary>
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A__StaticNumericNodeIdRange = new ExpandedNodeId(6010u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// Identifier for the Namespaces_http___GalvaVan_de_S7A__StaticStringNodeIdPattern Variable.
        /// </summary>
        public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A__StaticStringNodeIdPattern = new ExpandedNodeId(6011u, "http://GalvaVan.de/S7A/");
    }
}
