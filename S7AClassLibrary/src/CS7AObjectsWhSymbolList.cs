using System;
using System.Collections.Generic;
using System.Linq;

namespace S7AClassLibrary
{
    /// <summary>
    /// Wraps one symbol list object and passes its handle to the shared COM wrapper on every call.
    /// A failed call copies the wrapper's error code and message into this object and makes the
    /// method return false.
    /// </summary>
    public class CS7AObjectsWhSymbolList : CS7AObjectBase,ISymbolAccess
    {
        //-----------------------------------------------------
        // Specific properties
        //-----------------------------------------------------

        private ESymbolStruct symbolStructure;

        //-----------------------------------------------------
        // Construction
        //-----------------------------------------------------

        public CS7AObjectsWhSymbolList() : base()
        {
        }
        public CS7AObjectsWhSymbolList(CS7AObjectsWhSymbolList source) : base(source)
        {
        }

        //-----------------------------------------------------
        // Methods
        //-----------------------------------------------------

        //Properties:

        public ESymbolStruct SymbolStructure
        {
            get
            {
                return symbolStructure;
            }
            set
            {
                symbolStructure = value;
            }
        }

        //Functions:

        /// <summary>
        /// Gets all symbols from the symbol list.
        /// </summary>
        /// <param name="parentSymbol">Specifies a symbol, whose children should be retrieved. Empty string if top elements should be retrieved.</param>
        /// <param name="leaf">Passed on to the COM-object when retrieving the symbols.</param>
        /// <param name="symbolHandles">Contains the handles of the symbols</param>
        /// <param name="symbolNames">Contains the names of the symbols</param>
        /// <returns>TRUE, if all symbols could be retrieved. FALSE, if at least one of the requested symbols could not be retrieved</returns>
        public bool GetSymbols(string parentSymbol, bool leaf, ref List<uint> symbolHandles, ref List<string> symbolNames)
        {
            bool ret = true;

            // Both lists are cleared before the call, so on failure the caller gets null lists
            // rather than stale contents from an earlier call.
            symbolNames = null;
            symbolHandles = null;

            // The wrapper fills this count, but it is not passed back to the caller.
            uint numSymbols = 0;

            //Call the COM-object member function
            if (s7aOLEWrapper.GetSymbols((uint)handle, parentSymbol, leaf, ref symbolHandles,
                ref symbolNames, ref numSymbols) == 0)
            {
                // On success the recorded error is reset, so an earlier failure does not linger.
                // Among the calls shown, only this method does that.
                Last_COM_HResult = 0;
                lastErrorString = "";
            }
            else
            {
                Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                lastErrorString = s7aOLEWrapper.LastErrorString;
                ret = false;
            }

            return ret;
        }

        public CS7ASymbol GetSymbolByName(string symbolName)
        {
            return null;
        }
        public bool GetSymbolHandleByName(string symbolName, ref uint symbolHandle)
        {
            bool ret = true;
            object symHandleObj = null;

            //Call the COM-object member function
            if (s7aOLEWrapper.GetSymbolHandleByName((uint)handle, symbolName, ref symHandleObj) == 0)
            {
                // This unboxing cast works only if the wrapper boxed a uint. Any other boxed type,
                // or null, throws instead of returning false.
                symbolHandle = (uint)(symHandleObj);
            }

            else
            {
                // On failure symbolHandle keeps whatever value the caller passed in.
                Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                lastErrorString = s7aOLEWrapper.LastErrorString;
                ret = false;
            }

            return ret;
        }


        public bool AddSymbol(string symbolName, uint handleBehind, uint handleBefore, ref uint symbolHandle)
        {
            bool ret = true;
            // The new handle comes back boxed and is unboxed below, with the same rules as in
            // GetSymbolHandleByName.
            object symHandleObj = null;

            //Call the COM-object member function
            if (s7aOLEWrapper.AddSymbol((uint)handle, symbolName, handleBehind, handleBefore, ref symHandleObj) == 0)
            {
                symbolHandle = (uint)(symHandleObj);
            }
            else
            {
                Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                lastErrorString = s7aOLEWrapper.LastErrorString;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Success changes nothing here, and any previously recorded error values stay as they
        /// were.
        /// </summary>
        public Boolean RemoveSymbol(uint symbolHandle)
        {
            bool ret = true;


            //Call the COM-object member function
            if (s7aOLEWrapper.RemoveSymbol((uint)handle, symbolHandle) == 0)
            {
            }

            else
            {
                Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                lastErrorString = s7aOLEWrapper.LastErrorString;
                ret = false;
            }

            return ret;

        }
    }

}
