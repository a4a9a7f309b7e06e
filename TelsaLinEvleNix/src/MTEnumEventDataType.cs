/*
 * Declares a single member, Dummy0, serialized as "Dummy0_0", which is also this enum's default
 * value.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumEventDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumEventDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="Dummy0_0")]
        Dummy0 = 0,
    }
}
