using System.Runtime.Serialization.Formatters.Binary;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;
using GalvaVan.GALSAREX;

namespace GalvaVan.GALSAREX
{
    #region ObjectTypes Class

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.5")]
    public static partial class ObjectTypes
    {
        /// <remarks />
        public const uint ICSLogViewerEventType = 1003;

        /// <remarks />
        public const uint IcsServerStatFolderType = 1004;

        /// <remarks />
        public const uint IcsChannelType = 1009;

        /// <remarks />
        public const uint HFBChannelType_CC = 1044;

        /// <remarks />
        public const uint HFBChannelType_DN = 1045;

        /// <remarks />
        public const uint HFBChannelType_DP = 1039;

        /// <remarks />
        public const uint HFBChannelType_FDL = 1043;

        /// <remarks />
        public const uint HFBChannelType_FMS = 1042;

        /// <remarks />
        public const uint HFBChannelType_RE = 1041;

        /// <remarks />
        public const uint S7AChannelType_MPI_PB_CIF = 1014;

        /// <remarks />
        public const uint S7AChannelType_PG_PC = 1011;

        /// <remarks />
        public const uint S7AChannelType_SIMO = 1017;

        /// <remarks />
        public const uint S7AChannelType_TCP_S5 = 1015;

        /// <remarks />
        public const uint S7AChannelType_TCP_S7 = 1010;

        /// <remarks />
        public const uint S7AChannelType_TCP_S7_Alarm = 1016;

        /// <remarks />
        public const uint S7AChannelType_TIA = 1013;

        /// <remarks />
        public const uint IcsCommunicationTotalsType = 1068;

        /// <remarks />
        public const uint IcsConfigurationTotalsType = 1053;

        /// <remarks />
        public const uint IcsDataBlockAddressSettingsType = 1060;

        /// <remarks />
        public const uint IcsDataBlockAddressSettingsFieldbusType = 1065;

        /// <remarks />
        public const uint IcsDataBlockAddressSettingsFMSType = 1066;

        /// <remarks />
        public const uint IcsDataBlockPollSettingsType = 1061;

        /// <remarks />
        public const uint IcsDataBlockType = 1023;

        /// <remarks />
        public const uint IcsDataBlockType_Phys = 1037;

        /// <remarks />
        public const uint HFBDataBlockType_Fieldbus = 1048;

        /// <remarks />
        public const uint HFBDataBlockType_FMS = 1049;

        /// <remarks />
        public const uint IcsDataBlockType_Polled = 1062;

        /// <remarks />
        public const uint IcsDataBlockPhysType = 1063;

        /// <remarks />
        public const uint HFBDataBlockFieldbusType = 1064;

        /// <remarks />
        public const uint HFBDataBlockFMSType = 1067;

        /// <remarks />
        public const uint IcsDataBlockType_TCP_S7_Alarm = 1038;

        /// <remarks />
        public const uint IcsDataBlockType_TIA = 1024;

        /// <remarks />
        public const uint IcsDeviceBackupSettings = 1073;

        /// <remarks />
        public const uint S7ADeviceBackupSettings_MPI_PB_CIF = 1077;

        /// <remarks />
        public const uint S7ADeviceBackupSettings_PG_PC = 1079;

        /// <remarks />
        public const uint S7ADeviceBackupSettings_TCP_S5 = 1081;

        /// <remarks />
        public const uint S7ADeviceBackupSettings_TCP_S7 = 1074;

        /// <remarks />
        public const uint S7ADeviceBackupSettings_TIA = 1083;

        /// <remarks />
        public const uint IcsDeviceConnectionErrorInfoType = 1052;

        /// <remarks />
        public const uint IcsDevicePrimarySettings = 1056;

        /// <remarks />
        public const uint HFBDevicePrimarySettings_FDL = 1059;

        /// <remarks />
        public const uint HFBDevicePrimarySettings_Fieldbus = 1057;

        /// <remarks />
        public const uint HFBDevicePrimarySettings_FMS = 1058;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_MPI_PB_CIF = 1076;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_PG_PC = 1078;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_SIMO = 1086;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_TCP_S5 = 1080;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_TCP_S7 = 1070;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_TCP_S7_Alarm = 1084;

        /// <remarks />
        public const uint S7ADevicePrimarySettings_TIA = 1082;

        /// <remarks />
        public const uint IcsDeviceRedundancyInfoType = 1054;

        /// <remarks />
        public const uint IcsDeviceType = 1018;

        /// <remarks />
        public const uint HFBDeviceType_FDL = 1047;

        /// <remarks />
        public const uint HFBDeviceType_Fieldbus = 1040;

        /// <remarks />
        public const uint HFBDeviceType_FMS = 1046;

        /// <remarks />
        public const uint S7ADeviceType_MPI_PB_CIF = 1022;

        /// <remarks />
        public const uint S7ADeviceType_PG_PC = 1021;

        /// <remarks />
        public const uint S7ADeviceType_SIMO = 1087;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S5 = 1036;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7 = 1019;

        /// <remarks />
        public const uint S7ADeviceType_TCP_S7_Alarm = 1085;

        /// <remarks />
        public const uint S7ADeviceType_TIA = 1020;

        /// <remarks />
        public const uint IcsDrvLicenseInformationType = 1075;

        /// <remarks />
        public const uint IcsDrvWriteQueueType = 1055;

        /// <remarks />
        public const uint IcsPerformanceType = 1069;

        /// <remarks />
        public const uint IcsPhysSymbolAddressInfoType = 1050;

        /// <remarks />
        public const uint IcsS7aDeviceBackupSettingsS7400H = 1072;

        /// <remarks />
        public const uint IcsS7aDeviceSubNetType = 1071;

        /// <remarks />
        public const uint IcsServerType = 1002;

        /// <remarks />
        public const uint IcsSymbolBooleanArrayType = 1012;

        /// <remarks />
        public const uint IcsSymbolPhysBooleanArrayType = 1028;

        /// <remarks />
        public const uint IcsSymbolTiaBooleanArrayType = 1029;

        /// <remarks />
        public const uint IcsSymbolBooleanScalarType = 1006;

        /// <remarks />
        public const uint IcsSymbolPhysBooleanScalarType = 1026;

        /// <remarks />
        public const uint IcsSymbolTiaBooleanScalarType = 1027;

        /// <remarks />
        public const uint IcsSymbolBranchType = 1025;

        /// <remarks />
        public const uint IcsSymbolNumericArrayType = 1008;

        /// <remarks />
        public const uint IcsSymbolPhysNumericArrayType = 1032;

        /// <remarks />
        public const uint IcsSymbolTiaNumericArrayType = 1033;

        /// <remarks />
        public const uint IcsSymbolNumericScalarType = 1005;

        /// <remarks />
        public const uint IcsSymbolPhysNumericScalarType = 1030;

        /// <remarks />
        public const uint IcsSymbolTiaNumericScalarType = 1031;

        /// <remarks />
        public const uint IcsSymbolSigCondType = 1051;

        /// <remarks />
        public const uint IcsSymbolStringType = 1007;

        /// <remarks />
        public const uint IcsSymbolPhysStringType = 1034;

        /// <remarks />
        public const uint IcsSymbolTiaStringType = 1035;
    }

    #endregion
}
