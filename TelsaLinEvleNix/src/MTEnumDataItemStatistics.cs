/*
 * Eight statistics, numbered 0 through 7, as an int-backed data contract enum, each written as
 * name, underscore and number, with AVERAGE as the zero default.
 */
namespace TelsaLin.EvleNix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MTEnumDataItemStatistics", Namespace="http://mtconnect-model.example/MTConnect/")]
    public enum MTEnumDataItemStatistics : int {
        
        [System.Runtime.Serialization.EnumMember(Value="AVERAGE_0")]
        AVERAGE = 0,
        
        [System.Runtime.Serialization.EnumMember(Value="MINIMUM_1")]
        MINIMUM = 1,
        
        [System.Runtime.Serialization.EnumMember(Value="MAXIMUM_2")]
        MAXIMUM = 2,
        
        /// <summary>
        /// The number is the text after the last underscore, so "ROOT_MEAN_SQUARE_3" yields 3 while
        /// the name keeps its own underscores.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value="ROOT_MEAN_SQUARE_3")]
        ROOT_MEAN_SQUARE = 3,
        
        [System.Runtime.Serialization.EnumMember(Value="RANGE_4")]
        RANGE = 4,
        
        [System.Runtime.Serialization.EnumMember(Value="MEDIAN_5")]
        MEDIAN = 5,
        
        [System.Runtime.Serialization.EnumMember(Value="MODE_6")]
        MODE = 6,
        
        [System.Runtime.Serialization.EnumMember(Value="STANDARD_DEVIATION_7")]
        STANDARD_DEVIATION = 7,
    }
}
