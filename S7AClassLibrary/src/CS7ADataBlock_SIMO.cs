/*
 * Polled SIMO data block that selects symbols, queries their selection and reads their data
 * through icsDrvOLEWrapper, passing the block's handle. Each call returns true only for a result
 * of 0. Any other result stores the wrapper's last COM HRESULT and error text in lastHResult and
 * lastErrorString. Memory pool and demanded-symbol statistics are plain stored values.
 */
using BriraVan;
using System;
using System.ComponentModel;

namespace S7AClassLibrary
{
    // Symbolic data block of a SIMOTION device: holds the symbols selected from the device's symbol set.
    public class CS7ADataBlock_SIMO : BriraVan.CICSDrvDataBlockPolled
    {
        [Category("Statistics")]
        public int MemPoolTotal { get { return memPoolTotal; } set { memPoolTotal = value; } }
        [Category("Statistics")]
        public int MemPoolFree { get { return memPoolFree; } set { memPoolFree = value; } }
        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedSymbols", IsOptional = true)]
        public int SymbolsDemanded { get { return symbolsDemanded; } set { symbolsDemanded = value; } }

        /// <summary>
        /// parentChildSymbols and numSymbols are passed by ref, so the wrapper may replace them;
        /// the return is Succeeded applied to the wrapper's result.
        /// </summary>
        public bool SelectSymbol(string symbol, bool select, ref string[] parentChildSymbols, ref int numSymbols)
        {
            return Succeeded(icsDrvOLEWrapper.SelectSymbol(handle, symbol, select, ref parentChildSymbols, ref numSymbols));
        }

        public bool GetSymbolSelectState(string symbol, ref string[] parentChildSymbols, ref int numSymbols)
        {
            return Succeeded(icsDrvOLEWrapper.GetSymbolSelectState(handle, symbol, ref parentChildSymbols, ref numSymbols));
        }

        /// <summary>
        /// All three arrays are passed by ref for the wrapper to fill; on failure the caller finds
        /// the reason in the stored error fields.
        /// </summary>
        public bool ReadSymbolData(ref string[] symbolNames, ref object[] dataQuality, ref object[] dataValues)
        {
            return Succeeded(icsDrvOLEWrapper.ReadSymbolData(handle, ref symbolNames, ref dataQuality, ref dataValues));
        }

        /// <summary>
        /// Reads the error details right after the failing call, before another wrapper call can
        /// overwrite them. On success the last stored error stays as it was, so it may describe an
        /// earlier failure.
        /// </summary>
        private bool Succeeded(int hr)
        {
            if (hr == 0)
                return true;
            lastHResult = icsDrvOLEWrapper.Last_COM_HResult;
            lastErrorString = icsDrvOLEWrapper.LastErrorString;
            return false;
        }

        public CS7ADataBlock_SIMO(int datablockHandle, CICSDrvDevice device) : base(datablockHandle, device) { }

        private int memPoolTotal;
        private int memPoolFree;
        private int symbolsDemanded;
    }
}
