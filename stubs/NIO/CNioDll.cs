// Stand-in for the driver-specific native NIO DLL (the host SCADA's process-value API): a plain in-memory S7 process image.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NioDll
{
    /// <summary>
    /// The exports NIOWrapper calls. Addresses are "DEVICE:ADDRESS" (device part optional) with an absolute
    /// S7 address: DBn.DBXb.x, DBn.DBBb, DBn.DBWb, DBn.DBDb, and for M (flags), E (inputs), A (outputs): Mb.x, MBb, MWb, MDb.
    /// Values are held big-endian in one byte image per area and block, which starts as zeros.
    /// </summary>
    public static class CNioDll
    {
        public const ushort NIO_E_OK = 0;
        public const ushort NIO_E_ADDRESS = 1;
        public const ushort NIO_E_VALUE = 2;

        public const uint NIO_EVT_WRITE_AC = 1;
        public const uint NIO_EVT_UPDATE_PI = 2;

        public const ushort QUALITY_BAD = 0x00;
        public const ushort QUALITY_GOOD = 0xC0;

        // Memory areas and data types in the driver's numbering (EMemArea_t, EDataTypeNum_t).
        const int MA_DB = 0, MA_M = 1, MA_A = 2, MA_E = 3;
        const int DT_WORD = 2, DT_BIT = 4, DT_DWORD = 6, DT_BYTE = 10;

        static readonly Regex addressRegex = new Regex(@"^(?:DB(?<db>\d+)\.DB(?<w>[XBWD])|(?<area>[MEA])(?<w>[BWD]?))(?<idx>\d+)(?:\.(?<bit>[0-7]))?$",
                                                        RegexOptions.IgnoreCase);

        static readonly object sync = new object();
        static readonly Dictionary<long, byte[]> image = new Dictionary<long, byte[]>();
        static readonly Dictionary<string, List<uint>> registrations = new Dictionary<string, List<uint>>();
        static readonly Queue<KeyValuePair<uint, uint>> exceptionQueue = new Queue<KeyValuePair<uint, uint>>();

        public static string LoadedDriver { get; private set; }

        public static bool Load(string drvAcronym)
        {
            if (string.IsNullOrEmpty(drvAcronym))
                return false;
            LoadedDriver = drvAcronym;
            return true;
        }

        public static ushort Parse(string ioAddress, out int memArea, out int dbNo, out int byteIndex, out int bitNo, out int dataType)
        {
            memArea = dbNo = byteIndex = bitNo = dataType = -1;
            string address = ioAddress ?? "";
            address = address.Substring(address.IndexOf(':') + 1).Trim();
            Match m = addressRegex.Match(address);
            if (!m.Success)
                return NIO_E_ADDRESS;

            string width = m.Groups["w"].Value.ToUpperInvariant();
            bool hasBit = m.Groups["bit"].Success;
            // A bit number goes with X (or no width letter), and only there.
            if (hasBit != (width == "X" || width == ""))
                return NIO_E_ADDRESS;

            char area = m.Groups["db"].Success ? 'D' : char.ToUpperInvariant(m.Groups["area"].Value[0]);
            memArea = area == 'D' ? MA_DB : area == 'M' ? MA_M : area == 'A' ? MA_A : MA_E;
            dbNo = m.Groups["db"].Success ? int.Parse(m.Groups["db"].Value) : 0;
            byteIndex = int.Parse(m.Groups["idx"].Value);
            bitNo = hasBit ? int.Parse(m.Groups["bit"].Value) : 0;
            dataType = hasBit ? DT_BIT : width == "B" ? DT_BYTE : width == "W" ? DT_WORD : DT_DWORD;
            return NIO_E_OK;
        }

        public static ushort Read(string ioAddress, out object value, out ushort quality)
        {
            value = null;
            quality = QUALITY_BAD;
            if (Parse(ioAddress, out int memArea, out int dbNo, out int byteIndex, out int bitNo, out int dataType) != NIO_E_OK)
                return NIO_E_ADDRESS;

            lock (sync)
            {
                byte[] bytes = GetBytes(memArea, dbNo, byteIndex + Size(dataType));
                uint raw = 0;
                for (int i = 0; i < Size(dataType); i++)
                    raw = (raw << 8) | bytes[byteIndex + i];
                switch (dataType)
                {
                    case DT_BIT: value = ((raw >> bitNo) & 1) != 0; break;
                    case DT_BYTE: value = (byte)raw; break;
                    case DT_WORD: value = (ushort)raw; break;
                    default: value = raw; break;
                }
            }
            quality = QUALITY_GOOD;
            return NIO_E_OK;
        }

        public static ushort Write(string ioAddress, object value, out ushort quality)
        {
            quality = QUALITY_BAD;
            if (Parse(ioAddress, out int memArea, out int dbNo, out int byteIndex, out int bitNo, out int dataType) != NIO_E_OK)
                return NIO_E_ADDRESS;

            uint raw;
            try
            {
                switch (dataType)
                {
                    case DT_BIT: raw = Convert.ToBoolean(value) ? 1u : 0u; break;
                    case DT_BYTE: raw = Convert.ToByte(value); break;
                    case DT_WORD: raw = Convert.ToUInt16(value); break;
                    default: raw = Convert.ToUInt32(value); break;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentNullException)
            {
                return NIO_E_VALUE;
            }

            lock (sync)
            {
                byte[] bytes = GetBytes(memArea, dbNo, byteIndex + Size(dataType));
                if (dataType == DT_BIT)
                    bytes[byteIndex] = (byte)(raw != 0 ? bytes[byteIndex] | (1 << bitNo) : bytes[byteIndex] & ~(1 << bitNo));
                else
                    for (int i = Size(dataType) - 1; i >= 0; i--, raw >>= 8)
                        bytes[byteIndex + i] = (byte)raw;

                // Every exception registered for this address gets a write acknowledge.
                if (registrations.TryGetValue(Key(ioAddress), out List<uint> ipns))
                    foreach (uint ipn in ipns)
                        exceptionQueue.Enqueue(new KeyValuePair<uint, uint>(ipn, NIO_EVT_WRITE_AC));
            }
            quality = QUALITY_GOOD;
            return NIO_E_OK;
        }

        /// <summary>
        /// The driver's side of an exception registration (the driver's RegisterException passes the address and the
        /// caller's cookie as ipn). A new registration gets one process-image update with the current value.
        /// </summary>
        public static ushort RegisterException(string ioAddress, uint ipn, bool register)
        {
            if (Parse(ioAddress, out _, out _, out _, out _, out _) != NIO_E_OK)
                return NIO_E_ADDRESS;

            lock (sync)
            {
                if (!registrations.TryGetValue(Key(ioAddress), out List<uint> ipns))
                    registrations[Key(ioAddress)] = ipns = new List<uint>();
                if (!register)
                    ipns.Remove(ipn);
                else if (!ipns.Contains(ipn))
                {
                    ipns.Add(ipn);
                    exceptionQueue.Enqueue(new KeyValuePair<uint, uint>(ipn, NIO_EVT_UPDATE_PI));
                }
            }
            return NIO_E_OK;
        }

        /// <summary>
        /// Takes up to max queued exceptions (ipn, cause) out of the OPC UA exception queue.
        /// </summary>
        public static ushort FetchOPCUA(uint[] ipn, uint[] cause, int max, out ushort count)
        {
            count = 0;
            lock (sync)
            {
                while (count < max && count < ipn.Length && count < cause.Length && exceptionQueue.Count > 0)
                {
                    KeyValuePair<uint, uint> exception = exceptionQueue.Dequeue();
                    ipn[count] = exception.Key;
                    cause[count] = exception.Value;
                    count++;
                }
            }
            return NIO_E_OK;
        }

        static string Key(string ioAddress)
        {
            return ioAddress.Trim().ToUpperInvariant();
        }

        static int Size(int dataType)
        {
            return dataType == DT_WORD ? 2 : dataType == DT_DWORD ? 4 : 1;
        }

        static byte[] GetBytes(int memArea, int dbNo, int length)
        {
            long key = ((long)memArea << 32) | (uint)dbNo;
            if (!image.TryGetValue(key, out byte[] bytes) || bytes.Length < length)
            {
                Array.Resize(ref bytes, Math.Max(length, 256));
                image[key] = bytes;
            }
            return bytes;
        }
    }
}
