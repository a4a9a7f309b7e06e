/*
 * Four event kinds, numbered 0 through 3, as an int-backed data contract enum serialized as name
 * plus number.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemEventTypes", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemEventTypes : int {
        
        [System.Runtime.Serialization.EnumMember(Value="ACTUATOR_STATE_0")]
        ACTUATOR_STATE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="ACTIVE_AXIS_1")]
        ACTIVE_AXIS = 1,
        
        /// <summary>
        /// The member and its EnumMember text share this exact spelling, so serialized data must
        /// carry "AVAIABILITY_2" to map to it.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="AVAIABILITY_2")]
        AVAIABILITY = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="AXIS_COUPLING_3")]
        AXIS_COUPLING = 3,
    }
}
