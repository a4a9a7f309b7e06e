using System.Xml.Serialization;
using UnifiedAutomation.UaBase;
using System.CodeDom.Compiler;

namespace TelsaLin.EvleNix
{
    #region Variables
    /// <summary>
    /// A class that declares constants for all Variables in the model.
    /// </summary>
    [GeneratedCodeAttribute("UaModeler", "1.6.2")]
    public static class Variables
    {
        #region EnumStrings Variable Identifiers
        public const uint ActiveStateDataType_EnumStrings = 6209;
        public const uint AvailabilityDataType_EnumStrings = 6141;
        public const uint AxisCouplingDataType_EnumStrings = 6210;
        public const uint AxisStateDataType_EnumStrings = 6198;
        public const uint CompositionStateDataType_EnumStrings = 6212;
        public const uint ConditionStateType_EnumStrings = 6410;
        public const uint ControllerModeDataType_EnumStrings = 6207;
        public const uint CoordinateSystemType_EnumStrings = 6309;
        public const uint DirectionDataType_EnumStrings = 6213;
        public const uint DoorStateDataType_EnumStrings = 6199;
        public const uint EmergencyStopDataTyp_EnumStrings = 6188;
        public const uint ExecutionDataTyp_EnumStrings = 6206;
        public const uint FunctionalModeDataType_EnumStrings = 6196;
        public const uint MTCategoryType_EnumStrings = 6068;
        public const uint MTConditionQualifierDataType_EnumStrings = 6227;
        public const uint MTCoordinateSystemType_EnumStrings = 6019;
        public const uint MTDataItemResetValueType_EnumStrings = 6103;
        public const uint MTEnumCompositionType_EnumStrings = 6035;
        public const uint MTEnumDataItemCategory_EnumStrings = 6010;
        public const uint MTEnumDataItemConditionTypes_EnumStrings = 6017;
        public const uint MTEnumDataItemEventTypes_EnumStrings = 6016;
        public const uint MTEnumDataItemNativeUnits_EnumStrings = 6021;
        public const uint MTEnumDataItemRepresentation_EnumStrings = 6026;
        public const uint MTEnumDataItemSampleTypes_EnumStrings = 6015;
        public const uint MTEnumDataItemStatistics_EnumStrings = 6024;
        public const uint MTEnumDataItemUnits_EnumStrings = 6030;
        public const uint MTEnumEventDataType_EnumStrings = 6195;
        public const uint MTRepresentationType_EnumStrings = 6091;
        public const uint MTSeverityDataType_EnumStrings = 6221;
        public const uint OnOffDataType_EnumStrings = 6208;
        public const uint OpenStateDataType_EnumStrings = 6211;
        public const uint PathModeDataType_EnumStrings = 6215;
        public const uint ProgramEditDataType_EnumStrings = 6216;
        public const uint QualifierDataType_EnumStrings = 6228;
        public const uint RotaryModeDataType_EnumStrings = 6197;
        public const uint YesNoDataType_EnumStrings = 6214;
        #endregion
        #region Binary Schema Variable Identifiers
        public const uint ICSMTConnect_BinarySchema = 6011;
        public const uint ICSMTConnect_BinarySchema_AssetEventDataType = 6142;
        public const uint ICSMTConnect_BinarySchema_NamespaceUri = 6012;
        public const uint ICSMTConnect_BinarySchema_ThreeSpacePositionDataType = 6009;
        public const uint ICSMTConnect_XmlSchema = 6013;
        public const uint ICSMTConnect_XmlSchema_AssetEventDataType = 6143;
        public const uint ICSMTConnect_XmlSchema_NamespaceUri = 6014;
        public const uint ICSMTConnect_XmlSchema_ThreeSpacePositionDataType = 6064;
        #endregion
        #region MTConditionType Variable Identifiers
        public const uint MTConditionType_ActiveState = 6217;
        public const uint MTConditionType_ActiveState_Id = 6218;
        public const uint MTConditionType_Category = 6290;
        public const uint MTConditionType_DataValue = 6219;
        public const uint MTConditionType_MTSeverity = 6220;
        public const uint MTConditionType_MTSubTypeName = 6222;
        public const uint MTConditionType_MTTypeName = 6223;
        public const uint MTConditionType_Name = 6224;
        public const uint MTConditionType_NativeCode = 6225;
        public const uint MTConditionType_NativeSeverity = 6226;
        public const uint MTConditionType_Qualifier = 6229;
        public const uint MTConditionType_Statistic = 6232;
        public const uint MTConditionType_Value = 6059;
        public const uint MTConditionType_XmlId = 6233;
        #endregion
        #region MTServerLogViewerEventType Variable Identifiers
        public const uint MTServerLogViewerEventType_Message = 6398;
        public const uint MTServerLogViewerEventType_MessageType = 6399;
        public const uint MTServerLogViewerEventType_Timestamp = 6397;
        #endregion
        #region MTComponentListType Variable Identifiers
        public const uint MTComponentListType_ComponentName_Placeholder_SampleInterval = 6073;
        public const uint MTComponentListType_ComponentName_Placeholder_uuid = 6075;
        public const uint MTComponentListType_ComponentName_Placeholder_XmlId = 6307;
        public const uint MTComponentListType_Name = 6404;
        #endregion
        #region MTCompositionListType Variable Identifiers
        public const uint MTCompositionListType_CompositionName_Placeholder_MTTypeName = 6072;
        public const uint MTCompositionListType_CompositionName_Placeholder_XmlId = 6053;
        #endregion
        #region MTAgentType Variable Identifiers
        public const uint MTAgentType_ConnectState = 6060;
        public const uint MTAgentType_Description = 6100;
        public const uint MTAgentType_EnableState = 6022;
        public const uint MTAgentType_EntitiesPerSample = 6183;
        public const uint MTAgentType_FirstSequence = 6179;
        public const uint MTAgentType_InstanceId = 6306;
        public const uint MTAgentType_LastSequence = 6181;
        public const uint MTAgentType_LastSequenceProcessed = 6305;
        public const uint MTAgentType_NextSequence = 6182;
        public const uint MTAgentType_ReceivedSamples = 6070;
        public const uint MTAgentType_URI = 6020;
        #endregion
        #region MTAssetEventDataObjectType Variable Identifiers
        public const uint MTAssetEventDataObjectType_Value = 6384;
        public const uint MTAssetEventDataObjectType_Value_AssetId = 6385;
        public const uint MTAssetEventDataObjectType_Value_Availability = 6386;
        public const uint MTAssetEventDataObjectType_Value_Category = 6387;
        public const uint MTAssetEventDataObjectType_Value_MTTypeName = 6388;
        public const uint MTAssetEventDataObjectType_Value_XMlId = 6389;
        #endregion
        #region MTCompAxisLinearType Variable Identifiers
        public const uint MTCompAxisLinearType_id = 6054;
        public const uint MTCompAxisLinearType_nativeName = 6055;
        #endregion
        #region MTCompAxisRotary Variable Identifiers
        public const uint MTCompAxisRotary_id = 6056;
        public const uint MTCompAxisRotary_nativeName = 6057;
        #endregion
        #region MTComponentType Variable Identifiers
        public const uint MTComponentType_Description_Data = 6031;
        public const uint MTDeviceType_Iso841Class = 6402;
        public const uint MTDeviceType_Version = 6303;
        public const uint MTComponentType_Name = 6304;
        public const uint MTComponentType_NativeName = 6401;
        public const uint MTComponentType_SampleInterval = 6004;
        public const uint MTComponentType_SampleRate = 6400;
        public const uint MTComponentType_uuid = 6006;
        public const uint MTComponentType_XmlId = 6086;
        #endregion
        #region MTCompositionDescriptionType Variable Identifiers
        public const uint MTCompositionDescriptionType_Description = 6040;
        public const uint MTCompositionDescriptionType_manufacturer = 6036;
        public const uint MTCompositionDescriptionType_model = 6037;
        public const uint MTCompositionDescriptionType_serialNumber = 6038;
        public const uint MTCompositionDescriptionType_station = 6039;
        #endregion
        #region MTCompositionType Variable Identifiers
        public const uint MTCompositionType_Description_Data = 6048;
        public const uint MTCompositionType_MTTypeName = 6034;
        public const uint MTCompositionType_Name = 6041;
        public const uint MTCompositionType_Uuid = 6033;
        public const uint MTCompositionType_XmlId = 6032;
        #endregion
        #region MTChannelType Variable Identifiers
        public const uint MTChannelType_CalibrationDate = 6045;
        public const uint MTChannelType_CalibrationInitials = 6047;
        public const uint MTChannelType_Description = 6044;
        public const uint MTChannelType_Name = 6043;
        public const uint MTChannelType_NextCalibrationDate = 6046;
        public const uint MTChannelType_Number = 6042;
        #endregion
        #region MTSensorConfigurationType Variable Identifiers
        public const uint MTSensorConfigurationType_CalibrationInitials = 6052;
        public const uint MTSensorConfigurationType_CalibrationDate = 6050;
        public const uint MTSensorConfigurationType_FirmwareVersion = 6049;
        public const uint MTSensorConfigurationType_NextCalibrationDate = 6051;
        #endregion
        #region MTConstraintType Variable Identifiers
        public const uint MTConstraintType_Maximum = 6109;
        public const uint MTConstraintType_Minimum = 6085;
        public const uint MTConstraintType_Nominal = 6110;
        #endregion
        #region MTDataItemFilterType Variable Identifiers
        public const uint MTDataItemFilterType_MTTypeName = 6074;
        public const uint MTDataItemFilterType_Value = 6082;
        #endregion
        #region MTDataItemObjectType Variable Identifiers
        public const uint MTDataItemObjectType_id = 6028;
        #endregion
        #region MTDataItem3DSampleType Variable Identifiers
        public const uint MTDataItem3DSampleType_nativeUnits = 6007;
        public const uint MTDataItem3DSampleType_sampleRate = 6008;
        #endregion
        #region MTDataItemNumericEventType Variable Identifiers
        public const uint MTDataItemNumericEventType_value = 6069;
        public const uint MTDataItemNumericEventType_value_Availability = 6369;
        public const uint MTDataItemNumericEventType_value_Category = 6071;
        public const uint MTDataItemNumericEventType_value_MTTypeName = 6106;
        public const uint MTDataItemNumericEventType_value_Representation = 6107;
        public const uint MTDataItemNumericEventType_value_XmlId = 6108;
        #endregion
        #region MTDataItemScalarSampleType Variable Identifiers
        public const uint MTDataItemScalarSampleType_obsolete_nativeUnits = 6061;
        public const uint MTDataItemScalarSampleType_obsolete_sampleRate = 6025;
        public const uint MTDataItemScalarSampleType_obsolete_value = 6003;
        public const uint MTDataItemScalarSampleType_obsolete_value_EURange = 6018;
        public const uint MTDataItemScalarSampleType_obsolete_value_MTTypeName = 6122;
        #endregion
        #region MTDataItemObjectType_name Variable Identifiers
        public const uint MTDataItemObjectType_name = 6029;
        #endregion
        #region MTDataItemObjectType_subType Variable Identifiers
        public const uint MTDataItemObjectType_subType = 6023;
        #endregion
        #region MTDataItemObjectType_type Variable Identifiers
        public const uint MTDataItemObjectType_type = 6027;
        #endregion
        #region MTDateTimeSampleDataObjectType Variable Identifiers
        public const uint MTDateTimeSampleDataObjectType_Value = 6431;
        public const uint MTDateTimeSampleDataObjectType_Value_Availability = 6432;
        public const uint MTDateTimeSampleDataObjectType_Value_Category = 6433;
        public const uint MTDateTimeSampleDataObjectType_Value_MTTypeName = 6434;
        public const uint MTDateTimeSampleDataObjectType_Value_XmlId = 6435;
        #endregion
        #region MTDescriptionType Variable Identifiers
        public const uint MTDescriptionType_Data = 6005;
        public const uint MTDescriptionType_Manufacturer = 6083;
        public const uint MTDescriptionType_Model = 6088;
        public const uint MTDescriptionType_SerialNumber = 6080;
        public const uint MTDescriptionType_Station = 6063;
        #endregion
        #region MTEnumEventDataObjectType Variable Identifiers
        public const uint MTEnumEventDataObjectType_Value = 6333;
        public const uint MTEnumEventDataObjectType_Value_Availability = 6374;
        public const uint MTEnumEventDataObjectType_Value_Category = 6334;
        public const uint MTEnumEventDataObjectType_Value_MTTypeName = 6335;
        public const uint MTEnumEventDataObjectType_Value_XmlId = 6336;
        #endregion
        #region MTNumericEventDataObjectType Variable Identifiers
        public const uint MTNumericEventDataObjectType_Value = 6311;
        public const uint MTNumericEventDataObjectType_Value_Availability = 6372;
        public const uint MTNumericEventDataObjectType_Value_Category = 6312;
        public const uint MTNumericEventDataObjectType_Value_MTTypeName = 6328;
        public const uint MTNumericEventDataObjectType_Value_XmlId = 6329;
        #endregion
        #region MTNumericScalarSampleDataObjectType Variable Identifiers
        public const uint MTNumericScalarSampleDataObjectType_Value = 6001;
        public const uint MTNumericScalarSampleDataObjectType_Value_Availability = 6367;
        public const uint MTNumericScalarSampleDataObjectType_Value_Category = 6002;
        public const uint MTNumericScalarSampleDataObjectType_Value_MTTypeName = 6121;
        public const uint MTNumericScalarSampleDataObjectType_Value_XmlId = 6310;
        #endregion
        #region MTNumericThreeSpaceSampleDataObjectType Variable Identifiers
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value = 6354;
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value_Availability = 6365;
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value_Category = 6355;
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value_MTTypeName = 6356;
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value_X = 6361;
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value_XmlId = 6357;
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value_Y = 6362;
        public const uint MTNumericThreeSpaceSampleDataObjectType_Value_Z = 6363;
        #endregion
        #region MTServerType Variable Identifiers
        public const uint MTServerType_CurrentState = 6062;
        public const uint MTServerType_NodeVersion = 6058;
        #endregion
        #region MTStringEventDataObjectType Variable Identifiers
        public const uint MTStringEventDataObjectType_Value = 6330;
        public const uint MTStringEventDataObjectType_Value_Availability = 6377;
        public const uint MTStringEventDataObjectType_Value_Category = 6331;
        public const uint MTStringEventDataObjectType_Value_MTTypeName = 6332;
        public const uint MTStringEventDataObjectType_Value_XmlId = 6376;
        #endregion
        #region MTStringSampleDataObjectType Variable Identifiers
        public const uint MTStringSampleDataObjectType_Value = 6418;
        public const uint MTStringSampleDataObjectType_Value_Availability = 6419;
        public const uint MTStringSampleDataObjectType_Value_Category = 6420;
        public const uint MTStringSampleDataObjectType_Value_MTTypeName = 6421;
        public const uint MTStringSampleDataObjectType_Value_XmlID = 6422;
        #endregion
        #region MTDataItemType Variable Identifiers
        public const uint MTDataItemType_Category = 6126;
        public const uint MTDataItemType_MinimumDeltaFilter = 6132;
        public const uint MTNumericDataItemType_CoordinateSystem = 6138;
        public const uint MTNumericDataItemType_InitialValue = 6139;
        public const uint MTNumericDataItemType_NativeUnits = 6137;
        public const uint MTNumericDataItemType_ResetTrigger = 6140;
        public const uint MTNumericDataItemType_SignificantDigits = 6134;
        public const uint MTNumericDataItemType_Statistic = 6135;
        public const uint MTNumericDataItemType_Units = 6136;
        public const uint MTNumericDataItemType_Val = 6180;
        public const uint MTDataItemType_MTSubTypeName = 6128;
        public const uint MTDataItemType_MTTypeName = 6127;
        public const uint MTDataItemType_Name = 6125;
        public const uint MTDataItemType_PeriodFilter = 6133;
        public const uint MTDataItemType_Representation = 6131;
        public const uint MTDataItemType_SampleRate = 6130;
        public const uint MTDataItemType_SourceData = 6129;
        public const uint MTDataItemType_XmlId = 6124;
        #endregion
        #region MTSampleScalarType Variable Identifiers
        public const uint MTSampleScalarType_CoordinateSystem = 6076;
        public const uint MTSampleScalarType_MTSubTypeName = 6120;
        public const uint MTSampleScalarType_MTTypeName = 6119;
        public const uint MTSampleScalarType_NativeScale = 6078;
        public const uint MTSampleScalarType_NativeUnits = 6077;
        public const uint MTSampleScalarType_SampleInterval = 6079;
        #endregion
        #region MTAssetEventVariableType Variable Identifiers
        public const uint MTAssetEventVariableType_AssetId = 6383;
        public const uint MTAssetEventVariableType_Availability = 6378;
        public const uint MTAssetEventVariableType_Category = 6379;
        public const uint MTAssetEventVariableType_MTTypeName = 6380;
        public const uint MTAssetEventVariableType_Name = 6381;
        public const uint MTAssetEventVariableType_XMlId = 6382;
        #endregion
        #region MTDateTimeSampleVariableType Variable Identifiers
        public const uint MTDateTimeSampleVariableType_Availability = 6423;
        public const uint MTDateTimeSampleVariableType_Category = 6424;
        public const uint MTDateTimeSampleVariableType_MTSubTypeName = 6425;
        public const uint MTDateTimeSampleVariableType_MTTypeName = 6426;
        public const uint MTDateTimeSampleVariableType_Name = 6427;
        public const uint MTDateTimeSampleVariableType_SampleRate = 6428;
        public const uint MTDateTimeSampleVariableType_Statistic = 6429;
        public const uint MTDateTimeSampleVariableType_XmlId = 6430;
        #endregion
        #region MTNumericEventVariableType Variable Identifiers
        public const uint MTNumericEventVariableType_Availability = 6368;
        public const uint MTNumericEventVariableType_Category = 6067;
        public const uint MTNumericEventVariableType_CoordinateSystem = 6099;
        public const uint MTNumericEventVariableType_EngineeringUnits = 6105;
        public const uint MTNumericEventVariableType_EURange = 6104;
        public const uint MTNumericEventVariableType_InitialValue = 6101;
        public const uint MTNumericEventVariableType_MTSubTypeName = 6087;
        public const uint MTNumericEventVariableType_MTTypeName = 6084;
        public const uint MTNumericEventVariableType_Name = 6066;
        public const uint MTNumericEventVariableType_NativeUnits = 6098;
        public const uint MTNumericEventVariableType_Representation = 6092;
        public const uint MTNumericEventVariableType_ResetTrigger = 6102;
        public const uint MTNumericEventVariableType_SampleRate = 6090;
        public const uint MTNumericEventVariableType_SignificantDigits = 6095;
        public const uint MTNumericEventVariableType_SourceData = 6089;
        public const uint MTNumericEventVariableType_Statistic = 6096;
        public const uint MTNumericEventVariableType_Units = 6097;
        public const uint MTNumericEventVariableType_XmlId = 6065;
        #endregion
        #region MTNumericScalarSampleVariableType Variable Identifiers
        public const uint MTNumericScalarSampleVariableType_Availability = 6366;
        public const uint MTNumericScalarSampleVariableType_Category = 6313;
        public const uint MTNumericScalarSampleVariableType_CoordinateSystem = 6314;
        public const uint MTNumericScalarSampleVariableType_EngineeringUnits = 6315;
        public const uint MTNumericScalarSampleVariableType_EURange = 6316;
        public const uint MTNumericScalarSampleVariableType_InitialValue = 6317;
        public const uint MTNumericScalarSampleVariableType_MTSubTypeName = 6318;
        public const uint MTNumericScalarSampleVariableType_MTTypeName = 6093;
        public const uint MTNumericScalarSampleVariableType_Name = 6094;
        public const uint MTNumericScalarSampleVariableType_NativeUnits = 6319;
        public const uint MTNumericScalarSampleVariableType_Representation = 6320;
        public const uint MTNumericScalarSampleVariableType_ResetTrigger = 6321;
        public const uint MTNumericScalarSampleVariableType_SampleRate = 6322;
        public const uint MTNumericScalarSampleVariableType_SignificantDigits = 6323;
        public const uint MTNumericScalarSampleVariableType_SourceData = 6324;
        public const uint MTNumericScalarSampleVariableType_Statistic = 6325;
        public const uint MTNumericScalarSampleVariableType_Units = 6326;
        public const uint MTNumericScalarSampleVariableType_XmlId = 6327;
        #endregion
        #region MTNumericThreeSpaceSampleVariableType Variable Identifiers
        public const uint MTNumericThreeSpaceSampleVariableType_Availability = 6364;
        public const uint MTNumericThreeSpaceSampleVariableType_Category = 6337;
        public const uint MTNumericThreeSpaceSampleVariableType_CoordinateSystem = 6338;
        public const uint MTNumericThreeSpaceSampleVariableType_EngineeringUnits = 6339;
        public const uint MTNumericThreeSpaceSampleVariableType_EURange = 6340;
        public const uint MTNumericThreeSpaceSampleVariableType_InitialValue = 6341;
        public const uint MTNumericThreeSpaceSampleVariableType_MTSubTypeName = 6342;
        public const uint MTNumericThreeSpaceSampleVariableType_MTTypeName = 6343;
        public const uint MTNumericThreeSpaceSampleVariableType_Name = 6344;
        public const uint MTNumericThreeSpaceSampleVariableType_NativeUnits = 6345;
        public const uint MTNumericThreeSpaceSampleVariableType_Representation = 6346;
        public const uint MTNumericThreeSpaceSampleVariableType_ResetTrigger = 6347;
        public const uint MTNumericThreeSpaceSampleVariableType_SampleRate = 6348;
        public const uint MTNumericThreeSpaceSampleVariableType_SignificantDigits = 6349;
        public const uint MTNumericThreeSpaceSampleVariableType_SourceData = 6350;
        public const uint MTNumericThreeSpaceSampleVariableType_Statistic = 6351;
        public const uint MTNumericThreeSpaceSampleVariableType_Units = 6352;
        public const uint MTNumericThreeSpaceSampleVariableType_X = 6358;
        public const uint MTNumericThreeSpaceSampleVariableType_XmlId = 6353;
        public const uint MTNumericThreeSpaceSampleVariableType_Y = 6359;
        public const uint MTNumericThreeSpaceSampleVariableType_Z = 6360;
        #endregion
        #region MTAssetEventType Variable Identifiers
        public const uint MTAssetEventType_Category = 6144;
        public const uint MTAssetEventType_MinimumDeltaFilter = 6152;
        public const uint MTAssetEventType_MTSubTypename = 6148;
        public const uint MTAssetEventType_MTTypeName = 6147;
        public const uint MTAssetEventType_Name = 6146;
        public const uint MTAssetEventType_PeriodFilter = 6153;
        public const uint MTAssetEventType_Representation = 6151;
        public const uint MTAssetEventType_SampleRate = 6150;
        public const uint MTAssetEventType_SourceData = 6149;
        public const uint MTAssetEventType_XmlId = 6145;
        #endregion
        #region MTAvailabilityEventType Variable Identifiers
        public const uint MTAvailabilityEventType_Category = 6184;
        public const uint MTAvailabilityEventType_MTTypeName = 6185;
        public const uint MTAvailabilityEventType_Name = 6186;
        public const uint MTAvailabilityEventType_XmlId = 6187;
        #endregion
        #region MTEnumEventVariableType Variable Identifiers
        public const uint MTEnumEventVariableType_Availability = 6373;
        public const uint MTEnumEventVariableType_Category = 6189;
        public const uint MTEnumEventVariableType_MTSubTypeName = 6190;
        public const uint MTEnumEventVariableType_MTTypeName = 6191;
        public const uint MTEnumEventVariableType_Name = 6192;
        public const uint MTEnumEventVariableType_Representation = 6193;
        public const uint MTEnumEventVariableType_XmlId = 6194;
        #endregion
        #region MTStringEventVariableType Variable Identifiers
        public const uint MTStringEventVariableType_Availability = 6375;
        public const uint MTStringEventVariableType_Category = 6200;
        public const uint MTStringEventVariableType_MTSubTypeName = 6202;
        public const uint MTStringEventVariableType_MTTypeName = 6201;
        public const uint MTStringEventVariableType_Name = 6203;
        public const uint MTStringEventVariableType_Representation = 6204;
        public const uint MTStringEventVariableType_XmlId = 6205;
        #endregion
        #region MTStringSampleVariableType Variable Identifiers
        public const uint MTStringSampleVariableType_Availability = 6412;
        public const uint MTStringSampleVariableType_Category = 6413;
        public const uint MTStringSampleVariableType_MTSubTypeName = 6414;
        public const uint MTStringSampleVariableType_MTTypeName = 6415;
        public const uint MTStringSampleVariableType_Name = 6416;
        public const uint MTStringSampleVariableType_SampleRate = 6417;
        public const uint MTStringSampleVariableType_XmlID = 6411;
        #endregion
        #region MTThreeSpaceSampleType Variable Identifiers
        public const uint MTThreeSpaceSampleType_Category = 6154;
        public const uint MTThreeSpaceSampleType_CoordinateSystem = 6155;
        public const uint MTThreeSpaceSampleType_EngineeringUnits = 6156;
        public const uint MTThreeSpaceSampleType_InitialValue = 6157;
        public const uint MTThreeSpaceSampleType_MinimumDeltaFilter = 6158;
        public const uint MTThreeSpaceSampleType_MTSubTypeName = 6159;
        public const uint MTThreeSpaceSampleType_MTTypeName = 6160;
        public const uint MTThreeSpaceSampleType_Name = 6161;
        public const uint MTThreeSpaceSampleType_NativeUnits = 6162;
        public const uint MTThreeSpaceSampleType_PeriodFilter = 6163;
        public const uint MTThreeSpaceSampleType_Representation = 6164;
        public const uint MTThreeSpaceSampleType_ResetTrigger = 6165;
        public const uint MTThreeSpaceSampleType_SampleRate = 6166;
        public const uint MTThreeSpaceSampleType_SignificantDigits = 6167;
        public const uint MTThreeSpaceSampleType_SourceData = 6168;
        public const uint MTThreeSpaceSampleType_Statistic = 6169;
        public const uint MTThreeSpaceSampleType_Units = 6170;
        public const uint MTThreeSpaceSampleType_XmlId = 6171;
        public const uint MTThreeSpaceSampleType_XYZ = 6175;
        public const uint MTThreeSpaceSampleType_XYZ_X = 6176;
        public const uint MTThreeSpaceSampleType_XYZ_Y = 6177;
        public const uint MTThreeSpaceSampleType_XYZ_Z = 6178;
        #endregion
        #region ThreeSpacePositionType Variable Identifiers
        public const uint ThreeSpacePositionType_X = 6172;
        public const uint ThreeSpacePositionType_Y = 6173;
        public const uint ThreeSpacePositionType_Z = 6174;
        #endregion
        #region Namespaces_MTConnectNamespace Variable Identifiers
        public const uint Namespaces_MTConnectNamespace_IsNamespaceSubset = 6390;
        public const uint Namespaces_MTConnectNamespace_NamespacePublicationDate = 6391;
        public const uint Namespaces_MTConnectNamespace_NamespaceUri = 6392;
        public const uint Namespaces_MTConnectNamespace_NamespaceVersion = 6393;
        public const uint Namespaces_MTConnectNamespace_StaticNodeIdTypes = 6394;
        public const uint Namespaces_MTConnectNamespace_StaticNumericNodeIdRange = 6395;
        public const uint Namespaces_MTConnectNamespace_StaticStringNodeIdPattern = 6396;
        #endregion
    }
    #endregion
}
