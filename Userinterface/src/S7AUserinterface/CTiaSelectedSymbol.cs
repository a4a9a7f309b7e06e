using BriraVan;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace S7AUserinterface
{
    /// <summary>
    /// CTiaSelectedSymbol: Used to select one data format from a TIA file.<br />
    /// Data format has array structure, UDT structure, and built in (scalar) data types of int, float, string, date, and time.<br />
    /// </summary>
    public class CTiaSelectedSymbol
    {
        /// <summary>
        /// Symbol: Full symbol specifying the element of a data format.<br />
        /// </summary>
        [JsonProperty("Symbol")]
        public string Symbol { get; set; }
        /// <summary>
        /// SelectState: Transient property of the data format used to drive user interface elements.  This property is not saved with the description file, since the information in the description file is sufficient to initialize the state.<br />
        /// </summary>
        [JsonProperty("SelectState"), JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ESelStates SelectState { get; set; }
        /// <summary>
        /// IsLeaf: When set true, the data format is a leaf node in the symbol tree of data formats.  When set false, the data format is a tree root node for other data formats.<br />
        /// </summary>
        [JsonProperty("IsLeaf")]
        public bool IsLeaf { get; set; }
        /// <summary>
        /// SymbolLoadObject: Used save information used to configure polling blocks used in the S7AClassLibrary.  This property is not saved with the description file.<br />
        /// </summary>
        [JsonProperty("SLO")]
        public CSymbolLoadObject SymbolLoadObject { get; set; }
    }

    /// <summary>
    /// CTiaSelectedSymbolList: Container for the description of the symbols selected by the user for loading into polling blocks for subsequent transfer using polled API functions.
    /// </summary>
    public class CTiaSelectedSymbolList
    {
        /// <summary>
        /// The list starts empty, so callers can add symbols without a null check. With default
        /// settings, Newtonsoft.Json adds deserialized items to this existing list.
        /// </summary>
        public CTiaSelectedSymbolList()
        {
            SelectedSymbols = new List<CTiaSelectedSymbol>();
        }

        /// <summary>
        /// Serialized under the key "Symbols"; the field name does not appear in JSON.
        /// </summary>
        [JsonProperty("Symbols")]
        public List<CTiaSelectedSymbol> SelectedSymbols;
    }

    /// <summary>
    /// Named group of selected symbols. Unlike CTiaSelectedSymbolList, its Symbols property has no
    /// JsonProperty attribute, so its JSON key is the property name itself.
    /// </summary>
    public class CTiaSelectedSymbols
    {
        [JsonProperty("Name")]
        public string Name { get; set; }
        public List<CTiaSelectedSymbol> Symbols { get; set; }

        /// <summary>
        /// Symbols is never null after construction, even for a group with no symbols.
        /// </summary>
        public CTiaSelectedSymbols()
        {
            Symbols = new List<CTiaSelectedSymbol>();
        }
    }
}
