/*
 * Five units, numbered 0 through 4, as an int-backed data contract enum serialized as name plus
 * number, such as "DECIBEL_3". AMPERE is zero, and so it is the value of an unset field.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemUnits", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemUnits : int {
        
        [System.Runtime.Serialization.EnumMember(Value="AMPERE_0")]
        AMPERE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="CELSIUS_1")]
        CELSIUS = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="COUNT_2")]
        COUNT = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="DECIBEL_3")]
        DECIBEL = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="DEGREE_4")]
        DEGREE = 4,
    }
}
