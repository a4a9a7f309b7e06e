/*
 * Four composition kinds as an int-backed data contract enum. MOTOR is zero, so an unset value
 * reads as MOTOR and serializes as "MOTOR_0"; the other members follow the same name-plus-number
 * pattern.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumCompositionType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumCompositionType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="MOTOR_0")]
        MOTOR = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="FILTER_1")]
        FILTER = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="PUMP_2")]
        PUMP = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="AMPLIFIER_3")]
        AMPLIFIER = 3,
    }
}
