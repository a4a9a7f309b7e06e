/*
 * Base for driver objects that own a symbol list. Each method passes this object's handle, as
 * UInt32, to the shared wrapper and turns its status into a bool, copying the wrapper's last
 * HRESULT and message on failure.
 */
using System;
using System.Collections.Generic;


namespace BriraVan
{
    //BASE CLASS
    public abstract class CICSDrvObjectsWhSymbolList : CICSDrvObjectBase, ISymbolAccess
    {
        /// <summary>
        /// Kept per instance and copied by the copy constructor; no driver call reads it here.
        /// </summary>
        private ESymbolStruct           symbolStructure;

        public CICSDrvObjectsWhSymbolList()
        {
        }

        public CICSDrvObjectsWhSymbolList(CICSDrvObjectsWhSymbolList source)
            :base(source)
        {
            symbolStructure = source.symbolStructure;
        }

        public ESymbolStruct SymbolStructure
        {
            get { return symbolStructure; }
            set { symbolStructure = value ; }
        }

        /// <summary>
        /// Both lists are set to null before the call, so they stay null if the driver fails. The
        /// symbol count the wrapper returns is discarded.
        /// </summary>
        public bool GetSymbols ( string parentSymbol, Boolean leaf, ref List<UInt32> symbolHandles, ref List<string> symbolNames) 
        {
            Boolean success = true;
            symbolNames = null;
            symbolHandles = null;
            UInt32 numOfSymbols = 0;   
  
            if (icsDrvOLEWrapper.GetSymbols((UInt32)this.handle, parentSymbol, leaf, ref symbolHandles, ref symbolNames, ref numOfSymbols) == 0)// if no Error 
            {
                // Only this method clears the error fields on success; the other symbol methods
                // leave earlier errors in place.
                Last_COM_HResult = 0;
                lastErrorString = "";
            }
            else
            { 
                //Get last HRESULT from CICSDrv
               Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
               lastErrorString = icsDrvOLEWrapper.LastErrorString;
               success = false;
             }
            return success;
        }

        public CICSDrvSymbolBase GetSymbolByName(string symbolName)
        {
            // The base returns null for every name.
            return null;
        }

        public Boolean GetSymbolHandleByName(string symbolName, ref UInt32 symbolHandle)
        {
            Boolean success = true;
            Object objSymbolHandle = null;
     
            if (icsDrvOLEWrapper.GetSymbolHandleByName((UInt32)this.handle, symbolName, ref objSymbolHandle) == 0)// if no Error 
            {
                // Assigned only on success. The unboxing cast needs a boxed UInt32, and with no
                // catch here a different type throws to the caller.
                symbolHandle = (UInt32)objSymbolHandle;
            }
            else
            { 
                //Get last HRESULT from CICSDrv
               Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
               lastErrorString = icsDrvOLEWrapper.LastErrorString;
               success = false;
             }
            return success;
        }

        public Boolean AddSymbol(string symbolName, uint handleBehind, uint handleBefore, ref UInt32 symbolHandle)
        { 
            Boolean success = true;
            Object objSymbolHandle = null;

            // handleBehind and handleBefore go to the driver unchanged; the placement they mean is
            // decided there.
            if (icsDrvOLEWrapper.AddSymbol((UInt32)this.handle, symbolName, handleBehind, handleBefore, ref objSymbolHandle) == 0)// if no Error 
            {
                symbolHandle = (UInt32)objSymbolHandle;
            }
            else
            {
                //Get last HRESULT from CICSDrv
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                success = false;
            }
            return success;

        }

        public Boolean RemoveSymbol(UInt32 symbolHandle)
        {
            Boolean success = true;
            // Success does nothing further and leaves the error fields as they were.
            if (icsDrvOLEWrapper.RemoveSymbol((UInt32)this.handle, symbolHandle) == 0)// if no Error 
            {
               
            }
            else
            {
                //Get last HRESULT from CICSDrv
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                success = false;
            }
            return success;
        }



    }
}
