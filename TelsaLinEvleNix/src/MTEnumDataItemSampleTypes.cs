/*
 * Thirteen sample types, numbered 0 through 12 in declaration order, as an int-backed data
 * contract enum. Each EnumMember text is the member name, an underscore and the number.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemSampleTypes", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemSampleTypes : int {
        
        [System.Runtime.Serialization.EnumMember(Value="ACCELERATION_0")]
        ACCELERATION = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="ACCUMULATED_TIME_1")]
        ACCUMULATED_TIME = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="ANGULAR_ACCELERATION_2")]
        ANGULAR_ACCELERATION = 2,
        
        /// <summary>
        /// Numbers are assigned explicitly, so AMPERAGE stays 3 and serializes as "AMPERAGE_3" even
        /// if members are reordered; the integer and the text must change together.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="AMPERAGE_3")]
        AMPERAGE = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="ANGLE_4")]
        ANGLE = 4,
        
        [System.Runtime.Serialization.EnumMember(Value="AXIS_FEEDRATE_5")]
        AXIS_FEEDRATE = 5,
        
        [System.Runtime.Serialization.EnumMember(Value="CLOCK_TIME_6")]
        CLOCK_TIME = 6,
        
        [System.Runtime.Serialization.EnumMember(Value="CONCENTRATION_7")]
        CONCENTRATION = 7,
        
        [System.Runtime.Serialization.EnumMember(Value="CONDUCTIVITY_8")]
        CONDUCTIVITY = 8,
        
        [System.Runtime.Serialization.EnumMember(Value="DISPLACEMENT_9")]
        DISPLACEMENT = 9,
        
        /// <summary>
        /// Multi-word names keep their underscores in the serialized text, so ELECTRICAL_ENERGY
        /// becomes "ELECTRICAL_ENERGY_10".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="ELECTRICAL_ENERGY_10")]
        ELECTRICAL_ENERGY = 10,
        
        [System.Runtime.Serialization.EnumMember(Value="EQUIPMENT_TIMER_11")]
        EQUIPMENT_TIMER = 11,
        
        /// <summary>
        /// FILL_LEVEL is the highest value, 12, and an integer above it has no EnumMember text to
        /// serialize.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="FILL_LEVEL_12")]
        FILL_LEVEL = 12,
    }
}
