/*
 * Three representations as an int-backed data contract enum. TIME_SERIES is 0 and DISCRETE is 1
 * here, the reverse of MTRepresentationType, so a cast between the two swaps those members.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemRepresentation", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemRepresentation : int {
        
        [System.Runtime.Serialization.EnumMember(Value="TIME_SERIES_0")]
        TIME_SERIES = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="DISCRETE_1")]
        DISCRETE = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="VALUE_2")]
        VALUE = 2,
    }
}
