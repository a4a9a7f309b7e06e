/*
 * Lists five controller modes as an int-backed data contract enum, written as name, underscore and
 * number, such as "MANUAL_DATA_INPUT_3".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="ControllerModeDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum ControllerModeDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="AUTOMATIC_0")]
        AUTOMATIC = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="EDIT_1")]
        EDIT = 1,
        
        /// <summary>
        /// MANUAL is 2 here but 4 in MTDataItemResetValueType, so a shared name does not mean a
        /// shared number.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="MANUAL_2")]
        MANUAL = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="MANUAL_DATA_INPUT_3")]
        MANUAL_DATA_INPUT = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="SEMI_AUTOMATIC_4")]
        SEMI_AUTOMATIC = 4,
    }
}
