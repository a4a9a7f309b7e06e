namespace GalvaVan.GALSAREX
{
    #region IcsDeviceRedundancyInfoModel Class
    #if (!OPCUA_EXCLUDE_IcsDeviceRedundancyInfoModel)

    /// <summary>
    /// Stores an instance of the IcsDeviceRedundancyInfoType object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1054,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceRedundancyInfoModel : UnifiedAutomation.UaServer.BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsDeviceRedundancyInfoModel() : this(null)
        {
        }

        /// <remarks />
        public IcsDeviceRedundancyInfoModel(IcsDeviceRedundancyInfoModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            DeviceInUse = template.DeviceInUse;
            SwitchedDueToCommError = template.SwitchedDueToCommError;
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DeviceInUse { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool SwitchedDueToCommError { get; set; }
        #endregion
    }

    #endif
    #endregion
}
