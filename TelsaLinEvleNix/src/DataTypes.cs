#pragma warning disable 1591

namespace TelsaLin.EvleNix
{
    using System;
    
    /// <summary>
    /// A class that declares identifiers for all DataType Nodes defined in the ICSMTConnect namespace.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.2")]
    public static class DataTypes
    {
        
        /// <summary>
        /// The identifier for the ActiveStateDataType Data Type.
        /// </summary>
        public const uint ActiveStateDataType = 3028;
        
        /// <summary>
        /// The identifier for the AvailabilityDataType Data Type.
        /// </summary>
        public const uint AvailabilityDataType = 3017;
        
        /// <summary>
        /// The identifier for the AxisCouplingDataType Data Type.
        /// </summary>
        public const uint AxisCouplingDataType = 3029;
        
        /// <summary>
        /// The identifier for the AxisStateDataType Data Type.
        /// </summary>
        public const uint AxisStateDataType = 3023;
        
        /// <summary>
        /// The identifier for the CompositionStateDataType Data Type.
        /// </summary>
        public const uint CompositionStateDataType = 3031;
        
        /// <summary>
        /// The identifier for the ConditionStateType Data Type.
        /// </summary>
        public const uint ConditionStateType = 3040;
        
        /// <summary>
        /// The identifier for the ControllerModeDataType Data Type.
        /// </summary>
        public const uint ControllerModeDataType = 3026;
        
        /// <summary>
        /// The identifier for the CoordinateSystemType Data Type.
        /// </summary>
        public const uint CoordinateSystemType = 3039;
        
        /// <summary>
        /// The identifier for the DirectionDataType Data Type.
        /// </summary>
        public const uint DirectionDataType = 3032;
        
        /// <summary>
        /// The identifier for the DoorStateDataType Data Type.
        /// </summary>
        public const uint DoorStateDataType = 3024;
        
        /// <summary>
        /// The identifier for the EmergencyStopDataTyp Data Type.
        /// </summary>
        public const uint EmergencyStopDataTyp = 3019;
        
        /// <summary>
        /// The identifier for the ExecutionDataTyp Data Type.
        /// </summary>
        public const uint ExecutionDataTyp = 3025;
        
        /// <summary>
        /// The identifier for the FunctionalModeDataType Data Type.
        /// </summary>
        public const uint FunctionalModeDataType = 3021;
        
        /// <summary>
        /// The identifier for the MTCategoryType Data Type.
        /// </summary>
        public const uint MTCategoryType = 3014;
        
        /// <summary>
        /// The identifier for the MTConditionQualifierDataType Data Type.
        /// </summary>
        public const uint MTConditionQualifierDataType = 3038;
        
        /// <summary>
        /// The identifier for the MTCoordinateSystemType Data Type.
        /// </summary>
        public const uint MTCoordinateSystemType = 3006;
        
        /// <summary>
        /// The identifier for the MTDataItemResetValueType Data Type.
        /// </summary>
        public const uint MTDataItemResetValueType = 3016;
        
        /// <summary>
        /// The identifier for the MTEnumCompositionType Data Type.
        /// </summary>
        public const uint MTEnumCompositionType = 3012;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemCategory Data Type.
        /// </summary>
        public const uint MTEnumDataItemCategory = 3002;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemConditionTypes Data Type.
        /// </summary>
        public const uint MTEnumDataItemConditionTypes = 3005;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemEventTypes Data Type.
        /// </summary>
        public const uint MTEnumDataItemEventTypes = 3004;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemNativeUnits Data Type.
        /// </summary>
        public const uint MTEnumDataItemNativeUnits = 3007;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemRepresentation Data Type.
        /// </summary>
        public const uint MTEnumDataItemRepresentation = 3010;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemSampleTypes Data Type.
        /// </summary>
        public const uint MTEnumDataItemSampleTypes = 3003;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemStatistics Data Type.
        /// </summary>
        public const uint MTEnumDataItemStatistics = 3009;
        
        /// <summary>
        /// The identifier for the MTEnumDataItemUnits Data Type.
        /// </summary>
        public const uint MTEnumDataItemUnits = 3011;
        
        /// <summary>
        /// The identifier for the MTEnumEventDataType Data Type.
        /// </summary>
        public const uint MTEnumEventDataType = 3020;
        
        /// <summary>
        /// The identifier for the MTRepresentationType Data Type.
        /// </summary>
        public const uint MTRepresentationType = 3015;
        
        /// <summary>
        /// The identifier for the MTSeverityDataType Data Type.
        /// </summary>
        public const uint MTSeverityDataType = 3036;
        
        /// <summary>
        /// The identifier for the OnOffDataType Data Type.
        /// </summary>
        public const uint OnOffDataType = 3027;
        
        /// <summary>
        /// The identifier for the OpenStateDataType Data Type.
        /// </summary>
        public const uint OpenStateDataType = 3030;
        
        /// <summary>
        /// The identifier for the PathModeDataType Data Type.
        /// </summary>
        public const uint PathModeDataType = 3034;
        
        /// <summary>
        /// The identifier for the ProgramEditDataType Data Type.
        /// </summary>
        public const uint ProgramEditDataType = 3035;
        
        /// <summary>
        /// The identifier for the QualifierDataType Data Type.
        /// </summary>
        public const uint QualifierDataType = 3037;
        
        /// <summary>
        /// The identifier for the RotaryModeDataType Data Type.
        /// </summary>
        public const uint RotaryModeDataType = 3022;
        
        /// <summary>
        /// The identifier for the YesNoDataType Data Type.
        /// </summary>
        public const uint YesNoDataType = 3033;
        
        /// <summary>
        /// The identifier for the MTDurationValueDataType Data Type.
        /// </summary>
        public const uint MTDurationValueDataType = 3008;
        
        /// <summary>
        /// The identifier for the AssetEventDataType Data Type.
        /// </summary>
        public const uint AssetEventDataType = 3018;
        
        /// <summary>
        /// The identifier for the ThreeSpacePositionDataType Data Type.
        /// </summary>
        public const uint ThreeSpacePositionDataType = 3013;
    }
}
#pragma warning restore 1591
