/*
 * Shows a TIA data block's symbol statistics and settings as properties. Symbol selection, reading
 * and iFIX tag naming calls go to the driver's OLE wrapper with the block's handle. Each call's
 * integer result passes through Succeeded, which turns zero into true. On any other result it
 * copies the wrapper's last COM HRESULT and error text into the block's error fields. The ref
 * arrays and counts go straight through, so whatever the wrapper writes reaches the caller.
 */
using BriraVan;
using System;
using System.ComponentModel;

namespace S7AClassLibrary
{
    // Symbolic data block of a TIA device: holds the symbols selected from the PLC's symbol set.
    public class CS7ADataBlock_TIA : BriraVan.CICSDrvDataBlockPolled
    {
        /// <summary>
        /// SymbolsSelected is the only property here whose setter raises OnPropertyChanged; the
        /// others just store the value.
        /// </summary>
        [Category("Statistics")]
        public int SymbolsSelected { get { return symbolsSelected; } set { symbolsSelected = value; OnPropertyChanged(); } }
        [Category("Statistics")]
        public bool SymbolsInitialized { get { return symbolsInitialized; } set { symbolsInitialized = value; } }
        [Category("Statistics")]
        public int SymbolsDemanded { get { return symbolsDemanded; } set { symbolsDemanded = value; } }
        /// <summary>
        /// DemandedSymbols keeps its own field, apart from SymbolsDemanded, and is the only
        /// property here carrying COpcUaAttribute.
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedSymbols", IsOptional = true)]
        public int DemandedSymbols { get { return demandedSymbols; } set { demandedSymbols = value; } }
        [Category("Statistics")]
        public int MemPoolTotal { get { return memPoolTotal; } set { memPoolTotal = value; } }
        [Category("Statistics")]
        public int MemPoolFree { get { return memPoolFree; } set { memPoolFree = value; } }
        [Category("Statistics")]
        public int BlockInitIndex { get { return blockInitIndex; } set { blockInitIndex = value; } }
        // Rules for the iFIX tag names generated from the symbol names.
        [Category("Configuration")]
        public string IFixTagNamingRules { get { return iFixTagNamingRules; } set { iFixTagNamingRules = value; } }
        // Writing true lets the driver dump its memory pool to its log.
        [Category("Special")]
        public bool DumpMemoryPool { get { return dumpMemoryPool; } set { dumpMemoryPool = value; } }

        public bool SelectSymbol(string symbol, bool select, ref string[] parentChildSymbols, ref int numSymbols)
        {
            return Succeeded(icsDrvOLEWrapper.SelectSymbol(handle, symbol, select, ref parentChildSymbols, ref numSymbols));
        }

        public bool GetSymbolSelectState(string symbol, ref string[] parentChildSymbols, ref int numSymbols)
        {
            return Succeeded(icsDrvOLEWrapper.GetSymbolSelectState(handle, symbol, ref parentChildSymbols, ref numSymbols));
        }

        public bool ReadSymbolData(ref string[] symbolNames, ref object[] dataQuality, ref object[] dataValues)
        {
            return Succeeded(icsDrvOLEWrapper.ReadSymbolData(handle, ref symbolNames, ref dataQuality, ref dataValues));
        }

        public bool GetSymbolFixTagName(string symbol, ref string[] fullSymbolNames, ref string[] fixTagNames, ref int numSymbols)
        {
            // This call and SetSymbolFixTagName need the wrapper to be a CS7AOLEWrapper; with any
            // other wrapper the as cast gives null and the call throws instead of returning false.
            return Succeeded((icsDrvOLEWrapper as CS7AOLEWrapper).GetSymbolFixTagName(handle, symbol, ref fullSymbolNames, ref fixTagNames, ref numSymbols));
        }

        public bool SetSymbolFixTagName(string symbol, string fixTagName)
        {
            return Succeeded((icsDrvOLEWrapper as CS7AOLEWrapper).SetSymbolFIXTagName(handle, symbol, fixTagName));
        }

        private bool Succeeded(int hr)
        {
            // Zero is the only success value, so a status of 1 also counts as a failure and
            // records the wrapper's error state.
            if (hr == 0)
                return true;
            // The error state is read only on failure, so after a success lastHResult and
            // lastErrorString still hold the previous error.
            lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
            lastErrorString = icsDrvOLEWrapper.LastErrorString;
            return false;
        }

        public CS7ADataBlock_TIA(int datablockHandle, CICSDrvDevice device) : base(datablockHandle, device) { }

        private int symbolsSelected;
        private bool symbolsInitialized;
        private int symbolsDemanded;
        private int demandedSymbols;
        private int memPoolTotal;
        private int memPoolFree;
        private int blockInitIndex;
        private string iFixTagNamingRules;
        private bool dumpMemoryPool;
    }
}
