/*
 * Two emergency stop states as an int-backed data contract enum; ARMED is zero, so an unset value
 * of this type reads as ARMED.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="EmergencyStopDataTyp", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum EmergencyStopDataTyp : int {
        
        [System.Runtime.Serialization.EnumMember(Value="ARMED_0")]
        ARMED = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="TRIGGERED_1")]
        TRIGGERED = 1,
    }
}
