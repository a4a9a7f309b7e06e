/*
 * Holds three condition levels as an int-backed data contract enum, serialized as name plus value
 * such as "FAULT_2"; default(ConditionStateType) is NORMAL because it is zero.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="ConditionStateType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum ConditionStateType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="NORMAL_0")]
        NORMAL = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="WARNING_1")]
        WARNING = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="FAULT_2")]
        FAULT = 2,
    }
}
