/*
 * Three door states as an int-backed data contract enum, serialized as name plus number, such as
 * "UNLATCHED_2"; a zero or unset value reads as OPEN.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="DoorStateDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum DoorStateDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="OPEN_0")]
        OPEN = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="CLOSED_1")]
        CLOSED = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="UNLATCHED_2")]
        UNLATCHED = 2,
    }
}
