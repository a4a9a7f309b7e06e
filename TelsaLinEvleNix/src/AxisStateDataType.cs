/*
 * Defines four axis states as an int-backed data contract enum whose EnumMember texts append the
 * numeric value to each name, so HOME travels as "HOME_0".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="AxisStateDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum AxisStateDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="HOME_0")]
        HOME = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="PARKED_1")]
        PARKED = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="STOPPED_2")]
        STOPPED = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="TRAVEL_3")]
        TRAVEL = 3,
    }
}
