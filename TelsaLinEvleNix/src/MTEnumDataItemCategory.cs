/*
 * Same three members, numbers and EnumMember texts as MTCategoryType, declared under its own data
 * contract name, so the two serialize to identical member text but different type names.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemCategory", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemCategory : int {
        
        [System.Runtime.Serialization.EnumMember(Value="EVENT_0")]
        EVENT = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="CONDITION_1")]
        CONDITION = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="SAMPLE_2")]
        SAMPLE = 2,
    }
}
