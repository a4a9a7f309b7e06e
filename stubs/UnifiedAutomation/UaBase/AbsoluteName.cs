// Stand-in for the Unified Automation UA SDK (UaBase): a browse name given with its namespace URI, written as "ns:Name" paths.
using System.Linq;

namespace UnifiedAutomation.UaBase
{
    public class AbsoluteName
    {
        public AbsoluteName(string name, string namespaceUri) { Name = name; NamespaceUri = namespaceUri; }
        public string Name { get; }
        public string NamespaceUri { get; }

        public QualifiedName ToQualifiedName(NamespaceTable namespaceUris) => new QualifiedName(Name, (ushort)System.Math.Max(0, namespaceUris?.IndexOf(NamespaceUri) ?? 0));
        public static string ToString(AbsoluteName name, NamespaceTable namespaceUris) => name.ToQualifiedName(namespaceUris).ToString();

        /// <summary>A browse path "1:A/2:B" whose indexes refer to the source table, with the indexes of the target table.</summary>
        public static QualifiedName[] ToQualifiedNames(string browsePath, NamespaceTable sourceNamespaceUris, NamespaceTable targetNamespaceUris) =>
            (browsePath ?? "").Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries).Select(part =>
            {
                int colon = part.IndexOf(':');
                if (colon < 0 || !ushort.TryParse(part.Substring(0, colon), out ushort ns)) return new QualifiedName(part);
                string uri = sourceNamespaceUris?.GetString(ns);
                int index = uri == null ? ns : targetNamespaceUris?.IndexOf(uri) ?? ns;
                if (index < 0) throw new StatusException(StatusCodes.BadNodeIdUnknown, "Unknown namespace " + uri);
                return new QualifiedName(part.Substring(colon + 1), (ushort)index);
            }).ToArray();

        public static string ToString(QualifiedName[] browsePath) => string.Join("/", browsePath.Select(q => q.ToString()));
        public override string ToString() => NamespaceUri + ":" + Name;
    }
}
