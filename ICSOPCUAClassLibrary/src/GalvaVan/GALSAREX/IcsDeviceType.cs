namespace GalvaVan.GALSAREX
{
    #region IcsDeviceModel Class
    #if (!OPCUA_EXCLUDE_IcsDeviceModel)

    /// <summary>
    /// Stores an instance of the IcsDeviceType object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1018,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceModel : UnifiedAutomation.UaServer.BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsDeviceModel() : this(null)
        {
        }

        /// <remarks />
        public IcsDeviceModel(IcsDeviceModel template) : base(template)
        {
            if (template == null)
            {
                CommunicationTotals = new GalvaVan.GALSAREX.IcsCommunicationTotalsModel();
                ConfigurationTotals = new GalvaVan.GALSAREX.IcsConfigurationTotalsModel();
                ConnectionErrorInfo = new GalvaVan.GALSAREX.IcsDeviceConnectionErrorInfoModel();
                DataBlocks = new UnifiedAutomation.UaServer.FolderModel();
                Performance = new GalvaVan.GALSAREX.IcsPerformanceModel();
                Symbols = new UnifiedAutomation.UaServer.FolderModel();
                return;
            }

            CommunicationTotals = new GalvaVan.GALSAREX.IcsCommunicationTotalsModel(template.CommunicationTotals);
            ConfigurationTotals = new GalvaVan.GALSAREX.IcsConfigurationTotalsModel(template.ConfigurationTotals);
            ConnectionErrorInfo = new GalvaVan.GALSAREX.IcsDeviceConnectionErrorInfoModel(template.ConnectionErrorInfo);
            ConnOk = template.ConnOk;
            DataBlocks = new UnifiedAutomation.UaServer.FolderModel(template.DataBlocks);
            Description = template.Description;
            Enabled = template.Enabled;
            Performance = new GalvaVan.GALSAREX.IcsPerformanceModel(template.Performance);

            if (template.Redundancy != null)
            {
                Redundancy = new GalvaVan.GALSAREX.IcsDeviceRedundancyInfoModel(template.Redundancy);
            }

            Symbols = new UnifiedAutomation.UaServer.FolderModel(template.Symbols);
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.IcsCommunicationTotalsModel CommunicationTotals { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.IcsConfigurationTotalsModel ConfigurationTotals { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.IcsDeviceConnectionErrorInfoModel ConnectionErrorInfo { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool ConnOk { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public UnifiedAutomation.UaServer.FolderModel DataBlocks { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Description { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool Enabled { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.IcsPerformanceModel Performance { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.IcsDeviceRedundancyInfoModel Redundancy { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public UnifiedAutomation.UaServer.FolderModel Symbols { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region HFBDeviceType_FDL Class
    #if (!OPCUA_EXCLUDE_HFBDeviceType_FDL)

    /// <summary>
    /// Stores an instance of the HFBDeviceType_FDL object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1047,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDeviceType_FDL : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public HFBDeviceType_FDL() : this(null)
        {
        }

        /// <remarks />
        public HFBDeviceType_FDL(HFBDeviceType_FDL template) : base(template)
        {
            if (template == null)
            {
                PrimarySettings = new GalvaVan.GALSAREX.HFBDevicePrimarySettings_FDL();
                return;
            }

            PrimarySettings = new GalvaVan.GALSAREX.HFBDevicePrimarySettings_FDL(template.PrimarySettings);
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.HFBDevicePrimarySettings_FDL PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region HFBDeviceType_Fieldbus Class
    #if (!OPCUA_EXCLUDE_HFBDeviceType_Fieldbus)

    /// <summary>
    /// Stores an instance of the HFBDeviceType_Fieldbus object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1040,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDeviceType_Fieldbus : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public HFBDeviceType_Fieldbus() : this(null)
        {
        }

        /// <remarks />
        public HFBDeviceType_Fieldbus(HFBDeviceType_Fieldbus template) : base(template)
        {
            if (template == null)
            {
                PrimarySettings = new GalvaVan.GALSAREX.HFBDevicePrimarySettings_Fieldbus();
                return;
            }

            PrimarySettings = new GalvaVan.GALSAREX.HFBDevicePrimarySettings_Fieldbus(template.PrimarySettings);
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.HFBDevicePrimarySettings_Fieldbus PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region HFBDeviceType_FMS Class
    #if (!OPCUA_EXCLUDE_HFBDeviceType_FMS)

    /// <summary>
    /// Stores an instance of the HFBDeviceType_FMS object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1046,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDeviceType_FMS : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public HFBDeviceType_FMS() : this(null)
        {
        }

        /// <remarks />
        public HFBDeviceType_FMS(HFBDeviceType_FMS template) : base(template)
        {
            if (template == null)
            {
                PrimarySettings = new GalvaVan.GALSAREX.HFBDevicePrimarySettings_FMS();
                return;
            }

            PrimarySettings = new GalvaVan.GALSAREX.HFBDevicePrimarySettings_FMS(template.PrimarySettings);
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.HFBDevicePrimarySettings_FMS PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region S7ADeviceType_MPI_PB_CIF Class
    #if (!OPCUA_EXCLUDE_S7ADeviceType_MPI_PB_CIF)

    /// <summary>
    /// Stores an instance of the S7ADeviceType_MPI_PB_CIF type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1022,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceType_MPI_PB_CIF : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public S7ADeviceType_MPI_PB_CIF() : this(null)
        {
        }

        /// <remarks />
        public S7ADeviceType_MPI_PB_CIF(S7ADeviceType_MPI_PB_CIF template) : base(template)
        {
            if (template == null)
            {
                BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_MPI_PB_CIF();
                PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_MPI_PB_CIF();
                return;
            }

            BackupDeviceEnabled = template.BackupDeviceEnabled;
            BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_MPI_PB_CIF(template.BackupSettings);
            PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_MPI_PB_CIF(template.PrimarySettings);
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnabled { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADeviceBackupSettings_MPI_PB_CIF BackupSettings { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADevicePrimarySettings_MPI_PB_CIF PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region S7ADeviceType_PG_PC Class
    #if (!OPCUA_EXCLUDE_S7ADeviceType_PG_PC)

    /// <summary>
    /// Stores an instance of the S7ADeviceType_PG_PC type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1021,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceType_PG_PC : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public S7ADeviceType_PG_PC() : this(null)
        {
        }

        /// <remarks />
        public S7ADeviceType_PG_PC(S7ADeviceType_PG_PC template) : base(template)
        {
            if (template == null)
            {
                BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_PG_PC();
                PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_PG_PC();
                return;
            }

            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_PG_PC(template.BackupSettings);
            PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_PG_PC(template.PrimarySettings);
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADeviceBackupSettings_PG_PC BackupSettings { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADevicePrimarySettings_PG_PC PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region S7ADeviceType_SIMO Class
    #if (!OPCUA_EXCLUDE_S7ADeviceType_SIMO)

    /// <summary>
    /// Stores an instance of the S7ADeviceType_SIMO object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1087,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceType_SIMO : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public S7ADeviceType_SIMO() : this(null)
        {
        }

        /// <remarks />
        public S7ADeviceType_SIMO(S7ADeviceType_SIMO template) : base(template)
        {
            if (template == null)
            {
                PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_SIMO();
                return;
            }

            PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_SIMO(template.PrimarySettings);
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADevicePrimarySettings_SIMO PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region S7ADeviceType_TCP_S5 Class
    #if (!OPCUA_EXCLUDE_S7ADeviceType_TCP_S5)

    /// <summary>
    /// Stores an instance of the S7ADeviceType_TCP_S5 type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1036,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceType_TCP_S5 : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public S7ADeviceType_TCP_S5() : this(null)
        {
        }

        /// <remarks />
        public S7ADeviceType_TCP_S5(S7ADeviceType_TCP_S5 template) : base(template)
        {
            if (template == null)
            {
                BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S5();
                PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S5();
                return;
            }

            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S5(template.BackupSettings);
            PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S5(template.PrimarySettings);
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S5 BackupSettings { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S5 PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region S7ADeviceType_TCP_S7 Class
    #if (!OPCUA_EXCLUDE_S7ADeviceType_TCP_S7)

    /// <summary>
    /// Stores an instance of the S7ADeviceType_TCP_S7 type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1019,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceType_TCP_S7 : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public S7ADeviceType_TCP_S7() : this(null)
        {
        }

        /// <remarks />
        public S7ADeviceType_TCP_S7(S7ADeviceType_TCP_S7 template) : base(template)
        {
            if (template == null)
            {
                BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S7();
                PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S7();
                return;
            }

            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S7(template.BackupSettings);
            PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S7(template.PrimarySettings);
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S7 BackupSettings { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S7 PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region S7ADeviceType_TCP_S7_Alarm Class
    #if (!OPCUA_EXCLUDE_S7ADeviceType_TCP_S7_Alarm)

    /// <summary>
    /// Stores an instance of the S7ADeviceType_TCP_S7_Alarm object type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1085,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceType_TCP_S7_Alarm : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public S7ADeviceType_TCP_S7_Alarm() : this(null)
        {
        }

        /// <remarks />
        public S7ADeviceType_TCP_S7_Alarm(S7ADeviceType_TCP_S7_Alarm template) : base(template)
        {
            if (template == null)
            {
                BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S7();
                PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S7_Alarm();
                return;
            }

            BackupDeviceEnabled = template.BackupDeviceEnabled;
            BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S7(template.BackupSettings);
            PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S7_Alarm(template.PrimarySettings);
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnabled { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADeviceBackupSettings_TCP_S7 BackupSettings { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADevicePrimarySettings_TCP_S7_Alarm PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion

    #region S7ADeviceType_TIA Class
    #if (!OPCUA_EXCLUDE_S7ADeviceType_TIA)

    /// <summary>
    /// Stores an instance of the S7ADeviceType_TIA type.
    /// </summary>
    [UnifiedAutomation.UaBase.UaTypeDefinitionAttribute(
        NodeId = 1020,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceType_TIA : GalvaVan.GALSAREX.IcsDeviceModel
    {
        #region Constructors
        /// <remarks />
        public S7ADeviceType_TIA() : this(null)
        {
        }

        /// <remarks />
        public S7ADeviceType_TIA(S7ADeviceType_TIA template) : base(template)
        {
            if (template == null)
            {
                BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TIA();
                PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TIA();
                return;
            }

            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new GalvaVan.GALSAREX.S7ADeviceBackupSettings_TIA(template.BackupSettings);
            PrimarySettings = new GalvaVan.GALSAREX.S7ADevicePrimarySettings_TIA(template.PrimarySettings);
        }
        #endregion

        #region Public Properties

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADeviceBackupSettings_TIA BackupSettings { get; set; }

        /// <remarks />
        [UnifiedAutomation.UaBase.UaInstanceDeclarationAttribute(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public GalvaVan.GALSAREX.S7ADevicePrimarySettings_TIA PrimarySettings { get; set; }
        #endregion
    }

    #endif
    #endregion
}
