/*
 * Lists four directions as an int-backed data contract enum. The EnumMember text keeps the
 * underscores inside a name and appends the number, so COUNTER_CLOCKWISE travels as
 * "COUNTER_CLOCKWISE_3".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="DirectionDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum DirectionDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="POSITIVE_0")]
        POSITIVE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="NEGATIVE_1")]
        NEGATIVE = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="CLOCKWISE_2")]
        CLOCKWISE = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="COUNTER_CLOCKWISE_3")]
        COUNTER_CLOCKWISE = 3,
    }
}
