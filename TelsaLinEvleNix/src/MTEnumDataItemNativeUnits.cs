/*
 * Five native units, numbered 0 through 4, as an int-backed data contract enum. EnumMember texts
 * keep the inner underscores and append the number, so DEGREE_MINUTE travels as "DEGREE_MINUTE_1"
 * and FOOT_MINUTE as "FOOT_MINUTE_4".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemNativeUnits", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemNativeUnits : int {
        
        [System.Runtime.Serialization.EnumMember(Value="CENTIPOISE_0")]
        CENTIPOISE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="DEGREE_MINUTE_1")]
        DEGREE_MINUTE = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="FAHRENHEIT_2")]
        FAHRENHEIT = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="FOOT_3")]
        FOOT = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="FOOT_MINUTE_4")]
        FOOT_MINUTE = 4,
    }
}
