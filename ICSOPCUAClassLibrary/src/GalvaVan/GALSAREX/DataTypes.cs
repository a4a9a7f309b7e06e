using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;
using GalvaVan.GALSAREX;

namespace GalvaVan.GALSAREX
{
    #region IcsEnumBlockWriteMode Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum IcsEnumBlockWriteMode
    {
        /// <remarks />
        [EnumMember(Value="Disabled_0")]
        Disabled = 0,

        /// <remarks />
        [EnumMember(Value="Automatic_1")]
        Automatic = 1,

        /// <remarks />
        [EnumMember(Value="Manual_2")]
        Manual = 2,

        /// <remarks />
        [EnumMember(Value="Manual_Ext__3")]
        Manual_Ext_ = 3,
    }

    #endregion

    #region IcsEnumDataTypesPhysS7 Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum IcsEnumDataTypesPhysS7
    {
        /// <remarks />
        [EnumMember(Value="String_0")]
        String = 0,

        /// <remarks />
        [EnumMember(Value="Int16_1")]
        Int16 = 1,

        /// <remarks />
        [EnumMember(Value="UInt16_2")]
        UInt16 = 2,

        /// <remarks />
        [EnumMember(Value="Single_3")]
        Single = 3,

        /// <remarks />
        [EnumMember(Value="Boolean_4")]
        Boolean = 4,

        /// <remarks />
        [EnumMember(Value="Time_5")]
        Time = 5,

        /// <remarks />
        [EnumMember(Value="UInt32_6")]
        UInt32 = 6,

        /// <remarks />
        [EnumMember(Value="Int32_7")]
        Int32 = 7,

        /// <remarks />
        [EnumMember(Value="UInt8_10")]
        UInt8 = 10,

        /// <remarks />
        [EnumMember(Value="Int18_11")]
        Int18 = 11,
    }

    #endregion

    #region IcsEnumDBLogging Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum IcsEnumDBLogging
    {
        /// <remarks />
        [EnumMember(Value="Off_0")]
        Off = 0,

        /// <remarks />
        [EnumMember(Value="Reads_1")]
        Reads = 1,

        /// <remarks />
        [EnumMember(Value="Writes_2")]
        Writes = 2,

        /// <remarks />
        [EnumMember(Value="Reads___Writes_3")]
        Reads___Writes = 3,
    }

    #endregion

    #region IcsEnumMemAreasPhys Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum IcsEnumMemAreasPhys
    {
        /// <remarks />
        [EnumMember(Value="Data_block_0")]
        Data_block = 0,

        /// <remarks />
        [EnumMember(Value="Flags_1")]
        Flags = 1,

        /// <remarks />
        [EnumMember(Value="Outputs_2")]
        Outputs = 2,

        /// <remarks />
        [EnumMember(Value="Periphery_Outputs_13")]
        Periphery_Outputs = 13,

        /// <remarks />
        [EnumMember(Value="Inputs_3")]
        Inputs = 3,

        /// <remarks />
        [EnumMember(Value="Periphery_Inputs_12")]
        Periphery_Inputs = 12,

        /// <remarks />
        [EnumMember(Value="Timers_4")]
        Timers = 4,

        /// <remarks />
        [EnumMember(Value="Counters_5")]
        Counters = 5,

        /// <remarks />
        [EnumMember(Value="AG_Info_6")]
        AG_Info = 6,

        /// <remarks />
        [EnumMember(Value="AG_State_7")]
        AG_State = 7,

        /// <remarks />
        [EnumMember(Value="AG_Cycle_time_10")]
        AG_Cycle_time = 10,

        /// <remarks />
        [EnumMember(Value="Digital_Signals_14")]
        Digital_Signals = 14,

        /// <remarks />
        [EnumMember(Value="FMS_Object_11")]
        FMS_Object = 11,
    }

    #endregion

    #region HFBEnumDataTypes_FMS Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum HFBEnumDataTypes_FMS
    {
        /// <remarks />
        [EnumMember(Value="Int16_1")]
        Int16 = 1,

        /// <remarks />
        [EnumMember(Value="UInt16_2")]
        UInt16 = 2,

        /// <remarks />
        [EnumMember(Value="Single_3")]
        Single = 3,

        /// <remarks />
        [EnumMember(Value="Boolean_4")]
        Boolean = 4,

        /// <remarks />
        [EnumMember(Value="UInt32_6")]
        UInt32 = 6,

        /// <remarks />
        [EnumMember(Value="Int32_7")]
        Int32 = 7,

        /// <remarks />
        [EnumMember(Value="UInt8_10")]
        UInt8 = 10,

        /// <remarks />
        [EnumMember(Value="Int8_11")]
        Int8 = 11,
    }

    #endregion

    #region HFBEnumDataTypes_Fieldbus Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum HFBEnumDataTypes_Fieldbus
    {
        /// <remarks />
        [EnumMember(Value="String_0")]
        String = 0,

        /// <remarks />
        [EnumMember(Value="Int16_1")]
        Int16 = 1,

        /// <remarks />
        [EnumMember(Value="UInt16_2")]
        UInt16 = 2,

        /// <remarks />
        [EnumMember(Value="Single_3")]
        Single = 3,

        /// <remarks />
        [EnumMember(Value="Boolean_4")]
        Boolean = 4,

        /// <remarks />
        [EnumMember(Value="UInt32_6")]
        UInt32 = 6,

        /// <remarks />
        [EnumMember(Value="Int32_7")]
        Int32 = 7,

        /// <remarks />
        [EnumMember(Value="UInt8_10")]
        UInt8 = 10,

        /// <remarks />
        [EnumMember(Value="Int8_11")]
        Int8 = 11,
    }

    #endregion

    #region HFBEnumMemArea_FMS Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum HFBEnumMemArea_FMS
    {
        /// <remarks />
        [EnumMember(Value="FMS_Object_11")]
        FMS_Object = 11,
    }

    #endregion

    #region HFBEnumMemArea_Fieldbus Enumeration

    /// <remarks />
    /// <exclude />
    [DataContract(Namespace=Namespaces.GALSAREX)]
    public enum HFBEnumMemArea_Fieldbus
    {
        /// <remarks />
        [EnumMember(Value="Outputs_2")]
        Outputs = 2,

        /// <remarks />
        [EnumMember(Value="Inputs_3")]
        Inputs = 3,
    }

    #endregion
}
