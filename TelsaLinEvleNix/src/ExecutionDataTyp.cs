/*
 * Eight execution states, numbered 0 through 7, as an int-backed data contract enum whose
 * serialized text is the name, an underscore and the number, such as "FEED_HOLD_1".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="ExecutionDataTyp", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum ExecutionDataTyp : int {
        
        [System.Runtime.Serialization.EnumMember(Value="ACTIVE_0")]
        ACTIVE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="FEED_HOLD_1")]
        FEED_HOLD = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="INTERRUPTED_2")]
        INTERRUPTED = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="OPTIONAL_STOP_3")]
        OPTIONAL_STOP = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="READY_4")]
        READY = 4,
        
        [System.Runtime.Serialization.EnumMember(Value="PROGRAM_COMPLETED_5")]
        PROGRAM_COMPLETED = 5,
        
        [System.Runtime.Serialization.EnumMember(Value="PROGRAM_STOPPED_6")]
        PROGRAM_STOPPED = 6,
        
        /// <summary>
        /// STOPPED is 7 here but 2 in AxisStateDataType, and ACTIVE is 0 here but 1 in
        /// CompositionStateDataType, so these enums cannot be swapped by number.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="STOPPED_7")]
        STOPPED = 7,
    }
}
