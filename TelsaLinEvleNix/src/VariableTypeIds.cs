using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region VariableTypeIds Class
    /// <summary>
    /// A class that declares constants for all VariableTypes in the server's NodeSet.
    /// </summary>
    /// <remarks>
    /// This class was generated from VariableType definitions in a NodeSet.
    /// </remarks>
    [GeneratedCode("UaModeler", "1.6.2")]
    public static class VariableTypeIds
    {
        /// <summary>
        /// The identifier for the MTDataItemType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTDataItemType = new ExpandedNodeId(2015, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTNumericDataItemType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTNumericDataItemType = new ExpandedNodeId(2016, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleScalarType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleScalarType = new ExpandedNodeId(2002, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleAccumulatedTimeType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleAccumulatedTimeType = new ExpandedNodeId(2003, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleAngleType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleAngleType = new ExpandedNodeId(2009, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleActualAngleType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleActualAngleType = new ExpandedNodeId(2010, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleCommandedAngleType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleCommandedAngleType = new ExpandedNodeId(2011, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleAxisFeedrateType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleAxisFeedrateType = new ExpandedNodeId(2013, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleLoadType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleLoadType = new ExpandedNodeId(2012, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSamplePositionType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSamplePositionType = new ExpandedNodeId(2004, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleActualPositionType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleActualPositionType = new ExpandedNodeId(2005, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleCommandedPositionType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleCommandedPositionType = new ExpandedNodeId(2008, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleProgrammedPositionType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleProgrammedPositionType = new ExpandedNodeId(2006, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTSampleTargetPositionType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTSampleTargetPositionType = new ExpandedNodeId(2007, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTControlledVocabClassType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTControlledVocabClassType = new ExpandedNodeId(2017, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTAssetEventVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTAssetEventVariableType = new ExpandedNodeId(2027, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTDateTimeSampleVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTDateTimeSampleVariableType = new ExpandedNodeId(2030, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTLogViewerMessageType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTLogViewerMessageType = new ExpandedNodeId(2028, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTNumericEventVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTNumericEventVariableType = new ExpandedNodeId(2014, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTNumericScalarSampleVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTNumericScalarSampleVariableType = new ExpandedNodeId(2026, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTNumericThreeSpaceSampleVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTNumericThreeSpaceSampleVariableType = new ExpandedNodeId(2021, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTAssetEventType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTAssetEventType = new ExpandedNodeId(2018, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTAvailabilityEventType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTAvailabilityEventType = new ExpandedNodeId(2022, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTEnumEventVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTEnumEventVariableType = new ExpandedNodeId(2023, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTStringEventVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTStringEventVariableType = new ExpandedNodeId(2024, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTStringSampleVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTStringSampleVariableType = new ExpandedNodeId(2029, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the MTThreeSpaceSampleType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId MTThreeSpaceSampleType = new ExpandedNodeId(2019, "http://ge.com/MTConnect/");

        /// <summary>
        /// The identifier for the ThreeSpacePositionType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId ThreeSpacePositionType = new ExpandedNodeId(2001, "http://ge.com/MTConnect/");
    }
    #endregion
}
