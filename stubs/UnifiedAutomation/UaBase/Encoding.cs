// Stand-in for the Unified Automation UA SDK (UaBase): encodeable structures, the binary encoder/decoder, the encodeable factory and TypeUtils.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace UnifiedAutomation.UaBase
{
    public interface IEncodeable
    {
        ExpandedNodeId TypeId { get; }
        ExpandedNodeId BinaryEncodingId { get; }
        ExpandedNodeId XmlEncodingId { get; }
        void Encode(IEncoder encoder);
        void Decode(IDecoder decoder);
        bool IsEqual(IEncodeable encodeable);
    }

    public interface IEncoder
    {
        void PushNamespace(string namespaceUri);
        void PopNamespace();
        void WriteBoolean(string fieldName, bool value);
        void WriteSByte(string fieldName, sbyte value);
        void WriteByte(string fieldName, byte value);
        void WriteInt16(string fieldName, short value);
        void WriteUInt16(string fieldName, ushort value);
        void WriteInt32(string fieldName, int value);
        void WriteUInt32(string fieldName, uint value);
        void WriteInt64(string fieldName, long value);
        void WriteUInt64(string fieldName, ulong value);
        void WriteFloat(string fieldName, float value);
        void WriteDouble(string fieldName, double value);
        void WriteString(string fieldName, string value);
        void WriteDateTime(string fieldName, DateTime value);
        void WriteByteString(string fieldName, byte[] value);
        void WriteNodeId(string fieldName, NodeId value);
        void WriteExpandedNodeId(string fieldName, ExpandedNodeId value);
        void WriteQualifiedName(string fieldName, QualifiedName value);
        void WriteLocalizedText(string fieldName, LocalizedText value);
        void WriteExtensionObject(string fieldName, ExtensionObject value);
        void WriteVariant(string fieldName, Variant value);
        void WriteEncodeable(string fieldName, IEncodeable value, Type systemType);
        void WriteEnumerated(string fieldName, Enum value);
    }

    public interface IDecoder
    {
        void PushNamespace(string namespaceUri);
        void PopNamespace();
        bool ReadBoolean(string fieldName);
        sbyte ReadSByte(string fieldName);
        byte ReadByte(string fieldName);
        short ReadInt16(string fieldName);
        ushort ReadUInt16(string fieldName);
        int ReadInt32(string fieldName);
        uint ReadUInt32(string fieldName);
        long ReadInt64(string fieldName);
        ulong ReadUInt64(string fieldName);
        float ReadFloat(string fieldName);
        double ReadDouble(string fieldName);
        string ReadString(string fieldName);
        DateTime ReadDateTime(string fieldName);
        byte[] ReadByteString(string fieldName);
        NodeId ReadNodeId(string fieldName);
        ExpandedNodeId ReadExpandedNodeId(string fieldName);
        QualifiedName ReadQualifiedName(string fieldName);
        LocalizedText ReadLocalizedText(string fieldName);
        ExtensionObject ReadExtensionObject(string fieldName);
        Variant ReadVariant(string fieldName);
        IEncodeable ReadEncodeable(string fieldName, Type systemType);
        Enum ReadEnumerated(string fieldName, Type enumType);
    }

    /// <summary>Maps encoding and type ids to the .NET types of structures.</summary>
    public class EncodeableFactory
    {
        private readonly Dictionary<ExpandedNodeId, Type> m_types = new Dictionary<ExpandedNodeId, Type>();

        public void AddEncodeableType(Type systemType)
        {
            var instance = (IEncodeable)Activator.CreateInstance(systemType);
            lock (m_types)
                foreach (var id in new[] { instance.TypeId, instance.BinaryEncodingId, instance.XmlEncodingId })
                    if (id != null) m_types[id] = systemType;
        }

        public Type GetSystemType(ExpandedNodeId typeId)
        {
            lock (m_types) return typeId != null && m_types.TryGetValue(typeId, out Type t) ? t : null;
        }
    }

    public class MessageContext
    {
        public MessageContext() { Factory = new EncodeableFactory(); NamespaceUris = new NamespaceTable(); }
        public EncodeableFactory Factory { get; set; }
        public NamespaceTable NamespaceUris { get; set; }
    }

    /// <summary>A compact binary encoding (little endian, length-prefixed) used for structures and the loopback transport.</summary>
    public class BinaryEncoder : IEncoder, IDisposable
    {
        private readonly MemoryStream m_stream = new MemoryStream();
        private readonly BinaryWriter m_writer;

        public BinaryEncoder(MessageContext context) { Context = context; m_writer = new BinaryWriter(m_stream, Encoding.UTF8); }
        public MessageContext Context { get; }

        public byte[] CloseAndReturnBuffer() { m_writer.Flush(); return m_stream.ToArray(); }
        public void Dispose() => m_writer.Dispose();

        public void PushNamespace(string namespaceUri) { }
        public void PopNamespace() { }
        public void WriteBoolean(string fieldName, bool value) => m_writer.Write(value);
        public void WriteSByte(string fieldName, sbyte value) => m_writer.Write(value);
        public void WriteByte(string fieldName, byte value) => m_writer.Write(value);
        public void WriteInt16(string fieldName, short value) => m_writer.Write(value);
        public void WriteUInt16(string fieldName, ushort value) => m_writer.Write(value);
        public void WriteInt32(string fieldName, int value) => m_writer.Write(value);
        public void WriteUInt32(string fieldName, uint value) => m_writer.Write(value);
        public void WriteInt64(string fieldName, long value) => m_writer.Write(value);
        public void WriteUInt64(string fieldName, ulong value) => m_writer.Write(value);
        public void WriteFloat(string fieldName, float value) => m_writer.Write(value);
        public void WriteDouble(string fieldName, double value) => m_writer.Write(value);
        /// <summary>
        /// DateTime goes out as DateTime.ToBinary, which is ticks from year 1 plus kind bits. OPC
        /// UA Binary, which the SDK encoder follows, writes 100-nanosecond ticks since 1601 UTC, so
        /// these bytes differ from the SDK's.
        /// </summary>
        public void WriteDateTime(string fieldName, DateTime value) => m_writer.Write(value.ToBinary());
        public void WriteString(string fieldName, string value) => WriteByteString(null, value == null ? null : Encoding.UTF8.GetBytes(value));

        public void WriteByteString(string fieldName, byte[] value)
        {
            m_writer.Write(value == null ? -1 : value.Length);
            if (value != null) m_writer.Write(value);
        }

        private void WriteIdentifier(object id)
        {
            switch (id)
            {
                case uint u: m_writer.Write((byte)IdType.Numeric); m_writer.Write(u); break;
                case string s: m_writer.Write((byte)IdType.String); WriteString(null, s); break;
                case Guid g: m_writer.Write((byte)IdType.Guid); m_writer.Write(g.ToByteArray()); break;
                default: m_writer.Write((byte)IdType.Opaque); WriteByteString(null, id as byte[]); break;
            }
        }

        /// <summary>
        /// The namespace index is written first as a plain UInt16, followed by an id-type byte. OPC
        /// UA Binary instead starts with an encoding byte that also selects the compact two- and
        /// four-byte forms, so node ids from this encoder and the SDK's are not interchangeable.
        /// </summary>
        public void WriteNodeId(string fieldName, NodeId value)
        {
            value = value ?? NodeId.Null;
            m_writer.Write(value.NamespaceIndex);
            WriteIdentifier(value.Identifier);
        }

        /// <summary>
        /// The namespace URI is always written, even when null. OPC UA Binary sets flags in its
        /// encoding byte and writes the URI and server index only when they are present.
        /// </summary>
        public void WriteExpandedNodeId(string fieldName, ExpandedNodeId value)
        {
            value = value ?? ExpandedNodeId.Null;
            m_writer.Write(value.NamespaceIndex);
            WriteString(null, value.NamespaceUri);
            WriteIdentifier(value.Identifier);
        }

        public void WriteQualifiedName(string fieldName, QualifiedName value)
        {
            m_writer.Write(value?.NamespaceIndex ?? 0);
            WriteString(null, value?.Name);
        }

        /// <summary>
        /// Locale and text are always both written, with no leading mask byte as OPC UA Binary has.
        /// A null LocalizedText and one with both parts null give the same bytes, and
        /// ReadLocalizedText returns null for both.
        /// </summary>
        public void WriteLocalizedText(string fieldName, LocalizedText value)
        {
            WriteString(null, value?.Locale);
            WriteString(null, value?.Text);
        }

        /// <summary>
        /// The type id is written as a full ExpandedNodeId, followed by the body as a plain byte
        /// string with no encoding byte between them. OPC UA Binary instead writes a NodeId and
        /// then an encoding byte for none, binary or XML.
        /// </summary>
        public void WriteExtensionObject(string fieldName, ExtensionObject value)
        {
            WriteExpandedNodeId(null, value?.TypeId);
            byte[] body = value?.Body as byte[];
            if (value?.Body is IEncodeable encodeable)
            {
                var nested = new BinaryEncoder(Context);
                encodeable.Encode(nested);
                body = nested.CloseAndReturnBuffer();
            }
            WriteByteString(null, body);
        }

        public void WriteEncodeable(string fieldName, IEncodeable value, Type systemType)
        {
            if (value == null) value = (IEncodeable)Activator.CreateInstance(systemType);
            value.Encode(this);
        }

        public void WriteEnumerated(string fieldName, Enum value) => m_writer.Write(Convert.ToInt32(value));

        public void WriteVariant(string fieldName, Variant value)
        {
            TypeInfo type = value.TypeInfo;
            m_writer.Write((byte)((byte)type.BuiltInType | (value.IsArray ? 0x80 : 0)));
            if (value.IsNull) return;
            if (value.IsArray)
            {
                var array = (Array)value.Value;
                m_writer.Write(array.Length);
                foreach (object element in array) WriteScalar(type.BuiltInType, element);
            }
            else WriteScalar(type.BuiltInType, value.Value);
        }

        /// <summary>
        /// All four fields are always written. OPC UA Binary writes a mask byte and only the fields
        /// that are set, and it also has picosecond fields that are missing here.
        /// </summary>
        public void WriteDataValue(string fieldName, DataValue value)
        {
            WriteVariant(null, value?.WrappedValue ?? Variant.Null);
            m_writer.Write(value?.StatusCode.Code ?? 0);
            WriteDateTime(null, value?.SourceTimestamp ?? DateTime.MinValue);
            WriteDateTime(null, value?.ServerTimestamp ?? DateTime.MinValue);
        }

        private void WriteScalar(BuiltInType type, object value)
        {
            switch (type)
            {
                case BuiltInType.Boolean: WriteBoolean(null, (bool)value); break;
                case BuiltInType.SByte: WriteSByte(null, (sbyte)value); break;
                case BuiltInType.Byte: WriteByte(null, (byte)value); break;
                case BuiltInType.Int16: WriteInt16(null, (short)value); break;
                case BuiltInType.UInt16: WriteUInt16(null, (ushort)value); break;
                case BuiltInType.Int32: WriteInt32(null, Convert.ToInt32(value)); break;
                case BuiltInType.UInt32: WriteUInt32(null, (uint)value); break;
                case BuiltInType.Int64: WriteInt64(null, (long)value); break;
                case BuiltInType.UInt64: WriteUInt64(null, (ulong)value); break;
                case BuiltInType.Float: WriteFloat(null, (float)value); break;
                case BuiltInType.Double: WriteDouble(null, (double)value); break;
                case BuiltInType.String: WriteString(null, (string)value); break;
                case BuiltInType.DateTime: WriteDateTime(null, (DateTime)value); break;
                case BuiltInType.Guid: m_writer.Write(((Guid)value).ToByteArray()); break;
                case BuiltInType.ByteString: WriteByteString(null, (byte[])value); break;
                case BuiltInType.XmlElement: WriteString(null, ((XmlElement)value)?.OuterXml); break;
                case BuiltInType.NodeId: WriteNodeId(null, (NodeId)value); break;
                case BuiltInType.ExpandedNodeId: WriteExpandedNodeId(null, (ExpandedNodeId)value); break;
                case BuiltInType.StatusCode: WriteUInt32(null, ((StatusCode)value).Code); break;
                case BuiltInType.QualifiedName: WriteQualifiedName(null, (QualifiedName)value); break;
                case BuiltInType.LocalizedText: WriteLocalizedText(null, (LocalizedText)value); break;
                case BuiltInType.ExtensionObject: WriteExtensionObject(null, (ExtensionObject)value); break;
                case BuiltInType.DataValue: WriteDataValue(null, (DataValue)value); break;
                case BuiltInType.Variant: WriteVariant(null, (Variant)value); break;
                default: throw new StatusException(StatusCodes.BadEncodingError, "Cannot encode " + type);
            }
        }
    }

    public class BinaryDecoder : IDecoder, IDisposable
    {
        private readonly BinaryReader m_reader;

        public BinaryDecoder(byte[] buffer, MessageContext context) { Context = context ?? new MessageContext(); m_reader = new BinaryReader(new MemoryStream(buffer), Encoding.UTF8); }
        public MessageContext Context { get; }
        public void Dispose() => m_reader.Dispose();

        public void PushNamespace(string namespaceUri) { }
        public void PopNamespace() { }
        public bool ReadBoolean(string fieldName) => m_reader.ReadBoolean();
        public sbyte ReadSByte(string fieldName) => m_reader.ReadSByte();
        public byte ReadByte(string fieldName) => m_reader.ReadByte();
        public short ReadInt16(string fieldName) => m_reader.ReadInt16();
        public ushort ReadUInt16(string fieldName) => m_reader.ReadUInt16();
        public int ReadInt32(string fieldName) => m_reader.ReadInt32();
        public uint ReadUInt32(string fieldName) => m_reader.ReadUInt32();
        public long ReadInt64(string fieldName) => m_reader.ReadInt64();
        public ulong ReadUInt64(string fieldName) => m_reader.ReadUInt64();
        public float ReadFloat(string fieldName) => m_reader.ReadSingle();
        public double ReadDouble(string fieldName) => m_reader.ReadDouble();
        public DateTime ReadDateTime(string fieldName) => DateTime.FromBinary(m_reader.ReadInt64());

        public string ReadString(string fieldName)
        {
            byte[] bytes = ReadByteString(null);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public byte[] ReadByteString(string fieldName)
        {
            int length = m_reader.ReadInt32();
            if (length > m_reader.BaseStream.Length - m_reader.BaseStream.Position) throw new StatusException(StatusCodes.BadDecodingError, "Length out of range");
            return length < 0 ? null : m_reader.ReadBytes(length);
        }

        private object ReadIdentifier()
        {
            switch ((IdType)m_reader.ReadByte())
            {
                case IdType.Numeric: return m_reader.ReadUInt32();
                case IdType.String: return ReadString(null);
                case IdType.Guid: return new Guid(m_reader.ReadBytes(16));
                default: return ReadByteString(null);
            }
        }

        public NodeId ReadNodeId(string fieldName)
        {
            ushort ns = m_reader.ReadUInt16();
            return new NodeId(IdType.Numeric, ReadIdentifier(), ns);
        }

        public ExpandedNodeId ReadExpandedNodeId(string fieldName)
        {
            ushort ns = m_reader.ReadUInt16();
            string uri = ReadString(null);
            return new ExpandedNodeId(ReadIdentifier(), ns, uri);
        }

        public QualifiedName ReadQualifiedName(string fieldName)
        {
            ushort ns = m_reader.ReadUInt16();
            return new QualifiedName(ReadString(null), ns);
        }

        public LocalizedText ReadLocalizedText(string fieldName)
        {
            string locale = ReadString(null);
            string text = ReadString(null);
            return locale == null && text == null ? null : new LocalizedText(locale, text);
        }

        public ExtensionObject ReadExtensionObject(string fieldName)
        {
            ExpandedNodeId typeId = ReadExpandedNodeId(null);
            byte[] body = ReadByteString(null);
            Type type = Context.Factory.GetSystemType(typeId);
            if (type == null || body == null) return new ExtensionObject(typeId, body);
            var value = (IEncodeable)Activator.CreateInstance(type);
            value.Decode(new BinaryDecoder(body, Context));
            return new ExtensionObject(value) { TypeId = typeId };
        }

        public IEncodeable ReadEncodeable(string fieldName, Type systemType)
        {
            var value = (IEncodeable)Activator.CreateInstance(systemType);
            value.Decode(this);
            return value;
        }

        public Enum ReadEnumerated(string fieldName, Type enumType) => (Enum)Enum.ToObject(enumType, m_reader.ReadInt32());

        public Variant ReadVariant(string fieldName)
        {
            byte mask = m_reader.ReadByte();
            // The low seven bits are read as the type and bit 7 as the array flag. The OPC UA
            // Binary dimensions flag in bit 6 has no meaning here, so matrices are not read the
            // way the SDK reads them.
            var type = (BuiltInType)(mask & 0x7F);
            if (type == BuiltInType.Null) return Variant.Null;
            if ((mask & 0x80) == 0) return new Variant(ReadScalar(type), new TypeInfo(type, ValueRanks.Scalar));
            int length = m_reader.ReadInt32();
            Array array = Array.CreateInstance(TypeInfo.GetSystemType(type), length);
            for (int i = 0; i < length; i++) array.SetValue(ReadScalar(type), i);
            return new Variant(array, new TypeInfo(type, ValueRanks.OneDimension));
        }

        public DataValue ReadDataValue(string fieldName)
        {
            var value = new DataValue(ReadVariant(null), ReadUInt32(null));
            value.SourceTimestamp = ReadDateTime(null);
            value.ServerTimestamp = ReadDateTime(null);
            return value;
        }

        private object ReadScalar(BuiltInType type)
        {
            switch (type)
            {
                case BuiltInType.Boolean: return ReadBoolean(null);
                case BuiltInType.SByte: return ReadSByte(null);
                case BuiltInType.Byte: return ReadByte(null);
                case BuiltInType.Int16: return ReadInt16(null);
                case BuiltInType.UInt16: return ReadUInt16(null);
                case BuiltInType.Int32: return ReadInt32(null);
                case BuiltInType.UInt32: return ReadUInt32(null);
                case BuiltInType.Int64: return ReadInt64(null);
                case BuiltInType.UInt64: return ReadUInt64(null);
                case BuiltInType.Float: return ReadFloat(null);
                case BuiltInType.Double: return ReadDouble(null);
                case BuiltInType.String: return ReadString(null);
                case BuiltInType.DateTime: return ReadDateTime(null);
                case BuiltInType.Guid: return new Guid(m_reader.ReadBytes(16));
                case BuiltInType.ByteString: return ReadByteString(null);
                case BuiltInType.XmlElement:
                    string xml = ReadString(null);
                    if (xml == null) return null;
                    var document = new XmlDocument(); document.LoadXml(xml); return document.DocumentElement;
                case BuiltInType.NodeId: return ReadNodeId(null);
                case BuiltInType.ExpandedNodeId: return ReadExpandedNodeId(null);
                case BuiltInType.StatusCode: return new StatusCode(ReadUInt32(null));
                case BuiltInType.QualifiedName: return ReadQualifiedName(null);
                case BuiltInType.LocalizedText: return ReadLocalizedText(null);
                case BuiltInType.ExtensionObject: return ReadExtensionObject(null);
                case BuiltInType.DataValue: return ReadDataValue(null);
                case BuiltInType.Variant: return ReadVariant(null);
                default: throw new StatusException(StatusCodes.BadDecodingError, "Cannot decode " + type);
            }
        }
    }

    public static class TypeUtils
    {
        public static readonly Encoding UTF8 = new UTF8Encoding(false);

        /// <summary>A deep copy of a value: arrays, lists and cloneable objects are copied, immutable values returned as they are.</summary>
        public static object Clone(object value)
        {
            switch (value)
            {
                case null: return null;
                case string _: return value;
                case Variant v: return new Variant(Clone(v.Value), v.TypeInfo);
                case ValueType _: return value;
                case Array array:
                    var copy = (Array)array.Clone();
                    for (int i = 0; i < copy.Length; i++) copy.SetValue(Clone(copy.GetValue(i)), i);
                    return copy;
                case ICloneable cloneable: return cloneable.Clone();
                default: return value;
            }
        }

        public static bool IsEqual(object value1, object value2)
        {
            if (ReferenceEquals(value1, value2)) return true;
            if (value1 == null || value2 == null) return false;
            if (value1 is IEncodeable e1) return value2 is IEncodeable e2 && e1.IsEqual(e2);
            if (value1 is IEnumerable l1 && !(value1 is string) && value2 is IEnumerable l2 && !(value2 is string))
            {
                object[] a = l1.Cast<object>().ToArray(), b = l2.Cast<object>().ToArray();
                return a.Length == b.Length && a.Zip(b, IsEqual).All(x => x);
            }
            return value1.Equals(value2);
        }

        /// <summary>The type info of a value if it is an instance of the given type, else null.</summary>
        public static TypeInfo IsInstanceOfDataType(object value, TypeInfo expectedType)
        {
            if (value is Variant v) value = v.Value;
            TypeInfo actual = TypeInfo.Construct(value);
            if (expectedType == null || expectedType.BuiltInType == BuiltInType.Null || expectedType.BuiltInType == BuiltInType.Variant) return actual;
            if (actual.BuiltInType != expectedType.BuiltInType) return null;
            if (expectedType.ValueRank == ValueRanks.Scalar && actual.ValueRank != ValueRanks.Scalar) return null;
            if (expectedType.ValueRank >= 0 && actual.ValueRank < 0) return null;
            return actual;
        }

        public static NodeId GetDataTypeId(TypeInfo typeInfo) => new NodeId((uint)(typeInfo?.BuiltInType ?? BuiltInType.Null), 0);

        /// <summary>Converts a scalar or array value to the given built-in type.</summary>
        public static object Convert(object value, TypeInfo target)
        {
            if (value == null) return null;
            Type elementType = TypeInfo.GetSystemType(target.BuiltInType);
            if (target.ValueRank >= 0 && value is Array array && !(value is byte[] && target.BuiltInType == BuiltInType.ByteString))
            {
                if (array.GetType().GetElementType() == elementType) return array;
                Array result = Array.CreateInstance(elementType, array.Length);
                for (int i = 0; i < array.Length; i++) result.SetValue(ConvertScalar(array.GetValue(i), target.BuiltInType, elementType), i);
                return result;
            }
            return ConvertScalar(value, target.BuiltInType, elementType);
        }

        private static object ConvertScalar(object value, BuiltInType type, Type systemType)
        {
            if (value == null || systemType.IsInstanceOfType(value)) return value;
            switch (type)
            {
                case BuiltInType.String: return value is LocalizedText t ? t.Text : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                case BuiltInType.LocalizedText: return new LocalizedText(value.ToString());
                case BuiltInType.StatusCode: return new StatusCode(System.Convert.ToUInt32(value));
                case BuiltInType.Variant: return new Variant(value);
            }
            if (value is StatusCode s) value = s.Code;
            if (value is Enum) value = System.Convert.ToInt32(value);
            if (value is LocalizedText l) value = l.Text;
            try
            {
                return System.Convert.ChangeType(value, systemType, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                throw new StatusException(e is OverflowException ? StatusCodes.BadOutOfRange : StatusCodes.BadTypeMismatch, "Cannot convert " + value + " to " + type);
            }
        }
    }
}
