/*
 * Three data item categories as an int-backed data contract enum. MTEnumDataItemCategory repeats
 * the same names, numbers and EnumMember texts, so a cast between the two keeps each member.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTCategoryType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTCategoryType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="EVENT_0")]
        EVENT = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="CONDITION_1")]
        CONDITION = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="SAMPLE_2")]
        SAMPLE = 2,
    }
}
