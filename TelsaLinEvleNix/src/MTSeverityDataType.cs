/*
 * Three severity levels matching ConditionStateType in names, numbers and EnumMember texts, such
 * as "WARNING_1", but under a separate data contract name.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTSeverityDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTSeverityDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="NORMAL_0")]
        NORMAL = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="WARNING_1")]
        WARNING = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="FAULT_2")]
        FAULT = 2,
    }
}
