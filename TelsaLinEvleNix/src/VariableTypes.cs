using System.CodeDom.Compiler;

namespace TelsaLin.EvleNix
{
	//----------------------------------------------------------------
	// Declaration of VariableType identifiers
	//----------------------------------------------------------------
	[GeneratedCode("UaModeler", "1.6.2")]
	public static class VariableTypes
	{
		#region VariableType Node Identifiers
		public const uint MTDataItemType = 2015;
		public const uint MTNumericDataItemType = 2016;
		public const uint MTSampleScalarType = 2002;
		public const uint MTSampleAccumulatedTimeType = 2003;
		public const uint MTSampleAngleType = 2009;
		public const uint MTSampleActualAngleType = 2010;
		public const uint MTSampleCommandedAngleType = 2011;
		public const uint MTSampleAxisFeedrateType = 2013;
		public const uint MTSampleLoadType = 2012;
		public const uint MTSamplePositionType = 2004;
		public const uint MTSampleActualPositionType = 2005;
		public const uint MTSampleCommandedPositionType = 2008;
		public const uint MTSampleProgrammedPositionType = 2006;
		public const uint MTSampleTargetPositionType = 2007;
		public const uint MTControlledVocabClassType = 2017;
		public const uint MTAssetEventVariableType = 2027;
		public const uint MTDateTimeSampleVariableType = 2030;
		public const uint MTLogViewerMessageType = 2028;
		public const uint MTNumericEventVariableType = 2014;
		public const uint MTNumericScalarSampleVariableType = 2026;
		public const uint MTNumericThreeSpaceSampleVariableType = 2021;
		public const uint MTAssetEventType = 2018;
		public const uint MTAvailabilityEventType = 2022;
		public const uint MTEnumEventVariableType = 2023;
		public const uint MTStringEventVariableType = 2024;
		public const uint MTStringSampleVariableType = 2029;
		public const uint MTThreeSpaceSampleType = 2019;
		public const uint ThreeSpacePositionType = 2001;
		#endregion
	}
}
