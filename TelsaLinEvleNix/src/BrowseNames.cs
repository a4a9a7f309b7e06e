/*
 * Gathers browse-name strings as public constants on a static class, plus the data contract
 * namespace text. The class has no state, no methods and no required call order. Because each
 * field is a const, the compiler copies its text into every assembly that references it, so an
 * edited value reaches other assemblies only after they are rebuilt. The same property lets these
 * names appear in switch case labels and attribute arguments. Most values repeat their field name
 * exactly, but a few do not. Several pairs differ only in letter case, which default .NET string
 * equality treats as different strings.
 */
namespace TelsaLin.EvleNix
{
    using System;
    
    /// <summary>
    /// A class that declares constants for all BrowseNames in the ICSMTConnect namespace.
    /// </summary>
    public static class BrowseNames
    {
        /// <summary>
        /// Unlike AxesName_Placeholder and the other placeholder names further down, this value
        /// wraps the name in angle brackets, so it matches only text that includes the brackets.
        /// </summary>
        public const string ChannelName_Placeholder = "<ChannelName_Placeholder>";
        /// <summary>
        /// Bracketed the same way as ChannelName_Placeholder, so the bare word
        /// FilterName_Placeholder is not equal to this string.
        /// </summary>
        public const string FilterName_Placeholder = "<FilterName_Placeholder>";
        /// <summary>
        /// From here on the fields are declared as System.String, which is the same type as the
        /// string keyword used above, so both spellings yield identical constants.
        /// </summary>
        public const System.String ActiveState = "ActiveState";

        public const System.String ActiveStateDataType = "ActiveStateDataType";

        public const System.String AssetEventDataType = "AssetEventDataType";

        public const System.String AssetId = "AssetId";

        public const System.String Availability = "Availability";

        public const System.String AvailabilityDataType = "AvailabilityDataType";

        /// <summary>
        /// Stores the bare placeholder text with no brackets, as ComponentName_Placeholder,
        /// CompositionName_Placeholder, DataItem_Placeholder and DeviceName_Placeholder also do, so
        /// these never equal the bracketed forms at the top.
        /// </summary>
        public const System.String AxesName_Placeholder = "AxesName_Placeholder";

        public const System.String AxisCouplingDataType = "AxisCouplingDataType";

        /// <summary>
        /// Same text as the DataContract Name on the AxisStateDataType enum. The enum attribute and
        /// this constant are separate literals, so renaming one leaves the other unchanged and the
        /// two must be edited together.
        /// </summary>
        public const System.String AxisStateDataType = "AxisStateDataType";

        public const System.String CalibrationDate = "CalibrationDate";

        public const System.String CalibrationInitials = "CalibrationInitials";

        public const System.String Category = "Category";

        public const System.String Channels = "Channels";

        public const System.String ComponentName_Placeholder = "ComponentName_Placeholder";

        public const System.String Components = "Components";

        public const System.String CompositionName_Placeholder = "CompositionName_Placeholder";

        public const System.String CompositionStateDataType = "CompositionStateDataType";

        public const System.String Compositions = "Compositions";

        public const System.String ConditionStateType = "ConditionStateType";

        public const System.String Conditions = "Conditions";

        public const System.String Configuration = "Configuration";

        public const System.String ConnectState = "ConnectState";

        public const System.String Constraints = "Constraints";

        public const System.String ControllerModeDataType = "ControllerModeDataType";

        public const System.String CoordinateSystem = "CoordinateSystem";

        /// <summary>
        /// CoordinateSystemType here and MTCoordinateSystemType further down name two enums that
        /// declare identical members; only the MT prefix in the value tells them apart.
        /// </summary>
        public const System.String CoordinateSystemType = "CoordinateSystemType";

        public const System.String CurrentState = "CurrentState";

        public const System.String Data = "Data";

        public const System.String DataItem_Placeholder = "DataItem_Placeholder";

        public const System.String DataValue = "DataValue";

        public const System.String Description = "Description";

        public const System.String DeviceName_Placeholder = "DeviceName_Placeholder";

        public const System.String Devices = "Devices";

        public const System.String DirectionDataType = "DirectionDataType";

        public const System.String DoorStateDataType = "DoorStateDataType";

        public const System.String EURange = "EURange";

        /// <summary>
        /// Keeps the spelling EmergencyStopDataTyp, identical to the enum's type name and
        /// DataContract Name, so all three strings agree character for character.
        /// </summary>
        public const System.String EmergencyStopDataTyp = "EmergencyStopDataTyp";

        public const System.String EnableState = "EnableState";

        public const System.String EngineeringUnits = "EngineeringUnits";

        public const System.String EntitiesPerSample = "EntitiesPerSample";

        public const System.String Events = "Events";

