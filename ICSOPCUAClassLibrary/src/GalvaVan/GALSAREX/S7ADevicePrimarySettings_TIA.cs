namespace GalvaVan.GALSAREX
{
    #region S7ADevicePrimarySettings_TIA Class
    #if (!OPCUA_EXCLUDE_S7ADevicePrimarySettings_TIA)

    /// <summary>
    /// Stores an instance of the S7ADevicePrimarySettings_TIA type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1082,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADevicePrimarySettings_TIA : GalvaVan.GALSAREX.IcsDevicePrimarySettings
    {
        #region Constructors
        /// <remarks />
        public S7ADevicePrimarySettings_TIA() : this(null)
        {
        }

        /// <remarks />
        public S7ADevicePrimarySettings_TIA(S7ADevicePrimarySettings_TIA template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            DestinationIpAddress = template.DestinationIpAddress;
            SourceIpAddress = template.SourceIpAddress;
            SymbolFilterExpression = template.SymbolFilterExpression;
            TcpPortNumber = template.TcpPortNumber;
            TiaPlcName = template.TiaPlcName;
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DestinationIpAddress { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SourceIpAddress { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SymbolFilterExpression { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TcpPortNumber { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string TiaPlcName { get; set; }
        #endregion
    }

    #endif
    #endregion
}
