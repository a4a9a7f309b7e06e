/*
 * Mirrors CoordinateSystemType member for member, MACHINE as 0 and WORK as 1, under its own data
 * contract name.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTCoordinateSystemType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTCoordinateSystemType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="MACHINE_0")]
        MACHINE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="WORK_1")]
        WORK = 1,
    }
}
