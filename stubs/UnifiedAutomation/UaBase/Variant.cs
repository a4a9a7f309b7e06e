// Stand-in for the Unified Automation UA SDK (UaBase): built-in types, Variant, DataValue, ExtensionObject.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace UnifiedAutomation.UaBase
{
    public enum BuiltInType
    {
        Null = 0, Boolean = 1, SByte = 2, Byte = 3, Int16 = 4, UInt16 = 5, Int32 = 6, UInt32 = 7, Int64 = 8, UInt64 = 9,
        Float = 10, Double = 11, String = 12, DateTime = 13, Guid = 14, ByteString = 15, XmlElement = 16, NodeId = 17,
        ExpandedNodeId = 18, StatusCode = 19, QualifiedName = 20, LocalizedText = 21, ExtensionObject = 22, DataValue = 23,
        Variant = 24, DiagnosticInfo = 25
    }

    /// <summary>
    /// These ranks stop at one dimension and leave out -3, which OPC UA defines as scalar or
    /// one-dimensional array.
    /// </summary>
    public static class ValueRanks
    {
        public const int Any = -2;
        public const int Scalar = -1;
        public const int OneOrMoreDimensions = 0;
        public const int OneDimension = 1;
    }

    public class TypeInfo
    {
        public static readonly TypeInfo Unknown = new TypeInfo(BuiltInType.Null, ValueRanks.Any);

        public TypeInfo(BuiltInType builtInType, int valueRank) { BuiltInType = builtInType; ValueRank = valueRank; }
        public BuiltInType BuiltInType { get; }
        public int ValueRank { get; }
        public override bool Equals(object obj) => obj is TypeInfo t && t.BuiltInType == BuiltInType && t.ValueRank == ValueRank;
        public override int GetHashCode() => (int)BuiltInType * 7 + ValueRank;
        public override string ToString() => BuiltInType + (ValueRank == ValueRanks.Scalar ? "" : "[]");

        /// <summary>The type info of a .NET value (arrays and lists of one element type give rank 1).</summary>
        public static TypeInfo Construct(object value)
        {
            if (value == null) return Unknown;
            if (value is byte[]) return Scalars.ByteString;
            BuiltInType scalar = GetBuiltInType(value.GetType());
            if (scalar != BuiltInType.Null) return new TypeInfo(scalar, ValueRanks.Scalar);
            Type element = value is Array a ? a.GetType().GetElementType()
                : value.GetType().GetInterfaces().Concat(new[] { value.GetType() }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            return element == null ? Unknown : new TypeInfo(element == typeof(byte[]) ? BuiltInType.ByteString : GetBuiltInType(element), ValueRanks.OneDimension);
        }

        public static BuiltInType GetBuiltInType(Type type)
        {
            if (type == null) return BuiltInType.Null;
            if (type.IsEnum) return BuiltInType.Int32;
            if (type == typeof(bool)) return BuiltInType.Boolean;
            if (type == typeof(sbyte)) return BuiltInType.SByte;
            if (type == typeof(byte)) return BuiltInType.Byte;
            if (type == typeof(short)) return BuiltInType.Int16;
            if (type == typeof(ushort)) return BuiltInType.UInt16;
            if (type == typeof(int)) return BuiltInType.Int32;
            if (type == typeof(uint)) return BuiltInType.UInt32;
            if (type == typeof(long)) return BuiltInType.Int64;
            if (type == typeof(ulong)) return BuiltInType.UInt64;
            if (type == typeof(float)) return BuiltInType.Float;
            if (type == typeof(double)) return BuiltInType.Double;
            if (type == typeof(string)) return BuiltInType.String;
            if (type == typeof(DateTime)) return BuiltInType.DateTime;
            if (type == typeof(Guid)) return BuiltInType.Guid;
            if (type == typeof(byte[])) return BuiltInType.ByteString;
            if (typeof(XmlElement).IsAssignableFrom(type)) return BuiltInType.XmlElement;
            if (type == typeof(NodeId)) return BuiltInType.NodeId;
            if (type == typeof(ExpandedNodeId)) return BuiltInType.ExpandedNodeId;
            if (type == typeof(StatusCode)) return BuiltInType.StatusCode;
            if (type == typeof(QualifiedName)) return BuiltInType.QualifiedName;
            if (type == typeof(LocalizedText)) return BuiltInType.LocalizedText;
            if (type == typeof(ExtensionObject) || typeof(IEncodeable).IsAssignableFrom(type)) return BuiltInType.ExtensionObject;
            if (type == typeof(DataValue)) return BuiltInType.DataValue;
            if (type == typeof(Variant)) return BuiltInType.Variant;
            return BuiltInType.Null;
        }

        public static Type GetSystemType(BuiltInType type)
        {
            switch (type)
            {
                case BuiltInType.Boolean: return typeof(bool);
                case BuiltInType.SByte: return typeof(sbyte);
                case BuiltInType.Byte: return typeof(byte);
                case BuiltInType.Int16: return typeof(short);
                case BuiltInType.UInt16: return typeof(ushort);
                case BuiltInType.Int32: return typeof(int);
                case BuiltInType.UInt32: return typeof(uint);
                case BuiltInType.Int64: return typeof(long);
                case BuiltInType.UInt64: return typeof(ulong);
                case BuiltInType.Float: return typeof(float);
                case BuiltInType.Double: return typeof(double);
                case BuiltInType.String: return typeof(string);
                case BuiltInType.DateTime: return typeof(DateTime);
                case BuiltInType.Guid: return typeof(Guid);
                case BuiltInType.ByteString: return typeof(byte[]);
                case BuiltInType.XmlElement: return typeof(XmlElement);
                case BuiltInType.NodeId: return typeof(NodeId);
                case BuiltInType.ExpandedNodeId: return typeof(ExpandedNodeId);
                case BuiltInType.StatusCode: return typeof(StatusCode);
                case BuiltInType.QualifiedName: return typeof(QualifiedName);
                case BuiltInType.LocalizedText: return typeof(LocalizedText);
                case BuiltInType.ExtensionObject: return typeof(ExtensionObject);
                case BuiltInType.DataValue: return typeof(DataValue);
                case BuiltInType.Variant: return typeof(Variant);
                default: return typeof(object);
            }
        }

        public static class Scalars
        {
            public static readonly TypeInfo Boolean = new TypeInfo(BuiltInType.Boolean, ValueRanks.Scalar);
            public static readonly TypeInfo SByte = new TypeInfo(BuiltInType.SByte, ValueRanks.Scalar);
            public static readonly TypeInfo Byte = new TypeInfo(BuiltInType.Byte, ValueRanks.Scalar);
            public static readonly TypeInfo Int16 = new TypeInfo(BuiltInType.Int16, ValueRanks.Scalar);
            public static readonly TypeInfo UInt16 = new TypeInfo(BuiltInType.UInt16, ValueRanks.Scalar);
            public static readonly TypeInfo Int32 = new TypeInfo(BuiltInType.Int32, ValueRanks.Scalar);
            public static readonly TypeInfo UInt32 = new TypeInfo(BuiltInType.UInt32, ValueRanks.Scalar);
            public static readonly TypeInfo Int64 = new TypeInfo(BuiltInType.Int64, ValueRanks.Scalar);
            public static readonly TypeInfo UInt64 = new TypeInfo(BuiltInType.UInt64, ValueRanks.Scalar);
            public static readonly TypeInfo Float = new TypeInfo(BuiltInType.Float, ValueRanks.Scalar);
            public static readonly TypeInfo Double = new TypeInfo(BuiltInType.Double, ValueRanks.Scalar);
            public static readonly TypeInfo String = new TypeInfo(BuiltInType.String, ValueRanks.Scalar);
            public static readonly TypeInfo ByteString = new TypeInfo(BuiltInType.ByteString, ValueRanks.Scalar);
            public static readonly TypeInfo LocalizedText = new TypeInfo(BuiltInType.LocalizedText, ValueRanks.Scalar);
        }

        public static class Arrays
        {
            public static readonly TypeInfo Boolean = new TypeInfo(BuiltInType.Boolean, ValueRanks.OneDimension);
            public static readonly TypeInfo SByte = new TypeInfo(BuiltInType.SByte, ValueRanks.OneDimension);
            public static readonly TypeInfo Byte = new TypeInfo(BuiltInType.Byte, ValueRanks.OneDimension);
            public static readonly TypeInfo Int16 = new TypeInfo(BuiltInType.Int16, ValueRanks.OneDimension);
            public static readonly TypeInfo UInt16 = new TypeInfo(BuiltInType.UInt16, ValueRanks.OneDimension);
            public static readonly TypeInfo Int32 = new TypeInfo(BuiltInType.Int32, ValueRanks.OneDimension);
            public static readonly TypeInfo UInt32 = new TypeInfo(BuiltInType.UInt32, ValueRanks.OneDimension);
            public static readonly TypeInfo Int64 = new TypeInfo(BuiltInType.Int64, ValueRanks.OneDimension);
            public static readonly TypeInfo UInt64 = new TypeInfo(BuiltInType.UInt64, ValueRanks.OneDimension);
            public static readonly TypeInfo Float = new TypeInfo(BuiltInType.Float, ValueRanks.OneDimension);
            public static readonly TypeInfo Double = new TypeInfo(BuiltInType.Double, ValueRanks.OneDimension);
            public static readonly TypeInfo LocalizedText = new TypeInfo(BuiltInType.LocalizedText, ValueRanks.OneDimension);
        }
    }

    /// <summary>A value of one of the built-in types, scalar or one-dimensional array.</summary>
    public struct Variant
    {
        public static readonly Variant Null = new Variant();

        private object m_value;
        private TypeInfo m_typeInfo;

        public Variant(object value) : this(value, null) { }

        public Variant(object value, TypeInfo typeInfo)
        {
            if (value is Variant v) { value = v.Value; typeInfo = typeInfo ?? v.TypeInfo; }
            if (value is IEncodeable e) value = new ExtensionObject(e);
            TypeInfo actual = TypeInfo.Construct(value);
            if (actual.ValueRank == ValueRanks.OneDimension && !(value is Array))
            {
                Type element = TypeInfo.GetSystemType(actual.BuiltInType);
                var list = ((IEnumerable)value).Cast<object>().Select(x => x is IEncodeable xe ? new ExtensionObject(xe) : x).ToArray();
                Array array = Array.CreateInstance(element, list.Length);
                for (int i = 0; i < list.Length; i++) array.SetValue(list[i], i);
                value = array;
            }
            else if (value is IEncodeable[] encodeables)
                value = encodeables.Select(x => x == null ? null : new ExtensionObject(x)).ToArray();
            if (typeInfo != null && typeInfo.BuiltInType != actual.BuiltInType && value != null && typeInfo.BuiltInType != BuiltInType.Null)
                value = TypeUtils.Convert(value, typeInfo);
            m_value = value;
            m_typeInfo = value == null ? null : typeInfo ?? actual;
        }

        public object Value => m_value;
        public TypeInfo TypeInfo => m_typeInfo ?? TypeInfo.Unknown;
        public BuiltInType DataType => TypeInfo.BuiltInType;
        public bool IsNull => m_value == null;
        /// <summary>
        /// Construct never gives a rank above 1, so a rank of 2 or more arises only from a TypeInfo
        /// the caller passes in, whereas OPC UA variants may carry multi-dimensional arrays with
        /// their dimensions; IsArray counts any rank of 0 or more.
        /// </summary>
        public bool IsArray => TypeInfo.ValueRank >= 0;
        public int ValueRank => TypeInfo.ValueRank;

        public object GetValue() => m_value;

        /// <summary>Makes the value an array of Byte (not a ByteString).</summary>
        public void setByteArray(byte[] value) { m_value = value; m_typeInfo = value == null ? null : TypeInfo.Arrays.Byte; }

        /// <summary>The value as T (structures and arrays of structures are taken out of their extension objects), or the default if it is none.</summary>
        public T GetValue<T>(T defaultValue)
        {
            if (m_value is T t) return t;
            Type type = typeof(T);
            if (type.IsArray && m_value is ExtensionObject[] objects)
            {
                Array array = Array.CreateInstance(type.GetElementType(), objects.Length);
                for (int i = 0; i < objects.Length; i++) array.SetValue(objects[i]?.GetObject(type.GetElementType()), i);
                return (T)(object)array;
            }
            if (m_value is ExtensionObject o && o.GetObject(type) is T body) return body;
            return defaultValue;
        }
        public Variant ConvertTo(BuiltInType type) => IsNull ? this : new Variant(TypeUtils.Convert(m_value, new TypeInfo(type, TypeInfo.ValueRank)));

        private T To<T>(BuiltInType type) => IsNull ? default(T) : (T)TypeUtils.Convert(m_value, new TypeInfo(type, ValueRanks.Scalar));
        private T[] ToArray<T>(BuiltInType type) => IsNull ? null : (T[])TypeUtils.Convert(m_value, new TypeInfo(type, ValueRanks.OneDimension));

        public bool ToBoolean() => To<bool>(BuiltInType.Boolean);
        public sbyte ToSByte() => To<sbyte>(BuiltInType.SByte);
        public byte ToByte() => To<byte>(BuiltInType.Byte);
        public short ToInt16() => To<short>(BuiltInType.Int16);
        public ushort ToUInt16() => To<ushort>(BuiltInType.UInt16);
        public int ToInt32() => To<int>(BuiltInType.Int32);
        public uint ToUInt32() => To<uint>(BuiltInType.UInt32);
        public long ToInt64() => To<long>(BuiltInType.Int64);
        public ulong ToUInt64() => To<ulong>(BuiltInType.UInt64);
        public float ToFloat() => To<float>(BuiltInType.Float);
        public double ToDouble() => To<double>(BuiltInType.Double);
        public DateTime ToDateTime() => To<DateTime>(BuiltInType.DateTime);
        public byte[] ToByteString() => m_value as byte[];
        public LocalizedText ToLocalizedText() => m_value as LocalizedText ?? (m_value == null ? null : new LocalizedText(m_value.ToString()));
        public ExtensionObject ToExtensionObject() => m_value as ExtensionObject;
        public NodeId ToNodeId() => m_value as NodeId;
        public bool[] ToBooleanArray() => ToArray<bool>(BuiltInType.Boolean);
        public byte[] ToByteArray() => m_value as byte[] ?? ToArray<byte>(BuiltInType.Byte);
        public ushort[] ToUInt16Array() => ToArray<ushort>(BuiltInType.UInt16);
        public int[] ToInt32Array() => ToArray<int>(BuiltInType.Int32);
        public uint[] ToUInt32Array() => ToArray<uint>(BuiltInType.UInt32);
        public string[] ToStringArray() => ToArray<string>(BuiltInType.String);
        public byte[][] ToByteStringArray() => m_value as byte[][];
        public LocalizedText[] ToLocalizedTextArray() => ToArray<LocalizedText>(BuiltInType.LocalizedText);
        public ExtensionObject[] ToExtensionObjectArray() => m_value as ExtensionObject[];

        public override string ToString() => m_value is Array a ? string.Join(",", a.Cast<object>()) : m_value?.ToString() ?? "";
        public override bool Equals(object obj) => obj is Variant v ? TypeUtils.IsEqual(m_value, v.m_value) : TypeUtils.IsEqual(m_value, obj);
        public override int GetHashCode() => m_value?.GetHashCode() ?? 0;
        /// <summary>Compared with null: true if the variant holds no value; else compared by value.</summary>
        public static bool operator ==(Variant a, object b) => b == null ? a.IsNull : a.Equals(b);
        public static bool operator !=(Variant a, object b) => !(a == b);
        public static implicit operator Variant(bool value) => new Variant(value);
        public static implicit operator Variant(int value) => new Variant(value);
        public static implicit operator Variant(uint value) => new Variant(value);
        public static implicit operator Variant(ushort value) => new Variant(value);
        public static implicit operator Variant(double value) => new Variant(value);
        public static implicit operator Variant(string value) => new Variant(value);
        public static implicit operator Variant(DateTime value) => new Variant(value);
        public static implicit operator Variant(LocalizedText value) => new Variant(value);
    }

    public class DataValue
    {
        public DataValue() { }
        public DataValue(StatusCode statusCode) { StatusCode = statusCode; }
        public DataValue(Variant value) { WrappedValue = value; }
        public DataValue(Variant value, StatusCode statusCode) { WrappedValue = value; StatusCode = statusCode; }
        public DataValue(Variant value, StatusCode statusCode, DateTime sourceTimestamp, DateTime serverTimestamp)
        { WrappedValue = value; StatusCode = statusCode; SourceTimestamp = sourceTimestamp; ServerTimestamp = serverTimestamp; }

        public Variant WrappedValue { get; set; }
        public object Value { get => WrappedValue.Value; set => WrappedValue = new Variant(value); }
        public StatusCode StatusCode { get; set; }
        public DateTime SourceTimestamp { get; set; }
        public DateTime ServerTimestamp { get; set; }
        public override string ToString() => WrappedValue + " " + StatusCode;
    }

    /// <summary>A structure carried as its encoding id and either the decoded object or its binary body.</summary>
    public class ExtensionObject
    {
        public ExtensionObject() { }
        public ExtensionObject(IEncodeable value) { Body = value; TypeId = value?.BinaryEncodingId; }
        /// <summary>
        /// A body here is either a decoded object or binary bytes, whereas OPC UA also lets an
        /// extension object carry its body as XML.
        /// </summary>
        public ExtensionObject(ExpandedNodeId typeId, byte[] body) { TypeId = typeId; Body = body; }

        public ExpandedNodeId TypeId { get; set; }
        public object Body { get; set; }

        /// <summary>The body as T; a binary body is decoded here into a new T.</summary>
        public static T GetObject<T>(ExtensionObject value) where T : class, IEncodeable => (T)value?.GetObject(typeof(T));

        internal object GetObject(Type type)
        {
            if (type.IsInstanceOfType(Body)) return Body;
            if (!(Body is byte[] bytes)) return null;
            var value = (IEncodeable)Activator.CreateInstance(type);
            using (var decoder = new BinaryDecoder(bytes, new MessageContext())) value.Decode(decoder);
            return value;
        }

        public override bool Equals(object obj) => obj is ExtensionObject e && TypeUtils.IsEqual(Body, e.Body);
        public override int GetHashCode() => TypeId?.GetHashCode() ?? 0;
        public override string ToString() => Body?.ToString() ?? "";
    }

    public class ExtensionObjectCollection : List<ExtensionObject> { }
}
