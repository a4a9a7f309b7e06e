using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;

#pragma warning disable 1591

namespace TelsaLin.EvleNix
{
	[GeneratedCode("UaModeler", "1.6.2")]
    public static class DataTypeIds
    {
        public static readonly ExpandedNodeId ActiveStateDataType = new ExpandedNodeId(3028u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId AvailabilityDataType = new ExpandedNodeId(3017u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId AxisCouplingDataType = new ExpandedNodeId(3029u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId AxisStateDataType = new ExpandedNodeId(3023u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId CompositionStateDataType = new ExpandedNodeId(3031u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ConditionStateType = new ExpandedNodeId(3040u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ControllerModeDataType = new ExpandedNodeId(3026u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId CoordinateSystemType = new ExpandedNodeId(3039u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId DirectionDataType = new ExpandedNodeId(3032u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId DoorStateDataType = new ExpandedNodeId(3024u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId EmergencyStopDataTyp = new ExpandedNodeId(3019u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ExecutionDataTyp = new ExpandedNodeId(3025u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId FunctionalModeDataType = new ExpandedNodeId(3021u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCategoryType = new ExpandedNodeId(3014u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConditionQualifierDataType = new ExpandedNodeId(3038u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCoordinateSystemType = new ExpandedNodeId(3006u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItemResetValueType = new ExpandedNodeId(3016u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumCompositionType = new ExpandedNodeId(3012u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemCategory = new ExpandedNodeId(3002u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemConditionTypes = new ExpandedNodeId(3005u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemEventTypes = new ExpandedNodeId(3004u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemNativeUnits = new ExpandedNodeId(3007u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemRepresentation = new ExpandedNodeId(3010u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemSampleTypes = new ExpandedNodeId(3003u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemStatistics = new ExpandedNodeId(3009u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumDataItemUnits = new ExpandedNodeId(3011u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumEventDataType = new ExpandedNodeId(3020u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTRepresentationType = new ExpandedNodeId(3015u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTSeverityDataType = new ExpandedNodeId(3036u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId OnOffDataType = new ExpandedNodeId(3027u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId OpenStateDataType = new ExpandedNodeId(3030u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId PathModeDataType = new ExpandedNodeId(3034u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ProgramEditDataType = new ExpandedNodeId(3035u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId QualifierDataType = new ExpandedNodeId(3037u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId RotaryModeDataType = new ExpandedNodeId(3022u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId YesNoDataType = new ExpandedNodeId(3033u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDurationValueDataType = new ExpandedNodeId(3008u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId AssetEventDataType = new ExpandedNodeId(3018u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ThreeSpacePositionDataType = new ExpandedNodeId(3013u, "http://mtconnect.example/MTConnect/");
    }

    [GeneratedCode("UaModeler", "1.6.2")]
    public static class ObjectTypeIds
    {
        public static readonly ExpandedNodeId MTConditionType = new ExpandedNodeId(1025u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTServerLogViewerEventType = new ExpandedNodeId(1033u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentListType = new ExpandedNodeId(1018u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCompositionListType = new ExpandedNodeId(1009u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConditions = new ExpandedNodeId(1026u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConfigAxisCompListType = new ExpandedNodeId(1016u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConfigSensorChannelList = new ExpandedNodeId(1011u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItemFilterListType = new ExpandedNodeId(1036u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDevices = new ExpandedNodeId(1020u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEvents = new ExpandedNodeId(1004u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTSamples = new ExpandedNodeId(1006u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTAgentType = new ExpandedNodeId(1019u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTAssetEventDataObjectType = new ExpandedNodeId(1031u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCompAxisLinearType = new ExpandedNodeId(1014u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCompAxisRotary = new ExpandedNodeId(1015u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType = new ExpandedNodeId(1003u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDeviceType = new ExpandedNodeId(1023u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCompositionDescriptionType = new ExpandedNodeId(1008u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCompositionType = new ExpandedNodeId(1007u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTChannelType = new ExpandedNodeId(1010u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConfigurationType = new ExpandedNodeId(1013u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTSensorConfigurationType = new ExpandedNodeId(1012u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConstraintType = new ExpandedNodeId(1038u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItemFilterType = new ExpandedNodeId(1037u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItemObjectType = new ExpandedNodeId(1002u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItem3DSampleType = new ExpandedNodeId(1024u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItemNumericEventType = new ExpandedNodeId(1017u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItemScalarSampleType_obsolete = new ExpandedNodeId(1021u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDateTimeSampleDataObjectType = new ExpandedNodeId(1035u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDescriptionType = new ExpandedNodeId(1022u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumEventDataObjectType = new ExpandedNodeId(1029u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTNumericEventDataObjectType = new ExpandedNodeId(1027u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTNumericScalarSampleDataObjectType = new ExpandedNodeId(1005u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType = new ExpandedNodeId(1030u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTServerType = new ExpandedNodeId(1032u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTStringEventDataObjectType = new ExpandedNodeId(1028u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTStringSampleDataObjectType = new ExpandedNodeId(1034u, "http://mtconnect.example/MTConnect/");
    }

    [GeneratedCode("UaModeler", "1.6.2")]
    public static class ObjectIds
    {
        public static readonly ExpandedNodeId AssetEventDataType_Encoding_DefaultBinary = new ExpandedNodeId(5022u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId AssetEventDataType_Encoding_DefaultJson = new ExpandedNodeId(5026u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId AssetEventDataType_Encoding_DefaultXml = new ExpandedNodeId(5023u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ThreeSpacePositionDataType_Encoding_DefaultBinary = new ExpandedNodeId(5015u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ThreeSpacePositionDataType_Encoding_DefaultJson = new ExpandedNodeId(5021u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId ThreeSpacePositionDataType_Encoding_DefaultXml = new ExpandedNodeId(5020u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentListType_ComponentName_Placeholder = new ExpandedNodeId(5014u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentListType_ComponentName_Placeholder_Components = new ExpandedNodeId(5018u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType_Components = new ExpandedNodeId(5016u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType_Compositions = new ExpandedNodeId(5002u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCompositionListType_CompositionName_Placeholder = new ExpandedNodeId(5006u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTCompositionType_Description = new ExpandedNodeId(5005u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType_Conditions = new ExpandedNodeId(5013u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType_Configuration = new ExpandedNodeId(5009u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTSensorConfigurationType_Channels = new ExpandedNodeId(5008u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConfigSensorChannelList_ChannelName_Placeholder = new ExpandedNodeId(5007u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType_Description = new ExpandedNodeId(5017u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType_Events = new ExpandedNodeId(5012u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEvents_DataItem_Placeholder = new ExpandedNodeId(5011u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentType_Samples = new ExpandedNodeId(5004u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTSamples_DataItem_Placeholder = new ExpandedNodeId(5003u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTComponentListType_ComponentName_Placeholder_Samples = new ExpandedNodeId(5001u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConditions_DataItem_Placeholder = new ExpandedNodeId(5027u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConfigAxisCompListType_AxesName_Placeholder = new ExpandedNodeId(5010u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDataItemFilterListType_FilterName_Placeholder = new ExpandedNodeId(5028u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTDevices_DeviceName_Placeholder = new ExpandedNodeId(5019u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTAgentType_Devices = new ExpandedNodeId(5024u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTAgentType_Devices_DeviceName_Placeholder = new ExpandedNodeId(5025u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTConstraintType_Values = new ExpandedNodeId(5035u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTEnumEventDataObjectType_Constraints = new ExpandedNodeId(5033u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTNumericEventDataObjectType_Constraints = new ExpandedNodeId(5031u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTNumericScalarSampleDataObjectType_Constraints = new ExpandedNodeId(5029u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTNumericScalarSampleDataObjectType_Filters = new ExpandedNodeId(5030u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Constraints = new ExpandedNodeId(5036u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTStringEventDataObjectType_Constraints = new ExpandedNodeId(5032u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId MTStringSampleDataObjectType_Constraints = new ExpandedNodeId(5037u, "http://mtconnect.example/MTConnect/");
        public static readonly ExpandedNodeId Namespaces_MTConnectNamespace = new ExpandedNodeId(5034u, "http://mtconnect.example/MTConnect/");
    }

    [GeneratedCode("UaModeler", "1.6.2")]
    public static class ReferenceTypeIds
    {
        public static readonly ExpandedNodeId MTSourceOf = new ExpandedNodeId(4002u, "http://mtconnect.example/MTConnect/");
    }

	[GeneratedCode("UaModeler", "1.6.2")]
    public static class MethodIds
    {
        public static readonly ExpandedNodeId MTServerType_Restart = new ExpandedNodeId(7001u, "http://mtconnect.example/MTConnect/");
    }
}
