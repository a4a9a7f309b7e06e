/*
 * Five functional modes as an int-backed data contract enum, serialized as name plus number, such
 * as "PROCESS_DEVELOPMENT_2".
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="FunctionalModeDataType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum FunctionalModeDataType : int {
        
        /// <summary>
        /// MAINTENANCE is 0 here but 3 in MTDataItemResetValueType; as the zero member it is also
        /// what an unset field holds.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="MAINTENANCE_0")]
        MAINTENANCE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="PRODUCTION_1")]
        PRODUCTION = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="PROCESS_DEVELOPMENT_2")]
        PROCESS_DEVELOPMENT = 2,
        
        [System.Runtime.Serialization.EnumMember(Value="SETUP_3")]
        SETUP = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="TEARDOWN_4")]
        TEARDOWN = 4,
    }
}
