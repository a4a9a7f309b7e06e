// Stand-in for the Unified Automation UA SDK (UaBase): node ids, names and texts, the namespace table.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnifiedAutomation.UaBase
{
    public enum IdType { Numeric = 0, String = 1, Guid = 2, Opaque = 3 }

    public class NodeId : IComparable
    {
        public static readonly NodeId Null = new NodeId(0u, 0);

        public NodeId(uint value) : this(value, 0) { }
        public NodeId(uint value, ushort namespaceIndex) { Identifier = value; NamespaceIndex = namespaceIndex; }
        public NodeId(string value, ushort namespaceIndex) { Identifier = value ?? ""; NamespaceIndex = namespaceIndex; }
        public NodeId(Guid value, ushort namespaceIndex) { Identifier = value; NamespaceIndex = namespaceIndex; }
        public NodeId(byte[] value, ushort namespaceIndex) { Identifier = value; NamespaceIndex = namespaceIndex; }
        public NodeId(IdType idType, object identifier, ushort namespaceIndex) { Identifier = identifier; NamespaceIndex = namespaceIndex; }

        public ushort NamespaceIndex { get; }
        public object Identifier { get; }
        public IdType IdType => Identifier is uint ? IdType.Numeric : Identifier is string ? IdType.String : Identifier is Guid ? IdType.Guid : IdType.Opaque;
        /// <summary>
        /// Only a numeric 0 or an empty string in namespace 0 counts as null here. OPC UA also
        /// treats an all-zero Guid and an empty ByteString in namespace 0 as the null NodeId. So
        /// new NodeId(Guid.Empty, 0).IsNull is false in this stub.
        /// </summary>
        public bool IsNull => NamespaceIndex == 0 && (Identifier is uint u && u == 0 || Identifier is string s && s.Length == 0);
        public static bool IsNullOrEmpty(NodeId id) => id == null || id.IsNull;

        public static NodeId Parse(string text)
        {
            ushort ns = 0;
            string rest = text ?? "";
            if (rest.StartsWith("ns=")) { int i = rest.IndexOf(';'); ns = ushort.Parse(rest.Substring(3, i - 3)); rest = rest.Substring(i + 1); }
            if (rest.StartsWith("i=")) return new NodeId(uint.Parse(rest.Substring(2)), ns);
            if (rest.StartsWith("s=")) return new NodeId(rest.Substring(2), ns);
            if (rest.StartsWith("g=")) return new NodeId(Guid.Parse(rest.Substring(2)), ns);
            if (rest.StartsWith("b=")) return new NodeId(Convert.FromBase64String(rest.Substring(2)), ns);
            throw new StatusException(StatusCodes.BadNodeIdInvalid, "Invalid NodeId: " + text);
        }

        internal static string FormatIdentifier(object id)
        {
            switch (id)
            {
                case uint u: return "i=" + u.ToString(CultureInfo.InvariantCulture);
                case string s: return "s=" + s;
                case Guid g: return "g=" + g;
                case byte[] b: return "b=" + Convert.ToBase64String(b);
                default: return "i=0";
            }
        }

        public override string ToString() => (NamespaceIndex != 0 ? "ns=" + NamespaceIndex + ";" : "") + FormatIdentifier(Identifier);
        public override bool Equals(object obj)
        {
            if (obj is ExpandedNodeId e) return e.Equals(this);
            var other = obj as NodeId;
            return !ReferenceEquals(other, null) && other.NamespaceIndex == NamespaceIndex && IdEquals(Identifier, other.Identifier);
        }
        internal static bool IdEquals(object a, object b) => a is byte[] x && b is byte[] y ? Convert.ToBase64String(x) == Convert.ToBase64String(y) : Equals(a, b);
        public override int GetHashCode() => ToString().GetHashCode();
        public int CompareTo(object obj) => string.CompareOrdinal(ToString(), obj?.ToString());
        public static bool operator ==(NodeId a, NodeId b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(NodeId a, NodeId b) => !(a == b);
    }

    /// <summary>
    /// This stub has no server index, which an OPC UA ExpandedNodeId also carries, so equality and
    /// ToString ignore it. Parse reads only the "nsu=" prefix. Text in the standard
    /// "svr=1;nsu=...;i=5" form therefore reaches NodeId.Parse unchanged and throws a
    /// StatusException with BadNodeIdInvalid.
    /// </summary>
    public class ExpandedNodeId
    {
        public static readonly ExpandedNodeId Null = new ExpandedNodeId(0u);

        public ExpandedNodeId(uint value) : this(value, (string)null) { }
        public ExpandedNodeId(uint value, string namespaceUri) { Identifier = value; NamespaceUri = namespaceUri; }
        public ExpandedNodeId(string value, string namespaceUri) { Identifier = value; NamespaceUri = namespaceUri; }
        public ExpandedNodeId(uint value, ushort namespaceIndex) { Identifier = value; NamespaceIndex = namespaceIndex; }
        public ExpandedNodeId(string value, ushort namespaceIndex) { Identifier = value; NamespaceIndex = namespaceIndex; }
        public ExpandedNodeId(NodeId nodeId) { if (nodeId != null) { Identifier = nodeId.Identifier; NamespaceIndex = nodeId.NamespaceIndex; } else Identifier = 0u; }
        internal ExpandedNodeId(object identifier, ushort namespaceIndex, string namespaceUri) { Identifier = identifier; NamespaceIndex = namespaceIndex; NamespaceUri = namespaceUri; }

        public object Identifier { get; }
        public ushort NamespaceIndex { get; }
        public string NamespaceUri { get; }
        public IdType IdType => new NodeId(IdType.Numeric, Identifier, 0).IdType;
        public bool IsNull => NamespaceUri == null && new NodeId(IdType.Numeric, Identifier, NamespaceIndex).IsNull;

        public NodeId ToNodeId() => ToNodeId(null);
        public NodeId ToNodeId(NamespaceTable namespaceUris)
        {
            ushort ns = NamespaceIndex;
            if (NamespaceUri != null)
            {
                int index = NamespaceUri == NamespaceTable.OpcUaUri ? 0 : namespaceUris?.IndexOf(NamespaceUri) ?? -1;
                if (index < 0) return null;
                ns = (ushort)index;
            }
            return new NodeId(IdType.Numeric, Identifier, ns);
        }

        public static ExpandedNodeId Parse(string text)
        {
            if (text != null && text.StartsWith("nsu="))
            {
                int i = text.IndexOf(';');
                return new ExpandedNodeId(NodeId.Parse(text.Substring(i + 1)).Identifier, 0, text.Substring(4, i - 4));
            }
            return new ExpandedNodeId(NodeId.Parse(text));
        }

        /// <summary>Parses "ns=1;i=5" whose index refers to the source table into an id with the index of the target table.</summary>
        public static ExpandedNodeId Parse(string text, NamespaceTable sourceNamespaceUris, NamespaceTable targetNamespaceUris)
        {
            ExpandedNodeId id = Parse(text);
            if (id.NamespaceUri != null || id.NamespaceIndex == 0) return id;
            string uri = sourceNamespaceUris?.GetString(id.NamespaceIndex) ?? throw new StatusException(StatusCodes.BadNodeIdInvalid, "Unknown namespace index in " + text);
            int index = targetNamespaceUris?.IndexOf(uri) ?? -1;
            return index < 0 ? new ExpandedNodeId(id.Identifier, 0, uri) : new ExpandedNodeId(id.Identifier, (ushort)index, null);
        }

        public override string ToString() => NamespaceUri != null ? "nsu=" + NamespaceUri + ";" + NodeId.FormatIdentifier(Identifier) : new NodeId(IdType.Numeric, Identifier, NamespaceIndex).ToString();
        public override bool Equals(object obj)
        {
            if (obj is NodeId n) return NamespaceUri == null && NamespaceIndex == n.NamespaceIndex && NodeId.IdEquals(Identifier, n.Identifier);
            var e = obj as ExpandedNodeId;
            return !ReferenceEquals(e, null) && e.NamespaceIndex == NamespaceIndex && e.NamespaceUri == NamespaceUri && NodeId.IdEquals(Identifier, e.Identifier);
        }
        public override int GetHashCode() => ToString().GetHashCode();
        public static bool operator ==(ExpandedNodeId a, ExpandedNodeId b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(ExpandedNodeId a, ExpandedNodeId b) => !(a == b);
        public static implicit operator ExpandedNodeId(NodeId value) => value == null ? null : new ExpandedNodeId(value);
        public static explicit operator NodeId(ExpandedNodeId value) => value?.ToNodeId();
    }

    public class QualifiedName
    {
        public static readonly QualifiedName Null = new QualifiedName("");
        public QualifiedName(string name) : this(name, 0) { }
        public QualifiedName(string name, ushort namespaceIndex) { Name = name; NamespaceIndex = namespaceIndex; }
        public string Name { get; }
        public ushort NamespaceIndex { get; }
        public static bool IsNull(QualifiedName name) => name == null || string.IsNullOrEmpty(name.Name);
        public override string ToString() => NamespaceIndex != 0 ? NamespaceIndex + ":" + Name : Name;
        public override bool Equals(object obj) => obj is QualifiedName q && q.Name == Name && q.NamespaceIndex == NamespaceIndex;
        public override int GetHashCode() => ToString().GetHashCode();
        public static bool operator ==(QualifiedName a, QualifiedName b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(QualifiedName a, QualifiedName b) => !(a == b);
        public static explicit operator QualifiedName(string value) => new QualifiedName(value);
    }

    public class LocalizedText
    {
        public LocalizedText(string text) : this(null, text) { }
        public LocalizedText(string locale, string text) { Locale = locale; Text = text; }
        public string Locale { get; }
        public string Text { get; }
        public override string ToString() => Text;
        public override bool Equals(object obj) => obj is LocalizedText t && t.Text == Text && t.Locale == Locale;
        public override int GetHashCode() => (Text ?? "").GetHashCode();
        public static bool operator ==(LocalizedText a, LocalizedText b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        public static bool operator !=(LocalizedText a, LocalizedText b) => !(a == b);
        public static implicit operator LocalizedText(string value) => value == null ? null : new LocalizedText(value);
    }

    public class LocalizedTextCollection : List<LocalizedText>
    {
        public LocalizedTextCollection() { }
        public LocalizedTextCollection(IEnumerable<LocalizedText> items) : base(items) { }
    }

    public class StringCollection : List<string>
    {
        public StringCollection() { }
        public StringCollection(IEnumerable<string> items) : base(items) { }
    }

    /// <summary>The namespace URIs of a server; index 0 is always the OPC UA namespace.</summary>
    public class NamespaceTable : List<string>
    {
        internal const string OpcUaUri = "http://opcfoundation.org/UA/";
        public NamespaceTable() { Add(OpcUaUri); }
        public NamespaceTable(IEnumerable<string> uris) : base(uris) { }
        public ushort GetIndexOrAppend(string uri) { int i = IndexOf(uri); if (i < 0) { Add(uri); i = Count - 1; } return (ushort)i; }
        public string GetString(uint index) => index < Count ? this[(int)index] : null;
    }
}
