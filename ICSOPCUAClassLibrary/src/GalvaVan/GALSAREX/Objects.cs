using System.Runtime.Serialization.Formatters.Binary;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;
using GalvaVan.GALSAREX;

namespace GalvaVan.GALSAREX
{
    #region Objects Class

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.5")]
    public static partial class Objects
    {
        /// <remarks />
        public const uint HFBDBLogging_Encoding_DefaultBinary = 5141;

        /// <remarks />
        public const uint HFBDBLogging_Encoding_DefaultJson = 5143;

        /// <remarks />
        public const uint HFBDBLogging_Encoding_DefaultXml = 5142;

        /// <remarks />
        public const uint IcsDBLogging_Encoding_DefaultBinary = 5114;

        /// <remarks />
        public const uint IcsDBLogging_Encoding_DefaultJson = 5116;

        /// <remarks />
        public const uint IcsDBLogging_Encoding_DefaultXml = 5115;

        /// <remarks />
        public const uint IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultBinary = 5111;

        /// <remarks />
        public const uint IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultJson = 5113;

        /// <remarks />
        public const uint IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultXml = 5112;

        /// <remarks />
        public const uint IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultBinary = 5041;

        /// <remarks />
        public const uint IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultJson = 5050;

        /// <remarks />
        public const uint IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultXml = 5049;

        /// <remarks />
        public const uint IcsDBPolledPerformanceDataType_Encoding_DefaultBinary = 5051;

        /// <remarks />
        public const uint IcsDBPolledPerformanceDataType_Encoding_DefaultJson = 5133;

        /// <remarks />
        public const uint IcsDBPolledPerformanceDataType_Encoding_DefaultXml = 5132;

        /// <remarks />
        public const uint IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultBinary = 5108;

        /// <remarks />
        public const uint IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultJson = 5110;

        /// <remarks />
        public const uint IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultXml = 5109;

        /// <remarks />
        public const uint IcsDBStatusDataType_Encoding_DefaultBinary = 5129;

        /// <remarks />
        public const uint IcsDBStatusDataType_Encoding_DefaultJson = 5131;

        /// <remarks />
        public const uint IcsDBStatusDataType_Encoding_DefaultXml = 5130;

        /// <remarks />
        public const uint IcsDrvPropValueDataType_Encoding_DefaultBinary = 5015;

        /// <remarks />
        public const uint IcsDrvPropValueDataType_Encoding_DefaultJson = 5017;

        /// <remarks />
        public const uint IcsDrvPropValueDataType_Encoding_DefaultXml = 5016;

        /// <remarks />
        public const uint IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultBinary = 5028;

        /// <remarks />
        public const uint IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultJson = 5030;

        /// <remarks />
        public const uint IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultXml = 5029;

        /// <remarks />
        public const uint IcsSymbolPhysAddressNumericDataType_Encoding_DefaultBinary = 5010;

        /// <remarks />
        public const uint IcsSymbolPhysAddressNumericDataType_Encoding_DefaultJson = 5024;

        /// <remarks />
        public const uint IcsSymbolPhysAddressNumericDataType_Encoding_DefaultXml = 5013;

        /// <remarks />
        public const uint IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultBinary = 5025;

        /// <remarks />
        public const uint IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultJson = 5027;

        /// <remarks />
        public const uint IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultXml = 5026;

        /// <remarks />
        public const uint IcsSymbolPhysAddressStringDataType_Encoding_DefaultBinary = 5031;

        /// <remarks />
        public const uint IcsSymbolPhysAddressStringDataType_Encoding_DefaultJson = 5033;

        /// <remarks />
        public const uint IcsSymbolPhysAddressStringDataType_Encoding_DefaultXml = 5032;

        /// <remarks />
        public const uint IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultBinary = 5081;

        /// <remarks />
        public const uint IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultJson = 5083;

        /// <remarks />
        public const uint IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultXml = 5082;

        /// <remarks />
        public const uint IcsSymbolTiaAddressNumericDataType_Encoding_DefaultBinary = 5084;

        /// <remarks />
        public const uint IcsSymbolTiaAddressNumericDataType_Encoding_DefaultJson = 5086;

        /// <remarks />
        public const uint IcsSymbolTiaAddressNumericDataType_Encoding_DefaultXml = 5085;

        /// <remarks />
        public const uint IcsSymbolTiaAddressStringDataType_Encoding_DefaultBinary = 5087;

        /// <remarks />
        public const uint IcsSymbolTiaAddressStringDataType_Encoding_DefaultJson = 5089;

        /// <remarks />
        public const uint IcsSymbolTiaAddressStringDataType_Encoding_DefaultXml = 5088;

        /// <remarks />
        public const uint IcsServerStatFolderType_Configuration = 5005;

        /// <remarks />
        public const uint IcsServerStatFolderType_Totals = 5006;

