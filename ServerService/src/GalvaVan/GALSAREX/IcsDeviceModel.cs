namespace GalvaVan.GALSAREX
{
    using UnifiedAutomation.UaBase;
    using UnifiedAutomation.UaServer;
    using GalvaVan.ICS.UA;

    #region ObjectType Definition

    /// <summary>
    /// The FX subtype of the ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1022u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceTypeMpiPbCif : IcsDeviceModel
    {
	#region InstanceDeclarations

        /// <summary>
        /// Declares the BackupDeviceEnabled InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnabled { get; set; }

        /// <summary>
        /// Declares the BackupSettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevMpiPbCifSettingsModel BackupSettings { get; set; }

        /// <summary>
        /// Declares the PrimarySettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevMpiPbCifSettingsModel PrimarySettings { get; set; }
	#endregion

	#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDeviceTypeMpiPbCif() : this(null)
		{
		} 

		/// <summary>
		/// Initialize the object with a template.
		/// </summary>
		public IcsDeviceTypeMpiPbCif(IcsDeviceTypeMpiPbCif template) : base(template)
		{
			// A null template means a fresh instance, so both settings objects are created empty
			// rather than left null; BackupDeviceEnabled keeps its default of false.
			if (template == null)
			{
                // Primary and backup each get their own settings object so that changing one never
                // alters the other.
                BackupSettings = new IcsDevMpiPbCifSettingsModel();
                PrimarySettings = new IcsDevMpiPbCifSettingsModel();
				return;
			}

            // With a template every member is copied, and the settings objects are rebuilt through
            // their own template constructors instead of sharing the template's references.
            BackupDeviceEnabled = template.BackupDeviceEnabled;
            // Passing template.BackupSettings hands the settings constructor whatever the template
            // holds, including null if the template's property was cleared.
            BackupSettings = new IcsDevMpiPbCifSettingsModel(template.BackupSettings);
            PrimarySettings = new IcsDevMpiPbCifSettingsModel(template.PrimarySettings);
		}
	#endregion
    }

    /// <summary>
    /// The FX subtype of the ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1021u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceTypePgPc : IcsDeviceModel
    {
	#region InstanceDeclarations

        /// <summary>
        /// Declares the BackupDeviceEnable InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <summary>
        /// Declares the BackupSettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevPgPcSettingsModel BackupSettings { get; set; }

        /// <summary>
        /// Declares the PrimarySettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevPgPcSettingsModel PrimarySettings { get; set; }
	#endregion

	#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDeviceTypePgPc() : this(null)
		{
		} 

		/// <summary>
		/// Initialize the object with a template.
		/// </summary>
		public IcsDeviceTypePgPc(IcsDeviceTypePgPc template) : base(template)
		{
			// Same pattern as the other device types: no template gives empty primary and backup
			// settings and BackupDeviceEnable stays false.
			if (template == null)
			{
                BackupSettings = new IcsDevPgPcSettingsModel();
                PrimarySettings = new IcsDevPgPcSettingsModel();
				return;
			}

            // The flag is copied by value; the settings below are new objects built from the
            // template's, so this instance does not share them.
            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new IcsDevPgPcSettingsModel(template.BackupSettings);
            PrimarySettings = new IcsDevPgPcSettingsModel(template.PrimarySettings);
		}
	#endregion
    }

    /// <summary>
    /// The FX subtype of the ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1036u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceTypeS5Tcp : IcsDeviceModel
    {
	#region InstanceDeclarations

        /// <summary>
        /// Declares the BackupDeviceEnable InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <summary>
        /// Declares the BackupSettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevS5TcpPrimaryOrBackupSettingsModel BackupSettings { get; set; }

        /// <summary>
        /// Declares the PrimarySettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevS5TcpPrimaryOrBackupSettingsModel PrimarySettings { get; set; }
	#endregion

	#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDeviceTypeS5Tcp() : this(null)
		{
		} 

		/// <summary>
		/// Initialize the object with a template.
		/// </summary>
		public IcsDeviceTypeS5Tcp(IcsDeviceTypeS5Tcp template) : base(template)
		{
			// With no template, both settings members use the same settings type and are created
			// as two separate empty objects.
			if (template == null)
			{
                BackupSettings = new IcsDevS5TcpPrimaryOrBackupSettingsModel();
                PrimarySettings =new IcsDevS5TcpPrimaryOrBackupSettingsModel();
				return;
			}

            // Copying from a template rebuilds both settings objects, so later edits to this
            // device do not reach the template.
            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new IcsDevS5TcpPrimaryOrBackupSettingsModel(template.BackupSettings);
            PrimarySettings = new IcsDevS5TcpPrimaryOrBackupSettingsModel(template.PrimarySettings);
		}
	#endregion
    }

    /// <summary>
    /// The FX subtype of the ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1019u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceTypeS7Tcp : IcsDeviceModel
    {
	#region InstanceDeclarations

        /// <summary>
        /// Declares the BackupDeviceEnable InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <summary>
        /// Declares the BackupSettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevS7TcpBackupSettingsModel BackupSettings { get; set; }

        /// <summary>
        /// Declares the PrimarySettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevS7TcpPrimarySettingsModel PrimarySettings { get; set; }
	#endregion

	#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDeviceTypeS7Tcp() : this(null)
		{
		} 

		/// <summary>
		/// Initialize the object with a template.
		/// </summary>
		public IcsDeviceTypeS7Tcp(IcsDeviceTypeS7Tcp template) : base(template)
		{
			// Primary and backup use different settings types here, so each is created with its
			// own constructor.
			if (template == null)
			{
                BackupSettings = new IcsDevS7TcpBackupSettingsModel();
                PrimarySettings = new IcsDevS7TcpPrimarySettingsModel();
				return;
			}

            // Each settings object is rebuilt from the template through the matching type's
            // template constructor.
            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new IcsDevS7TcpBackupSettingsModel(template.BackupSettings);
            PrimarySettings = new IcsDevS7TcpPrimarySettingsModel(template.PrimarySettings);
		}
	#endregion
    }

    /// <summary>
    /// The FX subtype of the ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1020u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceTypeS7Tia : IcsDeviceModel
    {
	#region InstanceDeclarations

        /// <summary>
        /// Declares the BackupDeviceEnable InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BackupDeviceEnable { get; set; }

        /// <summary>
        /// Declares the BackupSettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevS7TiaBackupSettingsModel BackupSettings { get; set; }

        /// <summary>
        /// Declares the PrimarySettings InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDevS7TiaPrimarySettingsModel PrimarySettings { get; set; }
	#endregion

	#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDeviceTypeS7Tia() : this(null)
		{
		} 

		/// <summary>
		/// Initialize the object with a template.
		/// </summary>
		public IcsDeviceTypeS7Tia(IcsDeviceTypeS7Tia template) : base(template)
		{
			// Primary and backup use different settings types, so each gets its own empty instance
			// when there is no template.
			if (template == null)
			{
                BackupSettings = new IcsDevS7TiaBackupSettingsModel();
                PrimarySettings = new IcsDevS7TiaPrimarySettingsModel();
				return;
			}

            // Copy from the template; the settings objects are new instances built from the
            // template's, not the same references.
            BackupDeviceEnable = template.BackupDeviceEnable;
            BackupSettings = new IcsDevS7TiaBackupSettingsModel(template.BackupSettings);
            PrimarySettings = new IcsDevS7TiaPrimarySettingsModel(template.PrimarySettings);
		}
	#endregion
    }

    #endregion
}
