using System.Runtime.Serialization.Formatters.Binary;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;
using GalvaVan.GALSAREX;

namespace GalvaVan.GALSAREX
{
    #region VariableTypes Class

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.5")]
    public static partial class VariableTypes
    {
        /// <remarks />
        public const uint HFBDBLoggingType = 2045;

        /// <remarks />
        public const uint HFBDevPrimarySettingsFDL_Type = 2044;

        /// <remarks />
        public const uint IcsChnConfigurationSummaryType = 2013;

        /// <remarks />
        public const uint IcsDBLoggingType = 2036;

        /// <remarks />
        public const uint IcsDBOthersPhysTiaCommonType = 2035;

        /// <remarks />
        public const uint IcsDBPolledCommunicationTotalsType = 2046;

        /// <remarks />
        public const uint IcsDBPolledPerformanceType = 2047;

        /// <remarks />
        public const uint IcsDBPollingPhysTiaCommonType = 2034;

        /// <remarks />
        public const uint IcsDBStatusType = 2041;

        /// <remarks />
        public const uint IcsDevConfigurationSummaryType = 2016;

        /// <remarks />
        public const uint IcsDevConnectionErrorType = 2017;

        /// <remarks />
        public const uint IcsDevMpiPbCifSettingsType = 2023;

        /// <remarks />
        public const uint IcsDevPgPcSettingsType = 2022;

        /// <remarks />
        public const uint IcsDevPrimarySettingsFieldbus_Type = 2043;

        /// <remarks />
        public const uint IcsDevPrimarySettingsFMS_Type = 2042;

        /// <remarks />
        public const uint IcsDevRedundancyType = 2018;

        /// <remarks />
        public const uint IcsDevS5TcpPrimaryOrBackupSettingsType = 2037;

        /// <remarks />
        public const uint IcsDevS7Tcp400HType = 2001;

        /// <remarks />
        public const uint IcsDevS7TcpAlarmSettingsType = 2024;

        /// <remarks />
        public const uint IcsDevS7TcpBackupSettingsType = 2015;

        /// <remarks />
        public const uint IcsDevS7TcpPrimarySettingsType = 2014;

        /// <remarks />
        public const uint IcsDevS7TcpSubNetType = 2021;

        /// <remarks />
        public const uint IcsDevS7TiaBackupSettingsType = 2020;

        /// <remarks />
        public const uint IcsDevS7TiaPrimarySettingsType = 2019;

        /// <remarks />
        public const uint IcsDrvConfigurationSummaryType = 2012;

        /// <remarks />
        public const uint IcsDrvLicenseInformationSummaryType = 2006;

        /// <remarks />
        public const uint IcsDrvPerformanceSummaryType = 2005;

        /// <remarks />
        public const uint IcsDrvPhysPerformanceSummaryType = 2028;

        /// <remarks />
        public const uint IcsDrvSymbPerformanceSummaryType = 2029;

        /// <remarks />
        public const uint IcsDrvProcessValueType = 2011;

        /// <remarks />
        public const uint IcsDrvPropValueType = 2002;

        /// <remarks />
        public const uint IcsDrvTotalsSummaryType = 2004;

        /// <remarks />
        public const uint IcsDrvWriteQueueSummaryType = 2003;

        /// <remarks />
        public const uint IcsPerformanceSummaryPhysCommonType = 2038;

        /// <remarks />
        public const uint IcsPerformanceSummaryPhysS7TcpCommonType = 2039;

        /// <remarks />
        public const uint IcsPerformanceSummaryPhysS7TcpDataBlockType = 2040;

        /// <remarks />
        public const uint IcsPerformanceSummaryTiaCommonType = 2030;

        /// <remarks />
        public const uint IcsPerformanceSummaryTiaChannelType = 2032;

        /// <remarks />
        public const uint IcsPerformanceSummaryTiaDataBlockType = 2033;

        /// <remarks />
        public const uint IcsPerformanceSummaryTiaDeviceType = 2031;

        /// <remarks />
        public const uint IcsSymbolPhysAddressBooleanType = 2008;

        /// <remarks />
        public const uint IcsSymbolPhysAddressNumericType = 2007;

        /// <remarks />
        public const uint IcsSymbolPhysAddressStringType = 2009;

        /// <remarks />
        public const uint IcsSymbolSignalCondType = 2010;

        /// <remarks />
        public const uint IcsSymbolTiaAddressBooleanType = 2025;

        /// <remarks />
        public const uint IcsSymbolTiaAddressNumericType = 2026;

        /// <remarks />
        public const uint IcsSymbolTiaAddressStringType = 2027;
    }

    #endregion
}
