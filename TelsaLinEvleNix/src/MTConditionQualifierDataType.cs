/*
 * Two qualifier levels as an int-backed data contract enum, serialized as "LOW_0" and "HIGH_1";
 * LOW is the zero default.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTConditionQualifierDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTConditionQualifierDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="LOW_0")]
        LOW = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="HIGH_1")]
        HIGH = 1,
    }
}
