using BriraVan;
using Newtonsoft.Json;

namespace S7AUserinterface
{
    /// <summary>
    /// CSymbolLoadObject
    /// </summary>
    /// <remarks>
    /// SymbolLoadObject contains the alias handle, the display option and its data type.
    /// </remarks>
    public class CSymbolLoadObject
    {
        /// <summary>
        /// Alias handle
        /// </summary>
        [JsonProperty("Hd")]
        public uint Handle { get; set; }
        /// <summary>
        /// Display option
        /// </summary>
        [JsonProperty("DpO")]
        public string DisplayOption { get; set; }
        /// <summary>
        /// Display option data type
        /// </summary>
        [JsonProperty("DpoDT")]
        public CICSDrv.EDataTypeNum_t DisplayOptionDataType { set; get; }
    }
}
