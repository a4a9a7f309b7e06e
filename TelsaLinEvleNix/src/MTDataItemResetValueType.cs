/*
 * Nine reset values, numbered 0 through 8, as an int-backed data contract enum. Each EnumMember
 * text appends the number to the name, so POWER_ON is written "POWER_ON_6".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTDataItemResetValueType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTDataItemResetValueType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="ACTION_COMPLETE_0")]
        ACTION_COMPLETE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="ANNUAL_1")]
        ANNUAL = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="DAY_2")]
        DAY = 2,
        
        /// <summary>
        /// MAINTENANCE is 3 and MANUAL is 4 here, while FunctionalModeDataType gives MAINTENANCE 0
        /// and ControllerModeDataType gives MANUAL 2, so map across these enums by name.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="MAINTENANCE_3")]
        MAINTENANCE = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="MANUAL_4")]
        MANUAL = 4,
        
        [System.Runtime.Serialization.EnumMember(Value="MONTH_5")]
        MONTH = 5,
        
        [System.Runtime.Serialization.EnumMember(Value="POWER_ON_6")]
        POWER_ON = 6,
        
        [System.Runtime.Serialization.EnumMember(Value="SHIFT_7")]
        SHIFT = 7,
        
        [System.Runtime.Serialization.EnumMember(Value="WEEK_8")]
        WEEK = 8,
    }
}
