/*
 * Exposes typed methods that call named members of an OLE automation server through the invoke
 * helpers inherited from CICSDrvOLEWrapper, and declares a packed COM-visible symbol record. Most
 * methods build an argument array with CreateOLECallArgs and a matching list of booleans with
 * CreateOLECallParameterModifiers, one per argument, where true marks a slot passed by reference.
 * They then invoke the member by its name string. A status of 0 counts as success, and only then
 * do the methods copy results out of the returned object or the by-reference slots. The status
 * code is passed back to the caller unchanged in every case.
 */
using BriraVan;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace S7AClassLibrary
{
    /// <summary>
    /// Wrapper of OLE enabled methods.
    /// </summary>
    public class CS7AOLEWrapper : CICSDrvOLEWrapper
    {
        /// <summary>
        /// This structure has been taken and adapted from S7ARTSRVRLib.S7ASymbolStructure
        /// It contains one structure element 
        /// more than the standard structure.
        ///   symFlags : Each flag indicates if the symbol/data/          :int
        ///              alias has the specified attribute:
        ///                Bit    Meaning
        ///                  0    readonly
        ///                  1    no access to data
        ///                For all other bits no information available!
        ///                E.g. set bits 0 and 1 to deny read or
        ///                write access to the symbol/data block!
        /// This structure is only for internal (not user friendly) use,
        /// because property names are the ones from S7ARTSRVRLib.
        /// </summary>
        [Guid("1979BCD7-1062-44d8-B3FC-A2686C61E715")]
        [ComVisible(true)]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct S7ASymbolStructure
        {
            /// <summary>
            /// Sequential layout with Pack = 1 keeps fields in declaration order with no padding,
            /// so this 4-byte unsigned field is followed directly by the BSTR pointer of symName.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 symHd;

            [MarshalAs(UnmanagedType.BStr)]
            public String symName;

            /// <summary>
            /// This field is a single byte, and because packing is 1 the next BSTR field starts at
            /// the very next byte rather than at an aligned offset.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public Byte symBranchOrLeaf;

            [MarshalAs(UnmanagedType.BStr)]
            public String symType;

            [MarshalAs(UnmanagedType.BStr)]
            public String symAddress;

            [MarshalAs(UnmanagedType.I4)]
            public int symFlags;

            /// <summary>
            /// .NET changes packing/order of struct fields!
            /// Therefore, add sequential new members at the end.
            /// Value 0 indicates PUT instruction: 
            /// therefore the symbol isn't a DB.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int symDbNo;
        }

        public CS7AOLEWrapper()
        {

        }

        /// <summary>
        /// Handle and symbol go by value, since both modifier flags are false, and the result comes
        /// from the member's return object. If that object is not a string, the as cast stores null
        /// even on success.
        /// </summary>
        public int GetSelectedSymbolSetOfDataBlock(int handle, string symbol, ref string jsonSymbolSetStream)
        {
            int retVal;
            object obj_retVal = null;
            object[] oleCallArgs = CreateOLECallArgs(handle, symbol);
            System.Reflection.ParameterModifier[] oleCallParameterModifiers =
                CreateOLECallParameterModifiers(new bool[2]);

            retVal = base.InvokeMember_1RetObject_oleCallArgs(MemberName: "GetSelectedSymbolSetOfDataBlock", ref obj_retVal,
                                        oleCallArgs, oleCallParameterModifiers);
            if (retVal == 0)
            {
                jsonSymbolSetStream = obj_retVal as string;
            }
            return retVal;
        }

        public int GetSymbolSetOfDevice(int handle, ref string jsonSymbolSetStream)
        {
            int retVal;
            object obj_retVal = null;
            // The second slot starts as null and is marked by-reference so the server can fill it.
            // It is read back below as an array.
            object[] oleCallArgs = CreateOLECallArgs(handle, null);
            System.Reflection.ParameterModifier[] oleCallParameterModifiers =
                CreateOLECallParameterModifiers(false, true);

            retVal = base.InvokeMember_1RetObject_oleCallArgs(MemberName: "GetSymbolSetOfDevice", ref obj_retVal,
                                        oleCallArgs, oleCallParameterModifiers);
            if (retVal == 0)
            {
                // The output is reset first, so a success whose slot holds no object[] yields an
                // empty string rather than the caller's old value.
                jsonSymbolSetStream = "";
                // OfType<object> drops null elements before ToString is called, and ?. leaves
                // parameterArray null when the slot is not an object[].
                var parameterArray = (oleCallArgs[1] as object[])
                                     ?.OfType<object>()
                                     .Select(o => o.ToString())
                                     .ToArray();

                if (parameterArray != null)
                {
                    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                    // The pieces are joined with no separator, so the chunks {"a": and 1} rejoin
                    // as {"a":1}.
                    foreach(var line in parameterArray)
                    {
                        stringBuilder.Append(line); 
                    }
                    jsonSymbolSetStream = stringBuilder.ToString();
                }
            }
            return retVal;
        }

        public int GetSymbolFixTagName(int handle, string symbol,
            ref string[] parentChildSymbols, ref string[] fixTagNames, ref int numSymbols)
        {
            int retVal;
            object obj_retVal = null;
            // VariantWrapper makes COM pass the symbol as a by-reference VARIANT. Slots 2 and 3
            // start null and receive the parent/child symbols and the tag names.
            object[] oleCallArgs = CreateOLECallArgs(handle, new VariantWrapper(symbol), null, null);
            System.Reflection.ParameterModifier[] oleCallParameterModifiers =
                CreateOLECallParameterModifiers(false, true, true, true);

            retVal = base.InvokeMember_1RetObject_oleCallArgs(MemberName: "GetSymbolFixTagName", ref obj_retVal,
                                        oleCallArgs, oleCallParameterModifiers);
            if (retVal == 0)
            {
                // Both arrays are converted only when slot 2 is set. OfType drops null elements,
                // so each string array can be shorter than the server's array.
                if (oleCallArgs[2] != null)
                {
                    parentChildSymbols = (oleCallArgs[2] as object[])
                                     .OfType<object>()
                                     .Select(o => o.ToString())
                                     .ToArray();
                    fixTagNames = (oleCallArgs[3] as object[])
                                    .OfType<object>()
                                    .Select(o => o.ToString())
                                    .ToArray();
                }
                // Convert.ToInt32 turns a null return object into 0 and throws if the object
                // cannot be converted.
                numSymbols = Convert.ToInt32(obj_retVal);
            }
            return retVal;
        }

        public int SetSymbolFIXTagName(int handle, string symbol,
            string fixTagName)
        {
            int retVal;
            object obj_retVal = null;
            object[] oleCallArgs = CreateOLECallArgs(handle, new VariantWrapper(symbol), new VariantWrapper(fixTagName));
            System.Reflection.ParameterModifier[] oleCallParameterModifiers =
                CreateOLECallParameterModifiers(false, true, true);

            // The member's return object is not used; only the status code reaches the caller.
            retVal = base.InvokeMember_1RetObject_oleCallArgs(MemberName: "SetSymbolFIXTagName", ref obj_retVal,
                                        oleCallArgs, oleCallParameterModifiers);
            return retVal;
        }

        public int ApplySymbolFilter(long driverObjectHandle, long lOperation)
        {
            int retVal;
            // Both values are passed as 64-bit longs with no parameter modifiers.
            retVal = base.InvokeMember_2Args(MemberName: "ApplySymbolFilter", driverObjectHandle, lOperation);
            return retVal;
        }

        public int GetAliasesFromSymbolPath(int driverObjectHandle, string symbolPath,
          ref object[] aliasHandles, ref object[] aliasNames, ref uint numAliases)
        {
            int retVal;
            object obj_retVal = null;
            object[] oleCallArgs = CreateOLECallArgs(driverObjectHandle, new VariantWrapper(symbolPath), null, null);
            System.Reflection.ParameterModifier[] oleCallParameterModifiers =
                CreateOLECallParameterModifiers(false, true, true, true);

            // Here the base helper copies slots 2 and 3 into aliasHandles and aliasNames by the
            // given indexes, so those arrays keep object elements instead of converted strings.
            retVal = base.InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs(MemberName: "GetAliasesFromSymbolPath", ref obj_retVal,
                                        ref aliasHandles, 2, ref aliasNames, 3, oleCallArgs, oleCallParameterModifiers);
            if (retVal == 0)
            {
                // Convert.ToUInt32 maps a null return object to 0 and throws on a negative value.
                numAliases = Convert.ToUInt32(obj_retVal);
            }
            return retVal;
        }

        public int ExportTIANodeToCSVFile(int dataBlockHandle, string symbolPath, string csvFilePathAndName)
        {
            int retVal;
            object[] oleCallArgs = CreateOLECallArgs(dataBlockHandle, 
                new VariantWrapper(symbolPath), new VariantWrapper(csvFilePathAndName));
            System.Reflection.ParameterModifier[] oleCallParameterModifiers =
                CreateOLECallParameterModifiers(false, true, true);

            // No return object is requested, so the export's outcome is reported only through the
            // status code.
            retVal = base.InvokeMember_NoRetObject_oleCallArgs(MemberName: "ExportTIANodeToCSVFile", oleCallArgs, oleCallParameterModifiers);
            return retVal;
        }
    }
}
