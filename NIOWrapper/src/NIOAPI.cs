using System;
using BriraVan;
using NioDll;

namespace NIOWrapper
{
    /// <summary>
    /// Process-value access through the driver-specific NIO DLL: parse an I/O address, read and
    /// write its value, fetch the exceptions queued for the OPC UA server.
    /// A method returns false when the call could not be made (NIO DLL not loaded, no symbol);
    /// otherwise it returns true and the NIO return code (0 = no error) in rtc.
    /// </summary>
    public static class NIOAPI
    {
        public static class NIO
        {
            private static bool isNioDllLoaded = false;

            public static bool IsNioDllLoaded
            {
                get { return isNioDllLoaded; }
            }

            /// <summary>
            /// Loads the NIO DLL of the driver with the given acronym (e.g. "S7A").
            /// </summary>
            public static bool LoadDriverSpecificNioDLL(string drvAcronym)
            {
                isNioDllLoaded = CNioDll.Load(drvAcronym);
                return isNioDllLoaded;
            }

            /// <summary>
            /// Takes up to maxCount exceptions out of the OPC UA exception queue into lbhArray.
            /// </summary>
            public static void NIO_fetchOPCUA(ref LBHEX[] lbhArray, int maxCount, out ushort count)
            {
                count = 0;
                if (!isNioDllLoaded || lbhArray == null)
                    return;

                int max = Math.Min(maxCount, lbhArray.Length);
                uint[] ipn = new uint[max];
                uint[] cause = new uint[max];
                CNioDll.FetchOPCUA(ipn, cause, max, out count);
                for (int i = 0; i < count; i++)
                {
                    lbhArray[i].ipn = ipn[i];
                    lbhArray[i].cause = cause[i];
                }
            }
        }

        /// <summary>
        /// Parses the I/O address at the driver's NIO DLL into a new symbol. A syntax error is
        /// returned in the symbol's ParseError.
        /// </summary>
        public static bool ParseIOAddressAtDrv(string ioAddress, ref CICSDrvSymbol symbol)
        {
            if (!NIO.IsNioDllLoaded || ioAddress == null)
                return false;

            CICSDrvSymbol.CAddressInfoStruct addressInfo = new CICSDrvSymbol.CAddressInfoStruct();
            addressInfo.ParseError = CNioDll.Parse(ioAddress, out int memArea, out int dbNo, out int index, out int bitNo, out int dataType);
            addressInfo.MemArea = memArea;
            if (addressInfo.ParseError == 0)
            {
                addressInfo.AddressType = (Int32)EAddressType.physical;
                addressInfo.DBNo = (UInt32)dbNo;
                addressInfo.Index = (UInt32)index;
                addressInfo.BitNo = (UInt32)bitNo;
                addressInfo.DataType = dataType;
                addressInfo.EguType = (Int32)(dataType == (int)CICSDrv.EDataTypeNum_t.DATA_TYPE_BIT_NUM ? EEguType.digital : EEguType.analog);
                addressInfo.ValueType = (Int32)EValueType.scalar;
            }
            symbol = new CICSDrvSymbol(addressInfo) { FullAddress = ioAddress };
            return true;
        }

        /// <summary>
        /// Reads the current value and its OPC DA quality at the symbol's address.
        /// The NIO DLL hands out no replacement symbol: updatedSymbol is null.
        /// </summary>
        public static bool ReadValue(CICSDrvSymbol symbol, out ushort rtc, out object value, out ushort quality, out CICSDrvSymbol updatedSymbol)
        {
            rtc = 0;
            value = null;
            quality = 0;
            updatedSymbol = null;
            if (!NIO.IsNioDllLoaded || symbol == null)
                return false;

            rtc = CNioDll.Read(symbol.FullAddress, out value, out quality);
            return true;
        }

        /// <summary>
        /// Writes the value to the symbol's address.
        /// The NIO DLL hands out no replacement symbol: updatedSymbol is null.
        /// </summary>
        public static bool SendValue(CICSDrvSymbol symbol, object value, out ushort rtc, out ushort quality, out CICSDrvSymbol updatedSymbol)
        {
            rtc = 0;
            quality = 0;
            updatedSymbol = null;
            if (!NIO.IsNioDllLoaded || symbol == null)
                return false;

            rtc = CNioDll.Write(symbol.FullAddress, value, out quality);
            return true;
        }
    }
}
