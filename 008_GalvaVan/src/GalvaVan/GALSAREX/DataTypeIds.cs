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
        #endregion Static Members
    }
    #endregion DataTypeIds Class
}