        /// <summary>
        /// Spelled ExecutionDataTyp to match the enum and its DataContract Name exactly.
        /// </summary>
        public const System.String ExecutionDataTyp = "ExecutionDataTyp";

        public const System.String Filters = "Filters";

        public const System.String FirmwareVersion = "FirmwareVersion";

        public const System.String FirstSequence = "FirstSequence";

        public const System.String FunctionalModeDataType = "FunctionalModeDataType";

        /// <summary>
        /// One of the entries whose value differs from its field name: the stored text is
        /// ICSMTConnect, without the _XmlSchema ending.
        /// </summary>
        public const System.String ICSMTConnect_XmlSchema = "ICSMTConnect";

        public const System.String InitialValue = "InitialValue";

        public const System.String InstanceId = "InstanceId";

        public const System.String Iso841Class = "Iso841Class";

        /// <summary>
        /// LastSequence and LastSequenceProcessed are distinct entries, and one value is a prefix
        /// of the other, so only exact equality picks the right one.
        /// </summary>
        public const System.String LastSequence = "LastSequence";

        public const System.String LastSequenceProcessed = "LastSequenceProcessed";

        public const System.String MTAgentType = "MTAgentType";

        public const System.String MTAssetEventDataObjectType = "MTAssetEventDataObjectType";

        public const System.String MTAssetEventType = "MTAssetEventType";

        public const System.String MTAssetEventVariableType = "MTAssetEventVariableType";

        public const System.String MTAvailabilityEventType = "MTAvailabilityEventType";

        public const System.String MTCategoryType = "MTCategoryType";

        public const System.String MTChannelType = "MTChannelType";

        /// <summary>
        /// MTCompAxisLinearType and MTCompAxisRotary are kept as written; the second has no Type
        /// ending in either its field name or its value.
        /// </summary>
        public const System.String MTCompAxisLinearType = "MTCompAxisLinearType";

        public const System.String MTCompAxisRotary = "MTCompAxisRotary";

        public const System.String MTComponentListType = "MTComponentListType";

        public const System.String MTComponentType = "MTComponentType";

        public const System.String MTCompositionDescriptionType = "MTCompositionDescriptionType";

        public const System.String MTCompositionListType = "MTCompositionListType";

        public const System.String MTCompositionType = "MTCompositionType";

        public const System.String MTConditionQualifierDataType = "MTConditionQualifierDataType";

        public const System.String MTConditionType = "MTConditionType";

        /// <summary>
        /// MTConditions, MTDevices, MTEvents and MTSamples each sit beside a plain entry without
        /// the MT prefix, such as Conditions; the prefix is part of the value, so the pairs never
        /// compare equal.
        /// </summary>
        public const System.String MTConditions = "MTConditions";

        public const System.String MTConfigAxisCompListType = "MTConfigAxisCompListType";

        public const System.String MTConfigSensorChannelList = "MTConfigSensorChannelList";

        public const System.String MTConfigurationType = "MTConfigurationType";

        public const System.String MTConstraintType = "MTConstraintType";

        public const System.String MTControlledVocabClassType = "MTControlledVocabClassType";

        public const System.String MTCoordinateSystemType = "MTCoordinateSystemType";

        /// <summary>
        /// The digit in MTDataItem3DSampleType is legal because it is not the first character of
        /// the identifier, and the value keeps it too.
        /// </summary>
        public const System.String MTDataItem3DSampleType = "MTDataItem3DSampleType";

        public const System.String MTDataItemFilterListType = "MTDataItemFilterListType";

        public const System.String MTDataItemFilterType = "MTDataItemFilterType";

        public const System.String MTDataItemNumericEventType = "MTDataItemNumericEventType";

        public const System.String MTDataItemObjectType = "MTDataItemObjectType";

        public const System.String MTDataItemResetValueType = "MTDataItemResetValueType";

        /// <summary>
        /// The _obsolete ending belongs to the stored value itself, not only to the field name.
        /// </summary>
        public const System.String MTDataItemScalarSampleType_obsolete = "MTDataItemScalarSampleType_obsolete";

        public const System.String MTDataItemType = "MTDataItemType";

        public const System.String MTDateTimeSampleDataObjectType = "MTDateTimeSampleDataObjectType";

        public const System.String MTDateTimeSampleVariableType = "MTDateTimeSampleVariableType";

        public const System.String MTDescriptionType = "MTDescriptionType";

        public const System.String MTDeviceType = "MTDeviceType";

        public const System.String MTDevices = "MTDevices";

        public const System.String MTDurationValueDataType = "MTDurationValueDataType";

        public const System.String MTEnumCompositionType = "MTEnumCompositionType";

