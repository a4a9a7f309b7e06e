#pragma warning disable 1591

using System.Xml.Serialization;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaSchema;

namespace GalvaVan.GALSAREX
{
    #region DataType Identifiers
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.5")]
    public static class DataTypes
    {
        /// <remarks />
        public const uint HFBEnumByteOrder_Fieldbus = 3053;

        /// <remarks />
        public const uint HFBEnumDataTypes_Fieldbus = 3016;

        /// <remarks />
        public const uint HFBEnumDataTypes_FMS = 3047;

        /// <remarks />
        public const uint HFBEnumDBLogging = 3050;

        /// <remarks />
        public const uint HFBEnumMemArea_Fieldbus = 3052;

        /// <remarks />
        public const uint HFBEnumMemArea_FMS = 3054;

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
        public const uint HFBDBLogging = 3051;

        /// <remarks />
        public const uint IcsDBLogging = 3038;

        /// <remarks />
        public const uint IcsDBOthersPhysTiaCommonDataType = 3036;

        /// <remarks />
        public const uint IcsDBPolledCommunicationTotalsDataType = 3012;

        /// <remarks />
        public const uint IcsDBPolledPerformanceDataType = 3013;

        /// <remarks />
        public const uint IcsDBPollingPhysTiaCommonDataType = 3035;

        /// <remarks />
        public const uint IcsDBStatusDataType = 3046;

        /// <remarks />
        public const uint IcsDrvPropValueDataType = 3002;

        /// <remarks />
        public const uint IcsSymbolPhysAddressBooleanDataType = 3010;

        /// <remarks />
        public const uint IcsSymbolPhysAddressNumericDataType = 3008;

        /// <remarks />
        public const uint IcsSymbolPropertiesBooleanScalarDataType2 = 3009;

        /// <remarks />
        public const uint IcsSymbolPhysAddressStringDataType = 3011;

        /// <remarks />
        public const uint IcsSymbolTiaAddressBooleanDataType = 3026;

        /// <remarks />
        public const uint IcsSymbolTiaAddressNumericDataType = 3027;

        /// <remarks />
        public const uint IcsSymbolTiaAddressStringDataType = 3028;
    }
    #endregion

    #region HFBEnumByteOrder_Fieldbus Enumeration
    #if (!OPCUA_EXCLUDE_HFBEnumByteOrder_Fieldbus)
    /// <remarks />
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://GalvaVan.de/S7A/")]
    public enum HFBEnumByteOrder_Fieldbus
    {
        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="High_Byte__Low_Byte_0")]
        High_Byte__Low_Byte = 0,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Low_Byte__High_Byte_1")]
        Low_Byte__High_Byte = 1,
    }
    #endif
    #endregion

    #region HFBEnumDBLogging Enumeration
    #if (!OPCUA_EXCLUDE_HFBEnumDBLogging)
    /// <remarks />
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://GalvaVan.de/S7A/")]
    public enum HFBEnumDBLogging
    {
        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Off_0")]
        Off = 0,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Log_Reads_1")]
        Log_Reads = 1,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Log_Writes_2")]
        Log_Writes = 2,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Log_Reads___Writes_3")]
        Log_Reads___Writes = 3,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Log_Indications_4")]
        Log_Indications = 4,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Log_Reads___Indications_5")]
        Log_Reads___Indications = 5,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Log_Writes___Indications_6")]
        Log_Writes___Indications = 6,

        /// <remarks />
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Log_Reads___Writes___Indications_7")]
        Log_Reads___Writes___Indications = 7,
    }
    #endif
    #endregion
}
#pragma warning restore 1591
