/*
 * Two coordinate systems as an int-backed data contract enum; MTCoordinateSystemType declares the
 * same names, numbers and EnumMember texts.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="CoordinateSystemType", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum CoordinateSystemType : int {
        
        [System.Runtime.Serialization.EnumMember(Value="MACHINE_0")]
        MACHINE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="WORK_1")]
        WORK = 1,
    }
}
