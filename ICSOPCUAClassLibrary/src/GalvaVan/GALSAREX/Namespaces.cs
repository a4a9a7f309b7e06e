using System.Runtime.Serialization.Formatters.Binary;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;

namespace GalvaVan.GALSAREX
{
    #region Namespaces Class

    /// <remarks />
    public static partial class Namespaces
    {
        /// <remarks />
        public const string OpcUa = "http://opcfoundation.org/UA/";

        /// <remarks />
        public const string OpcUaXsd = "http://opcfoundation.org/UA/2008/02/Types.xsd";

        /// <remarks />
        public const string GALSAREX = "http://GalvaVan.de/S7A/";

        /// <remarks />
        public const string GALSAREXXsd = "http://GalvaVan.de/S7A/Types.xsd";
    }

    #endregion
}
