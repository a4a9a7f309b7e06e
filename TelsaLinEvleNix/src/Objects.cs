using System;
using System.CodeDom.Compiler;

namespace TelsaLin.EvleNix
{
	//----------------------------------------------------------------
	// Declaration of Object identifiers
	//----------------------------------------------------------------
	[GeneratedCode("UaModeler", "1.6.2")]
	public static class Objects
	{
		#region Object Node Identifiers
		public const uint AssetEventDataType_Encoding_DefaultBinary = 5022;
		public const uint AssetEventDataType_Encoding_DefaultJson = 5026;
		public const uint AssetEventDataType_Encoding_DefaultXml = 5023;
		public const uint ThreeSpacePositionDataType_Encoding_DefaultBinary = 5015;
		public const uint ThreeSpacePositionDataType_Encoding_DefaultJson = 5021;
		public const uint ThreeSpacePositionDataType_Encoding_DefaultXml = 5020;
		public const uint MTComponentListType_ComponentName_Placeholder = 5014;
		public const uint MTComponentListType_ComponentName_Placeholder_Components = 5018;
		public const uint MTComponentType_Components = 5016;
		public const uint MTComponentType_Compositions = 5002;
		public const uint MTCompositionListType_CompositionName_Placeholder = 5006;
		public const uint MTCompositionType_Description = 5005;
		public const uint MTComponentType_Conditions = 5013;
		public const uint MTComponentType_Configuration = 5009;
		public const uint MTSensorConfigurationType_Channels = 5008;
		public const uint MTConfigSensorChannelList_ChannelName_Placeholder = 5007;
		public const uint MTComponentType_Description = 5017;
		public const uint MTComponentType_Events = 5012;
		public const uint MTEvents_DataItem_Placeholder = 5011;
		public const uint MTComponentType_Samples = 5004;
		public const uint MTSamples_DataItem_Placeholder = 5003;
		public const uint MTComponentListType_ComponentName_Placeholder_Samples = 5001;
		public const uint MTConditions_DataItem_Placeholder = 5027;
		public const uint MTConfigAxisCompListType_AxesName_Placeholder = 5010;
		public const uint MTDataItemFilterListType_FilterName_Placeholder = 5028;
		public const uint MTDevices_DeviceName_Placeholder = 5019;
		public const uint MTAgentType_Devices = 5024;
		public const uint MTAgentType_Devices_DeviceName_Placeholder = 5025;
		public const uint MTConstraintType_Values = 5035;
		public const uint MTEnumEventDataObjectType_Constraints = 5033;
		public const uint MTNumericEventDataObjectType_Constraints = 5031;
		public const uint MTNumericScalarSampleDataObjectType_Constraints = 5029;
		public const uint MTNumericScalarSampleDataObjectType_Filters = 5030;
		public const uint MTNumericThreeSpaceSampleDataObjectType_Constraints = 5036;
		public const uint MTStringEventDataObjectType_Constraints = 5032;
		public const uint MTStringSampleDataObjectType_Constraints = 5037;
		public const uint Namespaces_MTConnectNamespace = 5034;
		#endregion
	}
}
