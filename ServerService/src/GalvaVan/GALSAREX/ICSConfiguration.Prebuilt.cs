namespace GalvaVan.GALSAREX
{
    #region Data Type Identifiers
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.3")]
    public static class DataTypes
    {
        /// <remarks />
        public const uint IcsEnumBlockWriteMode = 3037;

        /// <remarks />
        public const uint IcsEnumDataTypesPhysS7 = 3045;
        
        /// <remarks />
        public const uint IcsEnumDBLogging = 3039;
        
        /// <remarks />
        public const uint IcsEnumMemAreasPhys = 3041;
        
        /// <remarks />
        public const uint ICSDataType = 3003;

        /// <remarks />
        public const uint IcsChnConfigurationSummaryDataType = 3013;
        
        /// <remarks />
        public const uint IcsDBLoggingPhysTiaCommonDataType = 3038;

        /// <remarks />
        public const uint IcsDBStatusDataType = 3046;

        /// <remarks />
        public const uint IcsDevConfigurationSummaryDataType = 3016;
        
        /// <remarks />
        public const uint IcsDevConnectionErrorDataType = 3017;
        
        /// <remarks />
        public const uint IcsDevMpiPbCifSettingsDataType = 3024;
        
        /// <remarks />
        public const uint IcsDevPgPcSettingsDataType = 3023;
        
        /// <remarks />
        public const uint IcsDevRedundancyDataType = 3018;
        
        /// <remarks />
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsDataType = 3040;
        
        /// <remarks />
        public const uint IcsDevS7Tcp400HDataType = 3022;
        
        /// <remarks />
        public const uint IcsDevS7TcpAlarmSettingsDataType = 3025;
        
        /// <remarks />
        public const uint IcsDevS7TcpBackupSettingsDataType = 3015;
        
        /// <remarks />
        public const uint IcsDevS7TcpPrimarySettingsDataType = 3014;
        
        /// <remarks />
        public const uint IcsDevS7TcpSubNetDataType = 3021;
        
        /// <remarks />
        public const uint IcsDevS7TiaBackupSettingsDataType = 3020;
        
        /// <remarks />
        public const uint IcsDevS7TiaPrimarySettingsDataType = 3019;

        /// <remarks />
        public const uint IcsDrvConfigurationSummaryDataType = 3012;
        
        /// <remarks />
        public const uint IcsDrvLicenseInformationSummaryDataType = 3007;
        
        /// <remarks />
        public const uint IcsDrvPerformanceSummaryDataType = 3006;
        
        /// <remarks />
        public const uint IcsDrvPhysPerformanceSummaryDataType = 3029;
        
        /// <remarks />
        public const uint IcsDrvSymbPerformanceSummaryDataType = 3030;

        /// <remarks />
        public const uint IcsDrvPropValueDataType = 3002;

        /// <remarks />
        public const uint IcsDrvTotalsSummaryDataType = 3005;
        
        /// <remarks />
        public const uint IcsDrvWriteQueueSummaryDataType = 3004;
        
        /// <remarks />
        public const uint IcsDBOthersPhysTiaCommonDataType = 3036;
        
        /// <remarks />
        public const uint IcsPerformanceSummaryPhysCommonDataType = 3042;
        
        /// <remarks />
        public const uint IcsPerformanceSummaryPhysS7TcpCommonDataType = 3043;
        
        /// <remarks />
        public const uint IcsPerformanceSummaryPhysS7TcpDataBlockDataType = 3044;
        
        /// <remarks />
        public const uint IcsPerformanceSummaryTiaCommonDataType = 3031;
        
        /// <remarks />
        public const uint IcsPerformanceSummaryTiaChannelDataType = 3033;
        
        /// <remarks />
        public const uint IcsPerformanceSummaryTiaDataBlockDataType = 3034;
        
        /// <remarks />
        public const uint IcsPerformanceSummaryTiaDeviceDataType = 3032;
        
        /// <remarks />
        public const uint IcsDBPollingPhysTiaCommonDataType = 3035;

        /// <remarks />
        public const uint IcsSymbolPhysAddressBooleanDataType = 3010;
        
        /// <remarks />
        public const uint IcsSymbolPhysAddressNumericDataType = 3008;
        
        /// <remarks />
        public const uint IcsSymbolPropertiesBooleanScalarDataType2 = 3009;
        
        /// <remarks />
        public const uint IcsSymbolPhysAddressStringDataType = 3011;
        
        /// <remarks />
        public const uint IcsSymbolTiaAddressStringDataType = 3028;

        /// <remarks />
        public const uint IcsSymbolTiaAddressBooleanDataType = 3026;
        
        /// <remarks />
        public const uint IcsSymbolTiaAddressNumericDataType = 3027;
    }
    #endregion
}
