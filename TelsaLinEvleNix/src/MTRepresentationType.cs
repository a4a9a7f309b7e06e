/*
 * Three representations with DISCRETE as 0 and TIME_SERIES as 1, swapped relative to
 * MTEnumDataItemRepresentation; only VALUE, 2 in both, survives a numeric cast unchanged.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTRepresentationType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTRepresentationType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="DISCRETE_0")]
        DISCRETE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="TIME_SERIES_1")]
        TIME_SERIES = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="VALUE_2")]
        VALUE = 2,
    }
}
