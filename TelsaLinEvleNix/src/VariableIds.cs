#region Using Directives

using UA = UnifiedAutomation.UaBase;

#endregion

namespace TelsaLin.EvleNix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.2")]
    
    public static class VariableIds
    {
        //================================================================
        // VariableIds identified by BrowseName
        //================================================================
        
        public static readonly UA.ExpandedNodeId ActiveStateDataType_EnumStrings = new UA.ExpandedNodeId(6209, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId AvailabilityDataType_EnumStrings = new UA.ExpandedNodeId(6141, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId AxisCouplingDataType_EnumStrings = new UA.ExpandedNodeId(6210, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId AxisStateDataType_EnumStrings = new UA.ExpandedNodeId(6198, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId CompositionStateDataType_EnumStrings = new UA.ExpandedNodeId(6212, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ConditionStateType_EnumStrings = new UA.ExpandedNodeId(6410, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ControllerModeDataType_EnumStrings = new UA.ExpandedNodeId(6207, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId CoordinateSystemType_EnumStrings = new UA.ExpandedNodeId(6309, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId DirectionDataType_EnumStrings = new UA.ExpandedNodeId(6213, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId DoorStateDataType_EnumStrings = new UA.ExpandedNodeId(6199, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId EmergencyStopDataTyp_EnumStrings = new UA.ExpandedNodeId(6188, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ExecutionDataTyp_EnumStrings = new UA.ExpandedNodeId(6206, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId FunctionalModeDataType_EnumStrings = new UA.ExpandedNodeId(6196, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCategoryType_EnumStrings = new UA.ExpandedNodeId(6068, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionQualifierDataType_EnumStrings = new UA.ExpandedNodeId(6227, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCoordinateSystemType_EnumStrings = new UA.ExpandedNodeId(6019, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemResetValueType_EnumStrings = new UA.ExpandedNodeId(6103, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumCompositionType_EnumStrings = new UA.ExpandedNodeId(6035, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemCategory_EnumStrings = new UA.ExpandedNodeId(6010, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemConditionTypes_EnumStrings = new UA.ExpandedNodeId(6017, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemEventTypes_EnumStrings = new UA.ExpandedNodeId(6016, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemNativeUnits_EnumStrings = new UA.ExpandedNodeId(6021, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemRepresentation_EnumStrings = new UA.ExpandedNodeId(6026, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemSampleTypes_EnumStrings = new UA.ExpandedNodeId(6015, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemStatistics_EnumStrings = new UA.ExpandedNodeId(6024, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumDataItemUnits_EnumStrings = new UA.ExpandedNodeId(6030, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumEventDataType_EnumStrings = new UA.ExpandedNodeId(6195, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTRepresentationType_EnumStrings = new UA.ExpandedNodeId(6091, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSeverityDataType_EnumStrings = new UA.ExpandedNodeId(6221, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId OnOffDataType_EnumStrings = new UA.ExpandedNodeId(6208, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId OpenStateDataType_EnumStrings = new UA.ExpandedNodeId(6211, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId PathModeDataType_EnumStrings = new UA.ExpandedNodeId(6215, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ProgramEditDataType_EnumStrings = new UA.ExpandedNodeId(6216, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId QualifierDataType_EnumStrings = new UA.ExpandedNodeId(6228, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId RotaryModeDataType_EnumStrings = new UA.ExpandedNodeId(6197, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId YesNoDataType_EnumStrings = new UA.ExpandedNodeId(6214, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_BinarySchema = new UA.ExpandedNodeId(6011, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_BinarySchema_AssetEventDataType = new UA.ExpandedNodeId(6142, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_BinarySchema_NamespaceUri = new UA.ExpandedNodeId(6012, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_BinarySchema_ThreeSpacePositionDataType = new UA.ExpandedNodeId(6009, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_XmlSchema = new UA.ExpandedNodeId(6013, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_XmlSchema_AssetEventDataType = new UA.ExpandedNodeId(6143, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_XmlSchema_NamespaceUri = new UA.ExpandedNodeId(6014, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ICSMTConnect_XmlSchema_ThreeSpacePositionDataType = new UA.ExpandedNodeId(6064, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_ActiveState = new UA.ExpandedNodeId(6217, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_ActiveState_Id = new UA.ExpandedNodeId(6218, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_Category = new UA.ExpandedNodeId(6290, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_DataValue = new UA.ExpandedNodeId(6219, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_MTSeverity = new UA.ExpandedNodeId(6220, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_MTSubTypeName = new UA.ExpandedNodeId(6222, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_MTTypeName = new UA.ExpandedNodeId(6223, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_Name = new UA.ExpandedNodeId(6224, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_NativeCode = new UA.ExpandedNodeId(6225, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_NativeSeverity = new UA.ExpandedNodeId(6226, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_Qualifier = new UA.ExpandedNodeId(6229, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_Statistic = new UA.ExpandedNodeId(6232, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_Value = new UA.ExpandedNodeId(6059, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConditionType_XmlId = new UA.ExpandedNodeId(6233, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTServerLogViewerEventType_Message = new UA.ExpandedNodeId(6398, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTServerLogViewerEventType_MessageType = new UA.ExpandedNodeId(6399, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTServerLogViewerEventType_Timestamp = new UA.ExpandedNodeId(6397, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentListType_ComponentName_Placeholder_SampleInterval = new UA.ExpandedNodeId(6073, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentListType_ComponentName_Placeholder_uuid = new UA.ExpandedNodeId(6075, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentListType_ComponentName_Placeholder_XmlId = new UA.ExpandedNodeId(6307, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentListType_Name = new UA.ExpandedNodeId(6404, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionListType_CompositionName_Placeholder_MTTypeName = new UA.ExpandedNodeId(6072, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionListType_CompositionName_Placeholder_XmlId = new UA.ExpandedNodeId(6053, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_ConnectState = new UA.ExpandedNodeId(6060, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_Description = new UA.ExpandedNodeId(6100, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_EnableState = new UA.ExpandedNodeId(6022, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_EntitiesPerSample = new UA.ExpandedNodeId(6183, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_FirstSequence = new UA.ExpandedNodeId(6179, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_InstanceId = new UA.ExpandedNodeId(6306, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_LastSequence = new UA.ExpandedNodeId(6181, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_LastSequenceProcessed = new UA.ExpandedNodeId(6305, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_NextSequence = new UA.ExpandedNodeId(6182, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_ReceivedSamples = new UA.ExpandedNodeId(6070, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAgentType_URI = new UA.ExpandedNodeId(6020, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventDataObjectType_Value = new UA.ExpandedNodeId(6384, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventDataObjectType_Value_AssetId = new UA.ExpandedNodeId(6385, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventDataObjectType_Value_Availability = new UA.ExpandedNodeId(6386, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventDataObjectType_Value_Category = new UA.ExpandedNodeId(6387, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6388, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventDataObjectType_Value_XMlId = new UA.ExpandedNodeId(6389, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompAxisLinearType_id = new UA.ExpandedNodeId(6054, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompAxisLinearType_nativeName = new UA.ExpandedNodeId(6055, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompAxisRotary_id = new UA.ExpandedNodeId(6056, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompAxisRotary_nativeName = new UA.ExpandedNodeId(6057, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentType_Description_Data = new UA.ExpandedNodeId(6031, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDeviceType_Iso841Class = new UA.ExpandedNodeId(6402, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDeviceType_Version = new UA.ExpandedNodeId(6303, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentType_Name = new UA.ExpandedNodeId(6304, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentType_NativeName = new UA.ExpandedNodeId(6401, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentType_SampleInterval = new UA.ExpandedNodeId(6004, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentType_SampleRate = new UA.ExpandedNodeId(6400, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentType_uuid = new UA.ExpandedNodeId(6006, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTComponentType_XmlId = new UA.ExpandedNodeId(6086, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionDescriptionType_Description = new UA.ExpandedNodeId(6040, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionDescriptionType_manufacturer = new UA.ExpandedNodeId(6036, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionDescriptionType_model = new UA.ExpandedNodeId(6037, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionDescriptionType_serialNumber = new UA.ExpandedNodeId(6038, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionDescriptionType_station = new UA.ExpandedNodeId(6039, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionType_Description_Data = new UA.ExpandedNodeId(6048, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionType_MTTypeName = new UA.ExpandedNodeId(6034, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionType_Name = new UA.ExpandedNodeId(6041, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionType_Uuid = new UA.ExpandedNodeId(6033, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTCompositionType_XmlId = new UA.ExpandedNodeId(6032, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTChannelType_CalibrationDate = new UA.ExpandedNodeId(6045, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTChannelType_CalibrationInitials = new UA.ExpandedNodeId(6047, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTChannelType_Description = new UA.ExpandedNodeId(6044, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTChannelType_Name = new UA.ExpandedNodeId(6043, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTChannelType_NextCalibrationDate = new UA.ExpandedNodeId(6046, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTChannelType_Number = new UA.ExpandedNodeId(6042, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSensorConfigurationType_CalibrationInitials = new UA.ExpandedNodeId(6052, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSensorConfigurationType_CalibrationDate = new UA.ExpandedNodeId(6050, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSensorConfigurationType_FirmwareVersion = new UA.ExpandedNodeId(6049, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSensorConfigurationType_NextCalibrationDate = new UA.ExpandedNodeId(6051, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConstraintType_Maximum = new UA.ExpandedNodeId(6109, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConstraintType_Minimum = new UA.ExpandedNodeId(6085, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTConstraintType_Nominal = new UA.ExpandedNodeId(6110, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemFilterType_MTTypeName = new UA.ExpandedNodeId(6074, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemFilterType_Value = new UA.ExpandedNodeId(6082, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemObjectType_id = new UA.ExpandedNodeId(6028, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItem3DSampleType_nativeUnits = new UA.ExpandedNodeId(6007, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItem3DSampleType_sampleRate = new UA.ExpandedNodeId(6008, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemNumericEventType_value = new UA.ExpandedNodeId(6069, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTDataItemNumericEventType_value_Availability = new UA.ExpandedNodeId(6369, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemNumericEventType_value_Category = new UA.ExpandedNodeId(6071, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemNumericEventType_value_MTTypeName = new UA.ExpandedNodeId(6106, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemNumericEventType_value_Representation = new UA.ExpandedNodeId(6107, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemNumericEventType_value_XmlId = new UA.ExpandedNodeId(6108, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemScalarSampleType_obsolete_nativeUnits = new UA.ExpandedNodeId(6061, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemScalarSampleType_obsolete_sampleRate = new UA.ExpandedNodeId(6025, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemScalarSampleType_obsolete_value = new UA.ExpandedNodeId(6003, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemScalarSampleType_obsolete_value_EURange = new UA.ExpandedNodeId(6018, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemScalarSampleType_obsolete_value_MTTypeName = new UA.ExpandedNodeId(6122, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemObjectType_name = new UA.ExpandedNodeId(6029, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTDataItemObjectType_subType = new UA.ExpandedNodeId(6023, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTDataItemObjectType_type = new UA.ExpandedNodeId(6027, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTDateTimeSampleDataObjectType_Value = new UA.ExpandedNodeId(6431, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleDataObjectType_Value_Availability = new UA.ExpandedNodeId(6432, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleDataObjectType_Value_Category = new UA.ExpandedNodeId(6433, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6434, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleDataObjectType_Value_XmlId = new UA.ExpandedNodeId(6435, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDescriptionType_Data = new UA.ExpandedNodeId(6005, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDescriptionType_Manufacturer = new UA.ExpandedNodeId(6083, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDescriptionType_Model = new UA.ExpandedNodeId(6088, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDescriptionType_SerialNumber = new UA.ExpandedNodeId(6080, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDescriptionType_Station = new UA.ExpandedNodeId(6063, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumEventDataObjectType_Value = new UA.ExpandedNodeId(6333, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumEventDataObjectType_Value_Availability = new UA.ExpandedNodeId(6374, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumEventDataObjectType_Value_Category = new UA.ExpandedNodeId(6334, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumEventDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6335, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumEventDataObjectType_Value_XmlId = new UA.ExpandedNodeId(6336, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericEventDataObjectType_Value = new UA.ExpandedNodeId(6311, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericEventDataObjectType_Value_Availability = new UA.ExpandedNodeId(6372, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericEventDataObjectType_Value_Category = new UA.ExpandedNodeId(6312, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericEventDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6328, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericEventDataObjectType_Value_XmlId = new UA.ExpandedNodeId(6329, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericScalarSampleDataObjectType_Value = new UA.ExpandedNodeId(6001, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericScalarSampleDataObjectType_Value_Availability = new UA.ExpandedNodeId(6367, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericScalarSampleDataObjectType_Value_Category = new UA.ExpandedNodeId(6002, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericScalarSampleDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6121, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericScalarSampleDataObjectType_Value_XmlId = new UA.ExpandedNodeId(6310, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value = new UA.ExpandedNodeId(6354, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value_Availability = new UA.ExpandedNodeId(6365, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value_Category = new UA.ExpandedNodeId(6355, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6356, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value_X = new UA.ExpandedNodeId(6361, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value_XmlId = new UA.ExpandedNodeId(6357, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value_Y = new UA.ExpandedNodeId(6362, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleDataObjectType_Value_Z = new UA.ExpandedNodeId(6363, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTServerType_CurrentState = new UA.ExpandedNodeId(6062, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTServerType_NodeVersion = new UA.ExpandedNodeId(6058, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringEventDataObjectType_Value = new UA.ExpandedNodeId(6330, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringEventDataObjectType_Value_Availability = new UA.ExpandedNodeId(6377, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringEventDataObjectType_Value_Category = new UA.ExpandedNodeId(6331, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringEventDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6332, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringEventDataObjectType_Value_XmlId = new UA.ExpandedNodeId(6376, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleDataObjectType_Value = new UA.ExpandedNodeId(6418, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleDataObjectType_Value_Availability = new UA.ExpandedNodeId(6419, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleDataObjectType_Value_Category = new UA.ExpandedNodeId(6420, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleDataObjectType_Value_MTTypeName = new UA.ExpandedNodeId(6421, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleDataObjectType_Value_XmlID = new UA.ExpandedNodeId(6422, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_Category = new UA.ExpandedNodeId(6126, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_MinimumDeltaFilter = new UA.ExpandedNodeId(6132, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_CoordinateSystem = new UA.ExpandedNodeId(6138, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_InitialValue = new UA.ExpandedNodeId(6139, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_NativeUnits = new UA.ExpandedNodeId(6137, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_ResetTrigger = new UA.ExpandedNodeId(6140, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_SignificantDigits = new UA.ExpandedNodeId(6134, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_Statistic = new UA.ExpandedNodeId(6135, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_Units = new UA.ExpandedNodeId(6136, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericDataItemType_Val = new UA.ExpandedNodeId(6180, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_MTSubTypeName = new UA.ExpandedNodeId(6128, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_MTTypeName = new UA.ExpandedNodeId(6127, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_Name = new UA.ExpandedNodeId(6125, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_PeriodFilter = new UA.ExpandedNodeId(6133, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_Representation = new UA.ExpandedNodeId(6131, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_SampleRate = new UA.ExpandedNodeId(6130, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_SourceData = new UA.ExpandedNodeId(6129, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDataItemType_XmlId = new UA.ExpandedNodeId(6124, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSampleScalarType_CoordinateSystem = new UA.ExpandedNodeId(6076, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSampleScalarType_MTSubTypeName = new UA.ExpandedNodeId(6120, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSampleScalarType_MTTypeName = new UA.ExpandedNodeId(6119, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSampleScalarType_NativeScale = new UA.ExpandedNodeId(6078, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSampleScalarType_NativeUnits = new UA.ExpandedNodeId(6077, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTSampleScalarType_SampleInterval = new UA.ExpandedNodeId(6079, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventVariableType_AssetId = new UA.ExpandedNodeId(6383, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventVariableType_Availability = new UA.ExpandedNodeId(6378, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventVariableType_Category = new UA.ExpandedNodeId(6379, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventVariableType_MTTypeName = new UA.ExpandedNodeId(6380, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventVariableType_Name = new UA.ExpandedNodeId(6381, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventVariableType_XMlId = new UA.ExpandedNodeId(6382, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_Availability = new UA.ExpandedNodeId(6423, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_Category = new UA.ExpandedNodeId(6424, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_MTSubTypeName = new UA.ExpandedNodeId(6425, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_MTTypeName = new UA.ExpandedNodeId(6426, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_Name = new UA.ExpandedNodeId(6427, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_SampleRate = new UA.ExpandedNodeId(6428, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_Statistic = new UA.ExpandedNodeId(6429, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTDateTimeSampleVariableType_XmlId = new UA.ExpandedNodeId(6430, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_Availability = new UA.ExpandedNodeId(6368, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_Category = new UA.ExpandedNodeId(6067, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_CoordinateSystem = new UA.ExpandedNodeId(6099, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_EngineeringUnits = new UA.ExpandedNodeId(6105, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_EURange = new UA.ExpandedNodeId(6104, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_InitialValue = new UA.ExpandedNodeId(6101, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_MTSubTypeName = new UA.ExpandedNodeId(6087, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_MTTypeName = new UA.ExpandedNodeId(6084, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_Name = new UA.ExpandedNodeId(6066, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_NativeUnits = new UA.ExpandedNodeId(6098, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_Representation = new UA.ExpandedNodeId(6092, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_ResetTrigger = new UA.ExpandedNodeId(6102, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_SampleRate = new UA.ExpandedNodeId(6090, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_SignificantDigits = new UA.ExpandedNodeId(6095, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_SourceData = new UA.ExpandedNodeId(6089, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_Statistic = new UA.ExpandedNodeId(6096, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_Units = new UA.ExpandedNodeId(6097, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericEventVariableType_XmlId = new UA.ExpandedNodeId(6065, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_Availability = new UA.ExpandedNodeId(6366, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_Category = new UA.ExpandedNodeId(6313, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_CoordinateSystem = new UA.ExpandedNodeId(6314, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_EngineeringUnits = new UA.ExpandedNodeId(6315, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_EURange = new UA.ExpandedNodeId(6316, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_InitialValue = new UA.ExpandedNodeId(6317, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_MTSubTypeName = new UA.ExpandedNodeId(6318, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_MTTypeName = new UA.ExpandedNodeId(6093, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_Name = new UA.ExpandedNodeId(6094, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_NativeUnits = new UA.ExpandedNodeId(6319, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_Representation = new UA.ExpandedNodeId(6320, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_ResetTrigger = new UA.ExpandedNodeId(6321, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_SampleRate = new UA.ExpandedNodeId(6322, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_SignificantDigits = new UA.ExpandedNodeId(6323, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_SourceData = new UA.ExpandedNodeId(6324, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_Statistic = new UA.ExpandedNodeId(6325, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_Units = new UA.ExpandedNodeId(6326, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericScalarSampleVariableType_XmlId = new UA.ExpandedNodeId(6327, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Availability = new UA.ExpandedNodeId(6364, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Category = new UA.ExpandedNodeId(6337, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_CoordinateSystem = new UA.ExpandedNodeId(6338, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_EngineeringUnits = new UA.ExpandedNodeId(6339, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_EURange = new UA.ExpandedNodeId(6340, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_InitialValue = new UA.ExpandedNodeId(6341, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_MTSubTypeName = new UA.ExpandedNodeId(6342, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_MTTypeName = new UA.ExpandedNodeId(6343, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Name = new UA.ExpandedNodeId(6344, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_NativeUnits = new UA.ExpandedNodeId(6345, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Representation = new UA.ExpandedNodeId(6346, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_ResetTrigger = new UA.ExpandedNodeId(6347, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_SampleRate = new UA.ExpandedNodeId(6348, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_SignificantDigits = new UA.ExpandedNodeId(6349, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_SourceData = new UA.ExpandedNodeId(6350, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Statistic = new UA.ExpandedNodeId(6351, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Units = new UA.ExpandedNodeId(6352, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_X = new UA.ExpandedNodeId(6358, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_XmlId = new UA.ExpandedNodeId(6353, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Y = new UA.ExpandedNodeId(6359, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTNumericThreeSpaceSampleVariableType_Z = new UA.ExpandedNodeId(6360, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTAssetEventType_Category = new UA.ExpandedNodeId(6144, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_MinimumDeltaFilter = new UA.ExpandedNodeId(6152, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_MTSubTypename = new UA.ExpandedNodeId(6148, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_MTTypeName = new UA.ExpandedNodeId(6147, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_Name = new UA.ExpandedNodeId(6146, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_PeriodFilter = new UA.ExpandedNodeId(6153, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_Representation = new UA.ExpandedNodeId(6151, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_SampleRate = new UA.ExpandedNodeId(6150, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_SourceData = new UA.ExpandedNodeId(6149, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAssetEventType_XmlId = new UA.ExpandedNodeId(6145, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAvailabilityEventType_Category = new UA.ExpandedNodeId(6184, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAvailabilityEventType_MTTypeName = new UA.ExpandedNodeId(6185, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAvailabilityEventType_Name = new UA.ExpandedNodeId(6186, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTAvailabilityEventType_XmlId = new UA.ExpandedNodeId(6187, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTEnumEventVariableType_Availability = new UA.ExpandedNodeId(6373, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTEnumEventVariableType_Category = new UA.ExpandedNodeId(6189, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTEnumEventVariableType_MTSubTypeName = new UA.ExpandedNodeId(6190, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTEnumEventVariableType_MTTypeName = new UA.ExpandedNodeId(6191, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTEnumEventVariableType_Name = new UA.ExpandedNodeId(6192, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTEnumEventVariableType_Representation = new UA.ExpandedNodeId(6193, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTEnumEventVariableType_XmlId = new UA.ExpandedNodeId(6194, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringEventVariableType_Availability = new UA.ExpandedNodeId(6375, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringEventVariableType_Category = new UA.ExpandedNodeId(6200, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringEventVariableType_MTSubTypeName = new UA.ExpandedNodeId(6202, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringEventVariableType_MTTypeName = new UA.ExpandedNodeId(6201, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringEventVariableType_Name = new UA.ExpandedNodeId(6203, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringEventVariableType_Representation = new UA.ExpandedNodeId(6204, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringEventVariableType_XmlId = new UA.ExpandedNodeId(6205, "http://mtconnect.example/MTConnect/");

        public static readonly UA.ExpandedNodeId MTStringSampleVariableType_Availability = new UA.ExpandedNodeId(6412, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleVariableType_Category = new UA.ExpandedNodeId(6413, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleVariableType_MTSubTypeName = new UA.ExpandedNodeId(6414, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleVariableType_MTTypeName = new UA.ExpandedNodeId(6415, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleVariableType_Name = new UA.ExpandedNodeId(6416, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleVariableType_SampleRate = new UA.ExpandedNodeId(6417, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTStringSampleVariableType_XmlID = new UA.ExpandedNodeId(6411, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_Category = new UA.ExpandedNodeId(6154, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_CoordinateSystem = new UA.ExpandedNodeId(6155, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_EngineeringUnits = new UA.ExpandedNodeId(6156, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_InitialValue = new UA.ExpandedNodeId(6157, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_MinimumDeltaFilter = new UA.ExpandedNodeId(6158, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_MTSubTypeName = new UA.ExpandedNodeId(6159, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_MTTypeName = new UA.ExpandedNodeId(6160, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_Name = new UA.ExpandedNodeId(6161, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_NativeUnits = new UA.ExpandedNodeId(6162, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_PeriodFilter = new UA.ExpandedNodeId(6163, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_Representation = new UA.ExpandedNodeId(6164, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_ResetTrigger = new UA.ExpandedNodeId(6165, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_SampleRate = new UA.ExpandedNodeId(6166, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_SignificantDigits = new UA.ExpandedNodeId(6167, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_SourceData = new UA.ExpandedNodeId(6168, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_Statistic = new UA.ExpandedNodeId(6169, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_Units = new UA.ExpandedNodeId(6170, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_XmlId = new UA.ExpandedNodeId(6171, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_XYZ = new UA.ExpandedNodeId(6175, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_XYZ_X = new UA.ExpandedNodeId(6176, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_XYZ_Y = new UA.ExpandedNodeId(6177, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId MTThreeSpaceSampleType_XYZ_Z = new UA.ExpandedNodeId(6178, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ThreeSpacePositionType_X = new UA.ExpandedNodeId(6172, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ThreeSpacePositionType_Y = new UA.ExpandedNodeId(6173, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId ThreeSpacePositionType_Z = new UA.ExpandedNodeId(6174, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId Namespaces_MTConnectNamespace_IsNamespaceSubset = new UA.ExpandedNodeId(6390, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId Namespaces_MTConnectNamespace_NamespacePublicationDate = new UA.ExpandedNodeId(6391, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId Namespaces_MTConnectNamespace_NamespaceUri = new UA.ExpandedNodeId(6392, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId Namespaces_MTConnectNamespace_NamespaceVersion = new UA.ExpandedNodeId(6393, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId Namespaces_MTConnectNamespace_StaticNodeIdTypes = new UA.ExpandedNodeId(6394, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId Namespaces_MTConnectNamespace_StaticNumericNodeIdRange = new UA.ExpandedNodeId(6395, "http://mtconnect.example/MTConnect/");
        
        public static readonly UA.ExpandedNodeId Namespaces_MTConnectNamespace_StaticStringNodeIdPattern = new UA.ExpandedNodeId(6396, "http://mtconnect.example/MTConnect/");
    }
}
