/*
 * Converts a raw value read from the S7A driver into an OPC UA Variant, using the symbol info on
 * AddressInfo to pick the target type. Analog and digital symbols go through CTypeMapping to get a
 * UA built-in type and value rank. For arrays, boolean values are cast from bool[] and every other
 * type is cast from double[] and narrowed element by element. Scalars go through Convert. Text
 * symbols become strings, and every other case returns Variant.Null. AddressInfo must be assigned
 * before ProcessReadValue is called.
 */
using System;
using System.Diagnostics;
using System.Runtime.Remoting;
using LANTAVIA.Logger;
using BriraVan;
using DorvaVel;
using LANTAVIA.Background;
using static LANTAVIA.Background.CBackgroundThreads;
using S7AClassLibrary;
using Opc.Ua;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;


namespace GalvaVan.GALSAREX
{
    public class CDrvProcessData
    {
        public CS7ADrvProcessValue Value;
        /// <summary>
        /// Describes the symbol behind this value; ProcessReadValue reads its EguType, DataType and
        /// ValueType, and returns Variant.Null while this field is null.
        /// </summary>
        public CS7ADrvProcessDataAddressInfo AddressInfo;

        /// <summary>
        /// Returns Variant.Null when value or AddressInfo is null, when the EguType is neither
        /// analog, digital nor text, or when no UA type is mapped. Cast and conversion exceptions
        /// from the switch are rethrown to the caller.
        /// </summary>
        public Variant ProcessReadValue(UInt16 opcQuality, object value)
        {
            Variant drvVariant = Variant.Null;
            if ((value != null) && (AddressInfo != null))
            {
                if ((AddressInfo.SymbolInfo.EguType == EEguType.analog) ||
                    (AddressInfo.SymbolInfo.EguType == EEguType.digital))
                {

                    // The driver data type number together with the value type decides both the
                    // BuiltInType and the ValueRank used by the switch below.
                    TypeInfo typeInfo = CTypeMapping.MapDriverDataTypeToUADataType(
                                                (CICSDrv.EDataTypeNum_t)AddressInfo.SymbolInfo.DataType, AddressInfo.SymbolInfo.ValueType);

                    if (typeInfo != null)
                    {
                        try
                        {
                            // A BuiltInType without a case here, such as String or DateTime,
                            // matches nothing and leaves drvVariant at Variant.Null.
                            switch (typeInfo.BuiltInType)
                            {

                                case BuiltInType.Boolean:
                                    // Any rank other than 1 takes the scalar path, which unboxes
                                    // value directly, so it must then be a boxed bool or an
                                    // InvalidCastException follows.
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        drvVariant = new Variant(((bool[])value));
                                    }
                                    else
                                    {
                                        // Each scalar boolean that is read is also written to the
                                        // trace listeners.
                                        Trace.WriteLine(String.Format("Boolean value {0}", ((bool)value)));
                                        drvVariant = new Variant(((bool)value));
                                    }
                                    break;
                                case BuiltInType.Byte:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        // The (Byte) cast drops the fraction, so 3.7 becomes 3.
                                        // The scalar path below uses Convert.ToByte, which rounds
                                        // 3.7 to 4 and throws OverflowException outside 0..255.
                                        Byte[] bytes = Array.ConvertAll<double, Byte>((double[])value, (double x) => { return (Byte)x; });
                                        drvVariant = new Variant();
                                        drvVariant.setByteArray(bytes);
                                    }
                                    else
                                    {
                                        // Convert accepts any IConvertible, e.g. a boxed double
                                        // 12.0 yields 12, while a non-numeric string throws
                                        // FormatException.
                                        drvVariant = new Variant(Convert.ToByte(value));
                                    }
                                    break;
                                case BuiltInType.SByte:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        // Truncation is toward zero here as well, so -2.9 becomes
                                        // -2.
                                        SByte[] sBytes = Array.ConvertAll<double, SByte>((double[])value, (double x) => { return (SByte)x; });
                                        drvVariant = new Variant(sBytes);
                                    }
                                    else
                                    {
                                        drvVariant = new Variant(Convert.ToSByte(value));
                                    }
                                    break;
                                case BuiltInType.UInt16:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        UInt16[] uInt16Value = Array.ConvertAll<double, UInt16>((double[])value, (double x) => { return (UInt16)x; });
                                        drvVariant = new Variant(uInt16Value);
                                    }
                                    else
                                    {
                                        // Convert.ToUInt16 throws OverflowException for negative
                                        // inputs such as -1.
                                        drvVariant = new Variant(Convert.ToUInt16(value));
                                    }
                                    break;
                                case BuiltInType.Int16:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        Int16[] int16Value = Array.ConvertAll<double, Int16>((double[])value, (double x) => { return (Int16)x; });
                                        drvVariant = new Variant(int16Value);
                                    }
                                    else
                                    {
                                        drvVariant = new Variant(Convert.ToInt16(value));
                                    }
                                    break;
                                case BuiltInType.UInt32:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        UInt32[] uInt32Value = Array.ConvertAll<double, UInt32>((double[])value, (double x) => { return (UInt32)x; });
                                        drvVariant = new Variant(uInt32Value);
                                    }
                                    else
                                    {
                                        drvVariant = new Variant(Convert.ToUInt32(value));
                                    }
                                    break;
                                case BuiltInType.Int32:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        Int32[] int32Value = Array.ConvertAll<double, Int32>((double[])value, (double x) => { return (Int32)x; });
                                        drvVariant = new Variant(int32Value);
                                    }
                                    else
                                    {
                                        drvVariant = new Variant(Convert.ToInt32(value));
                                    }
                                    break;
                                case BuiltInType.Float:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        // Narrowing to float keeps only about seven significant
                                        // digits of each double.
                                        float[] Float = Array.ConvertAll<double, float>((double[])value, (double x) => { return (float)x; });
                                        drvVariant = new Variant(Float);
                                    }
                                    else
                                    {
                                        drvVariant = new Variant(Convert.ToSingle(value));
                                    }
                                    break;
                                case BuiltInType.Double:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        drvVariant = new Variant(((double[])value));
                                    }
                                    else
                                    {
                                        // Unlike the other scalar cases this is a direct unbox, so
                                        // a boxed float or int here throws InvalidCastException
                                        // instead of being converted.
                                        Double dbl = ((double)value);
                                        drvVariant = new Variant(dbl);
                                    }
                                    break;
                                case BuiltInType.UInt64:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        UInt64[] uInt64Value = Array.ConvertAll<double, UInt64>((double[])value, (double x) => { return (UInt64)x; });
                                        drvVariant = new Variant(uInt64Value);
                                    }
                                    else
                                    {
                                        // Convert.ToUInt64 rounds a fractional double to the
                                        // nearest integer before the range check.
                                        drvVariant = new Variant(Convert.ToUInt64(value));
                                    }
                                    break;
                                case BuiltInType.Int64:
                                    if (typeInfo.ValueRank == 1)   // one-dimensional array
                                    {
                                        Int64[] int64Value = Array.ConvertAll<double, Int64>((double[])value, (double x) => { return (Int64)x; });
                                        drvVariant = new Variant(int64Value);
                                    }
                                    else
                                    {
                                        drvVariant = new Variant(Convert.ToInt64(value));
                                    }
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
                else if (AddressInfo.SymbolInfo.EguType == EEguType.text)
                {
                    // Text symbols skip the type mapping entirely; whatever arrives is turned into
                    // a string by Convert.ToString.
                    drvVariant = new Variant(Convert.ToString(value));
                }
            }
            return drvVariant;
        }
    }
}
