using System;
using System.Reflection;
using UnifiedAutomation.UaBase;

namespace Opc.Ua
{
    /// <summary>
    /// Maps the OPC DA quality the driver reports (quality bits 7-6, sub-status bits 5-2, limit bits 1-0)
    /// to the UA status code of the same meaning; the limit bits are not carried over.
    /// </summary>
    public static class UAHelper
    {
        public static StatusCode MapOPCDAQualityToUaStatusCode(ushort quality)
        {
            uint code;
            switch (quality & 0xFC)
            {
                case 0xC0: code = 0x00000000; break; // good
                case 0xD8: code = 0x00960000; break; // good, local override
                case 0x40: code = 0x40000000; break; // uncertain
                case 0x44: code = 0x40900000; break; // uncertain, last usable value
                case 0x50: code = 0x40930000; break; // uncertain, sensor not accurate
                case 0x54: code = 0x40940000; break; // uncertain, engineering units exceeded
                case 0x58: code = 0x40950000; break; // uncertain, sub-normal
                case 0x04: code = 0x80890000; break; // bad, configuration error
                case 0x08: code = 0x808A0000; break; // bad, not connected
                case 0x0C: code = 0x808B0000; break; // bad, device failure
                case 0x10: code = 0x808C0000; break; // bad, sensor failure
                case 0x14: code = 0x408F0000; break; // bad, last known value: no communication, last usable value
                case 0x18: code = 0x80310000; break; // bad, communication failure
                case 0x1C: code = 0x808D0000; break; // bad, out of service
                case 0x20: code = 0x80320000; break; // bad, waiting for initial data
                default:
                    code = ((quality & 0xC0) == 0xC0) ? 0x00000000u : ((quality & 0xC0) == 0x40) ? 0x40000000u : 0x80000000u;
                    break;
            }
            return new StatusCode(code);
        }
    }

    /// <summary>
    /// Text of a status code: its symbolic name when StatusCodes declares it, else its hex value.
    /// </summary>
    public static class CStatusCodes
    {
        public static string ToString(uint statusCode)
        {
            foreach (FieldInfo field in typeof(StatusCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.IsLiteral && field.FieldType == typeof(uint) && (uint)field.GetValue(null) == statusCode)
                {
                    return field.Name;
                }
            }
            return String.Format("0x{0:X8}", statusCode);
        }
    }
}
