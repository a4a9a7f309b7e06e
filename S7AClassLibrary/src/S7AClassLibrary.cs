/*
 * Defines the numeric TCP connection-type enum and CTiaSymbolLoadObject. That class extends
 * CICSDrvObjectBase with per-symbol display options, iFIX tag settings, engineering-unit limits
 * and a runtime value and quality. Every property is a plain get/set over its own private field,
 * with no validation or change notification. The properties are grouped under the Configuration,
 * ConfigurationIFIX and Runtime categories for component-model tools.
 */
using BriraVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using S7AClassLibrary;
using S7AClassLibrary.Properties;
using System.ComponentModel;

namespace S7AClassLibrary
{
    /// <summary>
    /// The values are explicit, so a connection type stored as an integer maps to the same member
    /// even if the members are reordered. IS7ADeviceSettings_TCP_S7.ChannelConnTypeNum uses this
    /// type.
    /// </summary>
    public enum EConnTypeTCPNum_t
    {
        PG = 0,
        OP = 1,
        OT = 2,
        PROJ = 3,
        ROUTED = 4
    }


    public class CTiaSymbolLoadObject :CICSDrvObjectBase
    {
        private uint displayOptionId; //unique identifier for databrowser's selected columns
        /// <summary>
        /// Data types are kept as raw uint codes; this class neither maps them to names nor checks
        /// them.
        /// </summary>
        private uint displayOptionDataType;
        private string iFixTagName;
        private string iFixBlockType;
        private string iFixDescription;
        private string iFixEnableOutput;
        /// <summary>
        /// This field backs the IFixOnScanState property, despite the different name.
        /// </summary>
        private string iFixInitialScan;
        private string iFixScanTime;
        private string iFixSignalCond;
        private string iFixHwOption;
        private uint iFixHwOptionDataType;
        /// <summary>
        /// The value is held as object, so any boxed value or reference can be stored, and readers
        /// must cast it to the expected type.
        /// </summary>
        private object currentValue;
        private ushort dataQuality;
        /// <summary>
        /// The two limits are independent fields, and nothing checks that EGUMin is not above
        /// EGUMax.
        /// </summary>
        private double eguMin;
        private double eguMax;


	    [CategoryAttribute("Configuration")]
	    public uint DisplayOptionId
	    {
		    get { return displayOptionId;}
		    set { displayOptionId = value;}
	    }

        [CategoryAttribute("Configuration")]
        public uint DisplayOptionDataType
        {
            get { return displayOptionDataType; }
            set { displayOptionDataType = value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixTagName
        {
            get { return iFixTagName; }
            set { iFixTagName = value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixBlockType
        {
            get { return iFixBlockType; }
            set { iFixBlockType = value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixDescription
        {
            get { return iFixDescription; }
            set { iFixDescription = value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixEnableOutput
        {
            get { return iFixEnableOutput; }
            set { iFixEnableOutput= value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixOnScanState
        {
            get { return iFixInitialScan; }
            set { iFixInitialScan = value; }
        }


        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixScanTime
        {
            get { return iFixScanTime; }
            set { iFixScanTime= value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixSignalCond
        {
            get { return iFixSignalCond; }
            set { iFixSignalCond = value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public string IFixHwOption
        {
            get { return iFixHwOption; }
            set { iFixHwOption = value; }
        }

        [CategoryAttribute("ConfigurationIFIX")]
        public uint IFixHwOptionDataType
        {
            get { return iFixHwOptionDataType; }
            set { iFixHwOptionDataType = value; }
        }

        [CategoryAttribute("Configuration")]
        public double EGUMin
        {
            get { return eguMin; }
            set { eguMin = value; }
        }

        [CategoryAttribute("Configuration")]
        public double EGUMax
        {
            get { return eguMax; }
            set { eguMax = value; }
        }

        /// <summary>
        /// Runtime members sit apart from the configuration categories, and setting one changes
        /// only this object's field.
        /// </summary>
        [CategoryAttribute("Runtime")]
        public object CurrentValue
        {
            get { return currentValue; }
            set { currentValue = value; }
        }

        /// <summary>
        /// Quality is a raw 16-bit code, and this class gives no meaning to its bits.
        /// </summary>
        [CategoryAttribute("Runtime")]
        public ushort DataQuality
        {
            get { return dataQuality; }
            set { dataQuality = value; }
        }
    }
}