        /// <summary>
        /// The MTEnumDataItem constants from here through MTEnumDataItemUnits spell the same text
        /// as the DataContract Name of the enums of those names, such as MTEnumDataItemSampleTypes.
        /// </summary>
        public const System.String MTEnumDataItemCategory = "MTEnumDataItemCategory";

        public const System.String MTEnumDataItemConditionTypes = "MTEnumDataItemConditionTypes";

        public const System.String MTEnumDataItemEventTypes = "MTEnumDataItemEventTypes";

        public const System.String MTEnumDataItemNativeUnits = "MTEnumDataItemNativeUnits";

        public const System.String MTEnumDataItemRepresentation = "MTEnumDataItemRepresentation";

        public const System.String MTEnumDataItemSampleTypes = "MTEnumDataItemSampleTypes";

        public const System.String MTEnumDataItemStatistics = "MTEnumDataItemStatistics";

        public const System.String MTEnumDataItemUnits = "MTEnumDataItemUnits";

        public const System.String MTEnumEventDataObjectType = "MTEnumEventDataObjectType";

        public const System.String MTEnumEventDataType = "MTEnumEventDataType";

        public const System.String MTEnumEventVariableType = "MTEnumEventVariableType";

        public const System.String MTEvents = "MTEvents";

        public const System.String MTLogViewerMessageType = "MTLogViewerMessageType";

        public const System.String MTNumericDataItemType = "MTNumericDataItemType";

        public const System.String MTNumericEventDataObjectType = "MTNumericEventDataObjectType";

        public const System.String MTNumericEventVariableType = "MTNumericEventVariableType";

        public const System.String MTNumericScalarSampleDataObjectType = "MTNumericScalarSampleDataObjectType";

        public const System.String MTNumericScalarSampleVariableType = "MTNumericScalarSampleVariableType";

        public const System.String MTNumericThreeSpaceSampleDataObjectType = "MTNumericThreeSpaceSampleDataObjectType";

        public const System.String MTNumericThreeSpaceSampleVariableType = "MTNumericThreeSpaceSampleVariableType";

        public const System.String MTRepresentationType = "MTRepresentationType";

        public const System.String MTSampleAccumulatedTimeType = "MTSampleAccumulatedTimeType";

        public const System.String MTSampleActualAngleType = "MTSampleActualAngleType";

        public const System.String MTSampleActualPositionType = "MTSampleActualPositionType";

        public const System.String MTSampleAngleType = "MTSampleAngleType";

        public const System.String MTSampleAxisFeedrateType = "MTSampleAxisFeedrateType";

        public const System.String MTSampleCommandedAngleType = "MTSampleCommandedAngleType";

        public const System.String MTSampleCommandedPositionType = "MTSampleCommandedPositionType";

        public const System.String MTSampleLoadType = "MTSampleLoadType";

        public const System.String MTSamplePositionType = "MTSamplePositionType";

        public const System.String MTSampleProgrammedPositionType = "MTSampleProgrammedPositionType";

        public const System.String MTSampleScalarType = "MTSampleScalarType";

        public const System.String MTSampleTargetPositionType = "MTSampleTargetPositionType";

        public const System.String MTSamples = "MTSamples";

        public const System.String MTSensorConfigurationType = "MTSensorConfigurationType";

        public const System.String MTServerLogViewerEventType = "MTServerLogViewerEventType";

        public const System.String MTServerType = "MTServerType";

        public const System.String MTSeverity = "MTSeverity";

        /// <summary>
        /// MTSeverity and MTSeverityDataType differ only by the DataType ending; the latter matches
        /// the data contract name of the MTSeverityDataType enum.
        /// </summary>
        public const System.String MTSeverityDataType = "MTSeverityDataType";

        public const System.String MTSourceOf = "MTSourceOf";

        public const System.String MTStringEventDataObjectType = "MTStringEventDataObjectType";

        public const System.String MTStringEventVariableType = "MTStringEventVariableType";

        public const System.String MTStringSampleDataObjectType = "MTStringSampleDataObjectType";

        public const System.String MTStringSampleVariableType = "MTStringSampleVariableType";

        /// <summary>
        /// MTSubTypeName and MTSubTypename, the next entry, differ only in the case of the letter
        /// n, so default .NET string equality treats them as two distinct names.
        /// </summary>
        public const System.String MTSubTypeName = "MTSubTypeName";

        public const System.String MTSubTypename = "MTSubTypename";

        public const System.String MTThreeSpaceSampleType = "MTThreeSpaceSampleType";

        public const System.String MTTypeName = "MTTypeName";

        public const System.String Manufacturer = "Manufacturer";

        public const System.String Maximum = "Maximum";

        public const System.String Message = "Message";

        public const System.String MessageType = "MessageType";

        public const System.String Minimum = "Minimum";

        public const System.String MinimumDeltaFilter = "MinimumDeltaFilter";

