namespace GalvaVan.GALSAREX
{
    #region IcsDrvLicenseInformationModel Class
    #if (!OPCUA_EXCLUDE_IcsDrvLicenseInformationModel)

    /// <summary>
    /// Stores an instance of the IcsDrvLicenseInformationType object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1075,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDrvLicenseInformationModel : UnifiedAutomation.UaServer.BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsDrvLicenseInformationModel() : this(null)
        {
        }

        /// <remarks />
        public IcsDrvLicenseInformationModel(IcsDrvLicenseInformationModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            LicenseInfo = template.LicenseInfo;
            LicenseOptions = template.LicenseOptions;
            RuntimeMode = template.RuntimeMode;
            SerialNumber = template.SerialNumber;
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LicenseInfo { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LicenseOptions { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string RuntimeMode { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SerialNumber { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region IcsDrvWriteQueueModel Class
    #if (!OPCUA_EXCLUDE_IcsDrvWriteQueueModel)

    /// <summary>
    /// Stores an instance of the IcsDrvWriteQueueType object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1055,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDrvWriteQueueModel : UnifiedAutomation.UaServer.BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsDrvWriteQueueModel() : this(null)
        {
        }

        /// <remarks />
        public IcsDrvWriteQueueModel(IcsDrvWriteQueueModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            NumInQueueCurrent = template.NumInQueueCurrent;
            NumInQueueHighest = template.NumInQueueHighest;
            PoolElementsCurrent = template.PoolElementsCurrent;
            PoolElementsLowest = template.PoolElementsLowest;
            TotalWriteRequests = template.TotalWriteRequests;
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int NumInQueueCurrent { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int NumInQueueHighest { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int PoolElementsCurrent { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int PoolElementsLowest { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TotalWriteRequests { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region IcsPerformanceModel Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceModel)

    /// <summary>
    /// Stores an instance of the IcsPerformanceType object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1069,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsPerformanceModel : UnifiedAutomation.UaServer.BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsPerformanceModel() : this(null)
        {
        }

        /// <remarks />
        public IcsPerformanceModel(IcsPerformanceModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            BlockInitIndex = template.BlockInitIndex;
            BytesPerSecond = template.BytesPerSecond;
            DemandedBytes = template.DemandedBytes;
            DemandedFragments = template.DemandedFragments;
            DemandedSymbols = template.DemandedSymbols;
            Overruns = template.Overruns;
            PendigWriteRequestsHighest = template.PendigWriteRequestsHighest;
            PendingWriteRequests = template.PendingWriteRequests;
            PollTimeActual = template.PollTimeActual;
            PollTimeSet = template.PollTimeSet;
            RegisteredExceptions = template.RegisteredExceptions;
            RuntimeLast = template.RuntimeLast;
            RuntimeMax = template.RuntimeMax;
            ScansPerSecond = template.ScansPerSecond;
            TelegramsPerSecond = template.TelegramsPerSecond;
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? BlockInitIndex { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? BytesPerSecond { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? DemandedBytes { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? DemandedFragments { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? DemandedSymbols { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? Overruns { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? PendigWriteRequestsHighest { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? PendingWriteRequests { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? PollTimeActual { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? PollTimeSet { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? RegisteredExceptions { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? RuntimeLast { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? RuntimeMax { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? ScansPerSecond { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint? TelegramsPerSecond { get; set; }
        #endregion
    }

    #endif
    #endregion

}
