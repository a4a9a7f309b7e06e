/*
 * Lists twelve composition states, numbered 0 through 11, as an int-backed data contract enum.
 * Each EnumMember text is the name followed by an underscore and the number, so DOWN is written as
 * "DOWN_11".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositionStateDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum CompositionStateDataType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="INACTIVE_0")]
        INACTIVE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="ACTIVE_1")]
        ACTIVE = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="RIGHT_2")]
        RIGHT = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="LEFT_3")]
        LEFT = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="TRANSITIONING_4")]
        TRANSITIONING = 4,
        
        /// <summary>
        /// OPEN, CLOSED and UNLATCHED are 5, 6 and 7 here but 0, 1 and 2 in DoorStateDataType, so
        /// converting between the two must go by name, not by casting the number.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="OPEN_5")]
        OPEN = 5,
        
        [System.Runtime.Serialization.EnumMember(Value="CLOSED_6")]
        CLOSED = 6,
        
        [System.Runtime.Serialization.EnumMember(Value="UNLATCHED_7")]
        UNLATCHED = 7,
        
        [System.Runtime.Serialization.EnumMember(Value="ON_8")]
        ON = 8,
        
        [System.Runtime.Serialization.EnumMember(Value="OFF_9")]
        OFF = 9,
        
        [System.Runtime.Serialization.EnumMember(Value="UP_10")]
        UP = 10,
        
        [System.Runtime.Serialization.EnumMember(Value="DOWN_11")]
        DOWN = 11,
    }
}
