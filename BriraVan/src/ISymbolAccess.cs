using System;
using System.Collections.Generic;


namespace BriraVan
{
    // Access to the symbol list that the driver holds for a driver object.
    public interface ISymbolAccess
    {
        ESymbolStruct SymbolStructure { get; set; }
        bool GetSymbols(string parentSymbol, Boolean leaf, ref List<UInt32> symbolHandles, ref List<string> symbolNames);
        CICSDrvSymbolBase GetSymbolByName(string symbolName);
        Boolean GetSymbolHandleByName(string symbolName, ref UInt32 symbolHandle);
        Boolean AddSymbol(string symbolName, uint handleBehind, uint handleBefore, ref UInt32 symbolHandle);
        Boolean RemoveSymbol(UInt32 symbolHandle);
    }

    // Structure of a symbol list: flat list or tree.
    public enum ESymbolStruct
    {
        Flat = 0,
        Hierachical = 1
    }
}
