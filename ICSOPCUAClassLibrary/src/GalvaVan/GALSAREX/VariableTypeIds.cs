#region Using Directives
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region VariableTypeIds Class
    /// <summary>
    /// A class that declares constants for all VariableTypes defined in the Model.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.5")]
    public static class VariableTypeIds
    {
		/// <summary>
        /// The identifier for the HFBDBLoggingType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId HFBDBLoggingType = new ExpandedNodeId(2045, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the HFBDevPrimarySettingsFDL_Type VariableType.
        /// </summary>
		public static readonly ExpandedNodeId HFBDevPrimarySettingsFDL_Type = new ExpandedNodeId(2044, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsChnConfigurationSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsChnConfigurationSummaryType = new ExpandedNodeId(2013, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDBLoggingType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDBLoggingType = new ExpandedNodeId(2036, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonType = new ExpandedNodeId(2035, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDBPolledCommunicationTotalsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDBPolledCommunicationTotalsType = new ExpandedNodeId(2046, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDBPolledPerformanceType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDBPolledPerformanceType = new ExpandedNodeId(2047, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonType = new ExpandedNodeId(2034, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDBStatusType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDBStatusType = new ExpandedNodeId(2041, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevConfigurationSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevConfigurationSummaryType = new ExpandedNodeId(2016, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevConnectionErrorType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevConnectionErrorType = new ExpandedNodeId(2017, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType = new ExpandedNodeId(2023, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevPgPcSettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevPgPcSettingsType = new ExpandedNodeId(2022, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevPrimarySettingsFieldbus_Type VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevPrimarySettingsFieldbus_Type = new ExpandedNodeId(2043, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevPrimarySettingsFMS_Type VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevPrimarySettingsFMS_Type = new ExpandedNodeId(2042, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevRedundancyType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevRedundancyType = new ExpandedNodeId(2018, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType = new ExpandedNodeId(2037, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS7Tcp400HType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS7Tcp400HType = new ExpandedNodeId(2001, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS7TcpAlarmSettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsType = new ExpandedNodeId(2024, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType = new ExpandedNodeId(2015, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType = new ExpandedNodeId(2014, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS7TcpSubNetType = new ExpandedNodeId(2021, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType = new ExpandedNodeId(2020, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType = new ExpandedNodeId(2019, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvConfigurationSummaryType = new ExpandedNodeId(2012, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryType = new ExpandedNodeId(2006, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType = new ExpandedNodeId(2005, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvPhysPerformanceSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryType = new ExpandedNodeId(2028, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvSymbPerformanceSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryType = new ExpandedNodeId(2029, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvProcessValueType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvProcessValueType = new ExpandedNodeId(2011, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvPropValueType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvPropValueType = new ExpandedNodeId(2002, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvTotalsSummaryType = new ExpandedNodeId(2004, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryType = new ExpandedNodeId(2003, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysCommonType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonType = new ExpandedNodeId(2038, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonType = new ExpandedNodeId(2039, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockType = new ExpandedNodeId(2040, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonType = new ExpandedNodeId(2030, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaChannelType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelType = new ExpandedNodeId(2032, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockType = new ExpandedNodeId(2033, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceType = new ExpandedNodeId(2031, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanType = new ExpandedNodeId(2008, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericType = new ExpandedNodeId(2007, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsSymbolPhysAddressStringType = new ExpandedNodeId(2009, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsSymbolSignalCondType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsSymbolSignalCondType = new ExpandedNodeId(2010, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsSymbolTiaAddressBooleanType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanType = new ExpandedNodeId(2025, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsSymbolTiaAddressNumericType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericType = new ExpandedNodeId(2026, @"http://GalvaVan.de/S7A/");

		/// <summary>
        /// The identifier for the IcsSymbolTiaAddressStringType VariableType.
        /// </summary>
		public static readonly ExpandedNodeId IcsSymbolTiaAddressStringType = new ExpandedNodeId(2027, @"http://GalvaVan.de/S7A/");
    }
    #endregion
}
