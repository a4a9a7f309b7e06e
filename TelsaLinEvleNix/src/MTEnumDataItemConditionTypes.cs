/*
 * Two condition kinds as an int-backed data contract enum; the EnumMember text appends the number,
 * so CHUCK_INTERLOCK is written "CHUCK_INTERLOCK_1".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemConditionTypes", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemConditionTypes : int {
        
        [System.Runtime.Serialization.EnumMember(Value="ACTUATOR_0")]
        ACTUATOR = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="CHUCK_INTERLOCK_1")]
        CHUCK_INTERLOCK = 1,
    }
}