        /// <remarks />
        public const uint IcsServerStatFolderType_WriteQueue = 5011;

        /// <remarks />
        public const uint IcsChannelType_CommunicationTotals = 5139;

        /// <remarks />
        public const uint IcsChannelType_ConfigurationTotals = 5145;

        /// <remarks />
        public const uint IcsChannelType_Devices = 5034;

        /// <remarks />
        public const uint IcsChannelType_Performance = 5140;

        /// <remarks />
        public const uint IcsChannelType_Symbols = 5035;

        /// <remarks />
        public const uint IcsDataBlockType_CommunicationTotals = 5149;

        /// <remarks />
        public const uint IcsDataBlockType_ConfigurationTotals = 5150;

        /// <remarks />
        public const uint HFBDataBlockFieldbusType_AddressSettings = 5134;

        /// <remarks />
        public const uint HFBDataBlockFMSType_AddressSettings = 5135;

        /// <remarks />
        public const uint IcsDataBlockType_Polled_PollSettings = 5040;

        /// <remarks />
        public const uint IcsDataBlockType_TIA_Symbols = 5080;

        /// <remarks />
        public const uint IcsDataBlockType_Performance = 5151;

        /// <remarks />
        public const uint S7ADeviceBackupSettings_TCP_S7_S7400H = 5154;

        /// <remarks />
        public const uint S7ADeviceBackupSettings_TCP_S7_SubNet = 5060;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_TCP_S7_SubNet = 5058;

        /// <remarks />
        public const uint IcsDeviceType_CommunicationTotals = 5147;

        /// <remarks />
        public const uint IcsDeviceType_ConfigurationTotals = 5036;

        /// <remarks />
        public const uint IcsDeviceType_ConnectionErrorInfo = 5003;

        /// <remarks />
        public const uint IcsDeviceType_DataBlocks = 5042;

        /// <remarks />
        public const uint HFBDeviceType_FDL_PrimarySettings = 5039;

        /// <remarks />
        public const uint HFBDeviceType_Fieldbus_PrimarySettings = 5037;

        /// <remarks />
        public const uint HFBDeviceType_FMS_PrimarySettings = 5038;

        /// <remarks />
        public const uint IcsDeviceType_Performance = 5148;

        /// <remarks />
        public const uint IcsDeviceType_Redundancy = 5002;

        /// <remarks />
        public const uint S7ADeviceType_MPI_PB_CIF_BackupSettings = 5007;

        /// <remarks />
        public const uint S7ADeviceType_MPI_PB_CIF_PrimarySettings = 5008;

        /// <remarks />
        public const uint S7ADeviceType_PG_PC_BackupSettings = 5009;

        /// <remarks />
        public const uint S7ADeviceType_PG_PC_PrimarySettings = 5012;

        /// <remarks />
        public const uint S7ADeviceType_SIMO_PrimarySettings = 5044;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S5_BackupSettings = 5018;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S5_PrimarySettings = 5019;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_BackupSettings = 5155;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_BackupSettings_S7400H = 5156;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_PrimarySettings = 5153;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_PrimarySettings_SubNet = 5059;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_Alarm_BackupSettings = 5023;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_Alarm_BackupSettings_S7400H = 5043;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_Alarm_PrimarySettings = 5022;

        /// <remarks />
        public const uint S7ADeviceType_TIA_BackupSettings = 5020;

        /// <remarks />
        public const uint S7ADeviceType_TIA_PrimarySettings = 5021;

        /// <remarks />
        public const uint IcsDeviceType_Symbols = 5079;

        /// <remarks />
        public const uint IcsServerType_Channels = 5014;

        /// <remarks />
        public const uint IcsServerType_CommunicationTotals = 5137;

        /// <remarks />
        public const uint IcsServerType_ConfigurationTotals = 5146;

        /// <remarks />
        public const uint IcsServerType_LicenseInformation = 5157;

        /// <remarks />
        public const uint IcsServerType_Performance = 5138;

        /// <remarks />
        public const uint IcsServerType_Symbols = 5004;

        /// <remarks />
        public const uint IcsServerType_WriteQueue = 5152;

        /// <remarks />
        public const uint IcsSymbolPhysBooleanArrayType_AddressSettings = 5047;

        /// <remarks />
        public const uint IcsSymbolPhysBooleanScalarType_AddressSettings = 5046;

        /// <remarks />
        public const uint IcsSymbolPhysNumericArrayType_AddressSettings = 5045;

        /// <remarks />
        public const uint IcsSymbolPhysNumericScalarType_AddressSettings = 5144;

        /// <remarks />
        public const uint IcsSymbolPhysNumericScalarType_SignalConditioning = 5136;

        /// <remarks />
        public const uint IcsSymbolPhysStringType_AddressSettings = 5048;

        /// <remarks />
        public const uint Namespaces_http___GalvaVan_de_S7A_ = 5001;
    }

    #endregion
}
