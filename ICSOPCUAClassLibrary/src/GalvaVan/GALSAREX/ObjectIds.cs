using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region ObjectIds Class

    /// <summary>
    /// A class that declares constants for all Objects defined in the model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.5")]
    public static class ObjectIds
    {
            /// <summary>
            /// The identifier for the HFBDBLogging_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDBLogging_Encoding_DefaultBinary = new ExpandedNodeId(5141, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the HFBDBLogging_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDBLogging_Encoding_DefaultJson = new ExpandedNodeId(5143, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the HFBDBLogging_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDBLogging_Encoding_DefaultXml = new ExpandedNodeId(5142, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBLogging_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBLogging_Encoding_DefaultBinary = new ExpandedNodeId(5114, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBLogging_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBLogging_Encoding_DefaultJson = new ExpandedNodeId(5116, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBLogging_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBLogging_Encoding_DefaultXml = new ExpandedNodeId(5115, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5111, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5113, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5112, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5041, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultJson = new ExpandedNodeId(5050, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultXml = new ExpandedNodeId(5049, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPolledPerformanceDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPolledPerformanceDataType_Encoding_DefaultBinary = new ExpandedNodeId(5051, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPolledPerformanceDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPolledPerformanceDataType_Encoding_DefaultJson = new ExpandedNodeId(5133, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPolledPerformanceDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPolledPerformanceDataType_Encoding_DefaultXml = new ExpandedNodeId(5132, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5108, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultJson = new ExpandedNodeId(5110, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5109, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBStatusDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBStatusDataType_Encoding_DefaultBinary = new ExpandedNodeId(5129, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBStatusDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBStatusDataType_Encoding_DefaultJson = new ExpandedNodeId(5131, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBStatusDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBStatusDataType_Encoding_DefaultXml = new ExpandedNodeId(5130, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvPropValueDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvPropValueDataType_Encoding_DefaultBinary = new ExpandedNodeId(5015, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvPropValueDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvPropValueDataType_Encoding_DefaultJson = new ExpandedNodeId(5017, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvPropValueDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvPropValueDataType_Encoding_DefaultXml = new ExpandedNodeId(5016, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultBinary = new ExpandedNodeId(5028, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultJson = new ExpandedNodeId(5030, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultXml = new ExpandedNodeId(5029, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressNumericDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericDataType_Encoding_DefaultBinary = new ExpandedNodeId(5010, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressNumericDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericDataType_Encoding_DefaultJson = new ExpandedNodeId(5024, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressNumericDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericDataType_Encoding_DefaultXml = new ExpandedNodeId(5013, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultBinary = new ExpandedNodeId(5025, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultJson = new ExpandedNodeId(5027, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultXml = new ExpandedNodeId(5026, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressStringDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressStringDataType_Encoding_DefaultBinary = new ExpandedNodeId(5031, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressStringDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressStringDataType_Encoding_DefaultJson = new ExpandedNodeId(5033, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysAddressStringDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysAddressStringDataType_Encoding_DefaultXml = new ExpandedNodeId(5032, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultBinary = new ExpandedNodeId(5081, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultJson = new ExpandedNodeId(5083, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultXml = new ExpandedNodeId(5082, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressNumericDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericDataType_Encoding_DefaultBinary = new ExpandedNodeId(5084, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressNumericDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericDataType_Encoding_DefaultJson = new ExpandedNodeId(5086, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressNumericDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericDataType_Encoding_DefaultXml = new ExpandedNodeId(5085, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressStringDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressStringDataType_Encoding_DefaultBinary = new ExpandedNodeId(5087, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressStringDataType_Encoding_DefaultJson object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressStringDataType_Encoding_DefaultJson = new ExpandedNodeId(5089, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolTiaAddressStringDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolTiaAddressStringDataType_Encoding_DefaultXml = new ExpandedNodeId(5088, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerStatFolderType.Configuration object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerStatFolderType_Configuration = new ExpandedNodeId(5005, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerStatFolderType.Totals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerStatFolderType_Totals = new ExpandedNodeId(5006, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerStatFolderType.WriteQueue object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerStatFolderType_WriteQueue = new ExpandedNodeId(5011, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsChannelType.CommunicationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsChannelType_CommunicationTotals = new ExpandedNodeId(5139, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsChannelType.ConfigurationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsChannelType_ConfigurationTotals = new ExpandedNodeId(5145, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsChannelType.Devices object.
            /// </summary>
            public static readonly ExpandedNodeId IcsChannelType_Devices = new ExpandedNodeId(5034, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsChannelType.Performance object.
            /// </summary>
            public static readonly ExpandedNodeId IcsChannelType_Performance = new ExpandedNodeId(5140, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsChannelType.Symbols object.
            /// </summary>
            public static readonly ExpandedNodeId IcsChannelType_Symbols = new ExpandedNodeId(5035, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDataBlockType.CommunicationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDataBlockType_CommunicationTotals = new ExpandedNodeId(5149, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDataBlockType.ConfigurationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDataBlockType_ConfigurationTotals = new ExpandedNodeId(5150, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the HFBDataBlockFieldbusType.AddressSettings object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDataBlockFieldbusType_AddressSettings = new ExpandedNodeId(5134, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the HFBDataBlockFMSType.AddressSettings object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDataBlockFMSType_AddressSettings = new ExpandedNodeId(5135, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDataBlockType.Polled.PollSettings object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDataBlockType_Polled_PollSettings = new ExpandedNodeId(5040, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDataBlockType.TIA.Symbols object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDataBlockType_TIA_Symbols = new ExpandedNodeId(5080, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDataBlockType.Performance object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDataBlockType_Performance = new ExpandedNodeId(5151, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceBackupSettings_TCP_S7_S7400H object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_S7400H = new ExpandedNodeId(5154, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceBackupSettings_TCP_S7_SubNet object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceBackupSettings_TCP_S7_SubNet = new ExpandedNodeId(5060, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADevicePrimarySettings_TCP_S7_SubNet object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADevicePrimarySettings_TCP_S7_SubNet = new ExpandedNodeId(5058, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDeviceType.CommunicationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDeviceType_CommunicationTotals = new ExpandedNodeId(5147, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDeviceType.ConfigurationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDeviceType_ConfigurationTotals = new ExpandedNodeId(5036, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDeviceType.ConnectionErrorInfo object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDeviceType_ConnectionErrorInfo = new ExpandedNodeId(5003, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDeviceType.DataBlocks object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDeviceType_DataBlocks = new ExpandedNodeId(5042, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the HFBDeviceType.FDL_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDeviceType_FDL_PrimarySettings = new ExpandedNodeId(5039, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the HFBDeviceType.Fieldbus_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDeviceType_Fieldbus_PrimarySettings = new ExpandedNodeId(5037, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the HFBDeviceType.FMS_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId HFBDeviceType_FMS_PrimarySettings = new ExpandedNodeId(5038, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDeviceType.Performance object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDeviceType_Performance = new ExpandedNodeId(5148, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDeviceType.Redundancy object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDeviceType_Redundancy = new ExpandedNodeId(5002, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_MPI_PB_CIF_BackupSettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_BackupSettings = new ExpandedNodeId(5007, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_MPI_PB_CIF_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_MPI_PB_CIF_PrimarySettings = new ExpandedNodeId(5008, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_PG_PC_BackupSettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_PG_PC_BackupSettings = new ExpandedNodeId(5009, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_PG_PC_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_PG_PC_PrimarySettings = new ExpandedNodeId(5012, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_SIMO_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_SIMO_PrimarySettings = new ExpandedNodeId(5044, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S5_BackupSettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_BackupSettings = new ExpandedNodeId(5018, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S5_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S5_PrimarySettings = new ExpandedNodeId(5019, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S7_BackupSettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings = new ExpandedNodeId(5155, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S7_BackupSettings_S7400H object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_BackupSettings_S7400H = new ExpandedNodeId(5156, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S7_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings = new ExpandedNodeId(5153, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S7_PrimarySettings_SubNet object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_PrimarySettings_SubNet = new ExpandedNodeId(5059, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings = new ExpandedNodeId(5023, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S7_Alarm_BackupSettings_S7400H object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_BackupSettings_S7400H = new ExpandedNodeId(5043, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TCP_S7_Alarm_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TCP_S7_Alarm_PrimarySettings = new ExpandedNodeId(5022, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TIA_BackupSettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TIA_BackupSettings = new ExpandedNodeId(5020, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the S7ADeviceType_TIA_PrimarySettings object.
            /// </summary>
            public static readonly ExpandedNodeId S7ADeviceType_TIA_PrimarySettings = new ExpandedNodeId(5021, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDeviceType.Symbols object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDeviceType_Symbols = new ExpandedNodeId(5079, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerType.Channels object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerType_Channels = new ExpandedNodeId(5014, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerType.CommunicationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerType_CommunicationTotals = new ExpandedNodeId(5137, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerType.ConfigurationTotals object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerType_ConfigurationTotals = new ExpandedNodeId(5146, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerType.LicenseInformation object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerType_LicenseInformation = new ExpandedNodeId(5157, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerType.Performance object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerType_Performance = new ExpandedNodeId(5138, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerType.Symbols object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerType_Symbols = new ExpandedNodeId(5004, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsServerType.WriteQueue object.
            /// </summary>
            public static readonly ExpandedNodeId IcsServerType_WriteQueue = new ExpandedNodeId(5152, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysBooleanArrayType.AddressSettings object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysBooleanArrayType_AddressSettings = new ExpandedNodeId(5047, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysBooleanScalarType.AddressSettings object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysBooleanScalarType_AddressSettings = new ExpandedNodeId(5046, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysNumericArrayType.AddressSettings object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysNumericArrayType_AddressSettings = new ExpandedNodeId(5045, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysNumericScalarType.AddressSettings object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysNumericScalarType_AddressSettings = new ExpandedNodeId(5144, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysNumericScalarType.SignalConditioning object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysNumericScalarType_SignalConditioning = new ExpandedNodeId(5136, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsSymbolPhysStringType.AddressSettings object.
            /// </summary>
            public static readonly ExpandedNodeId IcsSymbolPhysStringType_AddressSettings = new ExpandedNodeId(5048, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the Namespaces.http___GalvaVan_de_S7A_ object.
            /// </summary>
            public static readonly ExpandedNodeId Namespaces_http___GalvaVan_de_S7A_ = new ExpandedNodeId(5001, "http://GalvaVan.de/S7A/");

            // The encoding ids below come from the server's copy of the model; where that number names
            // another node here, the next free number is used.
            /// <summary>
            /// The identifier for the IcsDevS7Tcp400HDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7Tcp400HDataType_Encoding_DefaultBinary = new ExpandedNodeId(5067, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7Tcp400HDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7Tcp400HDataType_Encoding_DefaultXml = new ExpandedNodeId(5068, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5076, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5077, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5117, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5118, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevPgPcSettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevPgPcSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5070, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevPgPcSettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevPgPcSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5071, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevRedundancyDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevRedundancyDataType_Encoding_DefaultBinary = new ExpandedNodeId(5055, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevRedundancyDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevRedundancyDataType_Encoding_DefaultXml = new ExpandedNodeId(5056, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsChnConfigurationSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsChnConfigurationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5158, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsChnConfigurationSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsChnConfigurationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5159, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5114, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5115, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevConfigurationSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevConfigurationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5160, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevConfigurationSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevConfigurationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5161, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevConnectionErrorDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevConnectionErrorDataType_Encoding_DefaultBinary = new ExpandedNodeId(5052, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevConnectionErrorDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevConnectionErrorDataType_Encoding_DefaultXml = new ExpandedNodeId(5053, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevMpiPbCifSettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5073, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevMpiPbCifSettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5074, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5162, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5163, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5164, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5165, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpSubNetDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpSubNetDataType_Encoding_DefaultBinary = new ExpandedNodeId(5064, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TcpSubNetDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TcpSubNetDataType_Encoding_DefaultXml = new ExpandedNodeId(5065, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5061, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5062, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultBinary = new ExpandedNodeId(5166, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultXml = new ExpandedNodeId(5167, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvConfigurationSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvConfigurationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5168, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvConfigurationSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvConfigurationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5169, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5170, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5171, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvPerformanceSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvPerformanceSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5172, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvPerformanceSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvPerformanceSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5173, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5090, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5091, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5093, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5094, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvTotalsSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvTotalsSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5174, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvTotalsSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvTotalsSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5175, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvWriteQueueSummaryDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryDataType_Encoding_DefaultBinary = new ExpandedNodeId(5176, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsDrvWriteQueueSummaryDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryDataType_Encoding_DefaultXml = new ExpandedNodeId(5177, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5120, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5121, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5123, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5124, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultBinary = new ExpandedNodeId(5099, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultXml = new ExpandedNodeId(5100, "http://GalvaVan.de/S7A/");
            /// <summary>
            /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultBinary = new ExpandedNodeId(5126, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultXml = new ExpandedNodeId(5127, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultBinary = new ExpandedNodeId(5096, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultXml = new ExpandedNodeId(5097, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultBinary = new ExpandedNodeId(5102, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultXml = new ExpandedNodeId(5103, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultBinary object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultBinary = new ExpandedNodeId(5105, "http://GalvaVan.de/S7A/");

            /// <summary>
            /// The identifier for the IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultXml object.
            /// </summary>
            public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultXml = new ExpandedNodeId(5106, "http://GalvaVan.de/S7A/");
    }
    #endregion
}
