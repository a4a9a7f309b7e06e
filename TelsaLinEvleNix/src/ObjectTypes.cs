using System.CodeDom.Compiler;

namespace TelsaLin.EvleNix
{
	//----------------------------------------------------------------
	// Declaration of ObjectType identifiers
	//----------------------------------------------------------------
	[GeneratedCode("UaModeler", "1.6.2")]
	public static class ObjectTypes
	{
		#region ObjectType Node Identifiers
		public const uint MTConditionType = 1025;
		public const uint MTServerLogViewerEventType = 1033;
		public const uint MTComponentListType = 1018;
		public const uint MTCompositionListType = 1009;
		public const uint MTConditions = 1026;
		public const uint MTConfigAxisCompListType = 1016;
		public const uint MTConfigSensorChannelList = 1011;
		public const uint MTDataItemFilterListType = 1036;
		public const uint MTDevices = 1020;
		public const uint MTEvents = 1004;
		public const uint MTSamples = 1006;
		public const uint MTAgentType = 1019;
		public const uint MTAssetEventDataObjectType = 1031;
		public const uint MTCompAxisLinearType = 1014;
		public const uint MTCompAxisRotary = 1015;
		public const uint MTComponentType = 1003;
		public const uint MTDeviceType = 1023;
		public const uint MTCompositionDescriptionType = 1008;
		public const uint MTCompositionType = 1007;
		public const uint MTChannelType = 1010;
		public const uint MTConfigurationType = 1013;
		public const uint MTSensorConfigurationType = 1012;
		public const uint MTConstraintType = 1038;
		public const uint MTDataItemFilterType = 1037;
		public const uint MTDataItemObjectType = 1002;
		public const uint MTDataItem3DSampleType = 1024;
		public const uint MTDataItemNumericEventType = 1017;
		public const uint MTDataItemScalarSampleType_obsolete = 1021;
		public const uint MTDateTimeSampleDataObjectType = 1035;
		public const uint MTDescriptionType = 1022;
		public const uint MTEnumEventDataObjectType = 1029;
		public const uint MTNumericEventDataObjectType = 1027;
		public const uint MTNumericScalarSampleDataObjectType = 1005;
		public const uint MTNumericThreeSpaceSampleDataObjectType = 1030;
		public const uint MTServerType = 1032;
		public const uint MTStringEventDataObjectType = 1028;
		public const uint MTStringSampleDataObjectType = 1034;
		#endregion
	}
}