        public const System.String Model = "Model";

        /// <summary>
        /// Name here and name further down hold "Name" and "name". The two constants can coexist
        /// because C# identifiers are case-sensitive, and their values differ by case as well.
        /// </summary>
        public const System.String Name = "Name";

        public const System.String NativeCode = "NativeCode";

        public const System.String NativeName = "NativeName";

        public const System.String NativeScale = "NativeScale";

        public const System.String NativeSeverity = "NativeSeverity";

        public const System.String NativeUnits = "NativeUnits";

        public const System.String NextCalibrationDate = "NextCalibrationDate";

        public const System.String NextSequence = "NextSequence";

        public const System.String NodeVersion = "NodeVersion";

        public const System.String Nominal = "Nominal";

        public const System.String Number = "Number";

        public const System.String OnOffDataType = "OnOffDataType";

        public const System.String OpenStateDataType = "OpenStateDataType";

        public const System.String PathModeDataType = "PathModeDataType";

        public const System.String PeriodFilter = "PeriodFilter";

        public const System.String ProgramEditDataType = "ProgramEditDataType";

        public const System.String Qualifier = "Qualifier";

        /// <summary>
        /// Qualifier, QualifierDataType and MTConditionQualifierDataType are three separate values;
        /// only the exact text selects one of them.
        /// </summary>
        public const System.String QualifierDataType = "QualifierDataType";

        public const System.String ReceivedSamples = "ReceivedSamples";

        public const System.String Representation = "Representation";

        public const System.String ResetTrigger = "ResetTrigger";

        public const System.String Restart = "Restart";

        public const System.String RotaryModeDataType = "RotaryModeDataType";

        public const System.String SampleInterval = "SampleInterval";

        public const System.String SampleRate = "SampleRate";

        public const System.String Samples = "Samples";

        public const System.String SerialNumber = "SerialNumber";

        public const System.String SignificantDigits = "SignificantDigits";

        public const System.String SourceData = "SourceData";

        public const System.String Station = "Station";

        public const System.String Statistic = "Statistic";

        public const System.String ThreeSpacePositionDataType = "ThreeSpacePositionDataType";

        /// <summary>
        /// ThreeSpacePositionType and ThreeSpacePositionDataType are two entries, and the DataType
        /// ending is part of the value.
        /// </summary>
        public const System.String ThreeSpacePositionType = "ThreeSpacePositionType";

        public const System.String Timestamp = "Timestamp";

        public const System.String URI = "URI";

        public const System.String Units = "Units";

        public const System.String Uuid = "Uuid";

        /// <summary>
        /// Val is a separate, shorter entry from Value. Value and the lower-case value at the end
        /// of the class differ only in the case of the first letter.
        /// </summary>
        public const System.String Val = "Val";

        public const System.String Value = "Value";

        public const System.String Values = "Values";

        public const System.String Version = "Version";

        public const System.String X = "X";

        /// <summary>
        /// XMlId, XmlID and XmlId are three distinct constants whose values differ only in letter
        /// case, so under ordinal comparison each matches only its own exact spelling.
        /// </summary>
        public const System.String XMlId = "XMlId";

        public const System.String XYZ = "XYZ";

        public const System.String XmlID = "XmlID";

        public const System.String XmlId = "XmlId";

        public const System.String Y = "Y";

        public const System.String YesNoDataType = "YesNoDataType";

        public const System.String Z = "Z";

        /// <summary>
        /// Declared with string rather than System.String. The value is the same text given as the
        /// DataContract Namespace on enums such as AxisStateDataType. Each attribute repeats that
        /// text as its own literal, so changing this constant alone does not change how those enums
        /// serialize.
        /// </summary>
        public const string MTConnectNamespace = "http://mtconnect-model.example/MTConnect/";

        /// <summary>
        /// From id onward the constants start with a lower-case letter. Several pair with
        /// capitalised entries above, such as uuid with Uuid and serialNumber with SerialNumber,
        /// and the two spellings in each pair are never equal strings.
        /// </summary>
        public const System.String id = "id";

        public const System.String manufacturer = "manufacturer";

        public const System.String model = "model";

        public const System.String name = "name";

        public const System.String nativeName = "nativeName";

        public const System.String nativeUnits = "nativeUnits";

        public const System.String sampleRate = "sampleRate";

        public const System.String serialNumber = "serialNumber";

        public const System.String station = "station";

        public const System.String subType = "subType";

        public const System.String type = "type";

        public const System.String uuid = "uuid";

        /// <summary>
        /// value is a contextual keyword only inside property and indexer accessors, so it is a
        /// legal field name here; its text differs from Value only in the case of the first letter.
        /// </summary>
        public const System.String value = "value";
    }
}
