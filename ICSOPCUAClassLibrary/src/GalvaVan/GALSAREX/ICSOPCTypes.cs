#region Using Directives

using System;
using System.Runtime.Serialization;


using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;


#endregion

namespace GalvaVan.GALSAREX
{
    #region Channel And Device Types

    #region IcsChannelTypeMpiPbCif Class

	/// <summary>
	/// Auto-generated class for the IcsChannelTypeMpiPbCif ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1014u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsChannelTypeMpiPbCif : IcsChannelModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsChannelTypeMpiPbCif() : this(null)
		{

		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsChannelTypeMpiPbCif(IcsChannelTypeMpiPbCif template) : base(template)
		{
            // A null template leaves the strings null and ConnectTimeout at zero. The base
            // constructor has already handled the inherited members.
            if (template != null)
            {
                // String.Clone returns the same instance. Since strings are immutable, sharing it
                // with the template still cannot let one object change the other's text.
                Board = (template.Board == null) ? null : (string)template.Board.Clone();
                ConnectionType = (template.ConnectionType == null) ? null : (string)template.ConnectionType.Clone();
                ConnectTimeout = template.ConnectTimeout;
            }
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the Board instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string Board { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ConnectionType instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string ConnectionType { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ConnectTimeout instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public int ConnectTimeout { get; set; }

	    
	}

	#endregion
    #region IcsChannelTypePgPc Class

	/// <summary>
	/// Auto-generated class for the IcsChannelTypePgPc ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1011u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsChannelTypePgPc : IcsChannelModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsChannelTypePgPc() : this(null)
		{
			
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsChannelTypePgPc(IcsChannelTypePgPc template) : base(template)
		{
            // A null template leaves AccessPoint and ConnectionType null and ConnectTimeout at
            // zero.
            if (template != null)
            {
                AccessPoint = (template.AccessPoint == null) ? null : (string)template.AccessPoint.Clone();
                ConnectionType = (template.ConnectionType == null) ? null : (string)template.ConnectionType.Clone();
                ConnectTimeout = template.ConnectTimeout;
            }
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the AccessPoint instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string AccessPoint { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ConnectionType instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string ConnectionType { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ConnectTimeout instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public int ConnectTimeout { get; set; }


	}

	#endregion

    #region IcsChannelTypeS5Tcp Class

	/// <summary>
	/// Auto-generated class for the IcsChannelTypeS5Tcp ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1015u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsChannelTypeS5Tcp : IcsChannelModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsChannelTypeS5Tcp() : this(null)
		{
			
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsChannelTypeS5Tcp(IcsChannelTypeS5Tcp template) : base(template)
		{
            // ConnectTimeout is the only member of its own, and it stays zero when there is no
            // template.
            if (template != null)
            {
                ConnectTimeout = template.ConnectTimeout;
            }
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the ConnectTimeout instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public int ConnectTimeout { get; set; }

	    
	}

	#endregion

    #region IcsChannelTypeS7Tcp Class

	/// <summary>
	/// Auto-generated class for the IcsChannelTypeS7Tcp ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1010u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsChannelTypeS7Tcp : IcsChannelModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsChannelTypeS7Tcp() : this(null)
		{
			
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsChannelTypeS7Tcp(IcsChannelTypeS7Tcp template) : base(template)
		{
            // Without a template, ConnectionType stays null, ConnectTimeout stays zero and
            // FragmentedPollingOnDemand stays false.
            if (template != null)
            {
                ConnectionType = (template.ConnectionType == null) ? null : (string)template.ConnectionType.Clone();
                ConnectTimeout = template.ConnectTimeout;
                FragmentedPollingOnDemand = template.FragmentedPollingOnDemand;
            }
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the ConnectionType instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string ConnectionType { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ConnectTimeout instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public int ConnectTimeout { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the FragmentedPollingOnDemand instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public bool FragmentedPollingOnDemand { get; set; }


	}

    #endregion

    #region IcsChannelTypeS7TcpAlarm Class

    /// <summary>
    /// Auto-generated class for the IcsChannelTypeS7TcpAlarm ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1016u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsChannelTypeS7TcpAlarm : IcsChannelModel
    {
        #region Constructors
        /// <summary>
        /// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
        /// have a parameterless constructor.
        /// </summary>
        public IcsChannelTypeS7TcpAlarm() : this(null)
        {
			
        }

        /// <summary>
        /// The template constructor.
        /// </summary>
        /// <param name="template">The template object.</param>
        public IcsChannelTypeS7TcpAlarm(IcsChannelTypeS7TcpAlarm template) : base(template)
        {
            // Without a template, the alarm ID format and connection type stay null and the
            // timeout stays zero.
            if (template != null)
            {
                AlarmIdFormat = (template.AlarmIdFormat == null) ? null : (string)template.AlarmIdFormat.Clone();
                ConnectionType = (template.ConnectionType == null) ? null : (string)template.ConnectionType.Clone();
                ConnectTimeout = template.ConnectTimeout;
            }
        }
        #endregion

        /// <summary>
		/// Auto-generated member for the AlarmIdFormat instance.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string AlarmIdFormat { get; set; }

        /// <summary>
		/// Auto-generated member for the ConnectionType instance.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string ConnectionType { get; set; }

        /// <summary>
		/// Auto-generated member for the ConnectTimeout instance.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int ConnectTimeout { get; set; }
    }

	#endregion

    #region IcsChannelTypeS7Tia Class

	/// <summary>
	/// Auto-generated class for the IcsChannelTypeS7Tia ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1013u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsChannelTypeS7Tia : IcsChannelModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsChannelTypeS7Tia() : this(null)
		{
			
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsChannelTypeS7Tia(IcsChannelTypeS7Tia template) : base(template)
		{
            // Without a template, all the strings stay null and ConnectTimeout stays zero. Here
            // ConnectTimeout is a uint, unlike the int used by the other channel types.
            if (template != null)
            {
                ConnectionType = (template.ConnectionType == null) ? null : (string)template.ConnectionType.Clone();
                ConnectTimeout = template.ConnectTimeout;
                ProjectFilePath = (template.ProjectFilePath == null) ? null : (string)template.ProjectFilePath.Clone();
                // The project timestamps are kept as strings, so they are copied as text and not
                // parsed.
                ProjectTimestampCurrent = (template.ProjectTimestampCurrent == null) ? null : (string)template.ProjectTimestampCurrent.Clone();
                ProjectTimestampSaved = (template.ProjectTimestampSaved == null) ? null : (string)template.ProjectTimestampSaved.Clone();
                SymbolSource = (template.SymbolSource == null) ? null : (string)template.SymbolSource.Clone();
            }
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the ConnectionType instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string ConnectionType { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ConnectTimeout instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public uint ConnectTimeout { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ProjectFilePath instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string ProjectFilePath { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ProjectTimestampCurrent instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string ProjectTimestampCurrent { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the ProjectTimestampSaved instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string ProjectTimestampSaved { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the SymbolSource instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string SymbolSource { get; set; }

	    
	}

	#endregion

    #region IcsChannelTypeSimo Class

    /// <summary>
    /// Auto-generated class for the IcsChannelTypeSimo ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1017u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsChannelTypeSimo : IcsChannelModel
    {
        #region Constructors
        /// <summary>
        /// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
        /// have a parameterless constructor.
        /// </summary>
        public IcsChannelTypeSimo() : this(null)
        {
			
        }

        /// <summary>
        /// The template constructor.
        /// </summary>
        /// <param name="template">The template object.</param>
        public IcsChannelTypeSimo(IcsChannelTypeSimo template) : base(template)
        {
            // Without a template, ConnectTimeout stays zero.
            if (template != null)
            {
                ConnectTimeout = template.ConnectTimeout;
            }
        }
        #endregion

        /// <summary>
        /// Auto-generated member for the ConnectTimeout instance.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectTimeout { get; set; }
    }

	#endregion

    #endregion

    #region Data Block Type

    #region IcsDataBlockTypePhys Class

	/// <summary>
	/// Auto-generated class for the IcsDataBlockTypePhys ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1037u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDataBlockTypePhys : IcsDataBlockModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDataBlockTypePhys() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDataBlockTypePhys(IcsDataBlockTypePhys template) : base(template)
		{
			// With no template, every part object is created empty, so Logging, Others,
			// Performance, Polling and Status are never null after construction. The scalar fields
			// keep their defaults: zero for the indices and Length, the default enum values, and
			// null for DBNo.
			if (template == null)
			{
				Logging = new IcsDBLoggingPhysTiaCommonModel();
				Others = new IcsDBOthersPhysTiaCommonModel();
				Performance = new IcsPerformanceSummaryPhysS7TcpDataBlockModel();
				Polling = new IcsDBPollingPhysTiaCommonModel();
				Status = new IcsDBStatusModel();
			}
			else
			{
                // The plain value fields are copied directly. StartIndex, EndIndex and Length are
                // ushort, so each lies in the range 0 to 65535.
                DataType = template.DataType;
                // DBNo is nullable, and it is only assigned when the template has a value. A
                // template without a block number leaves this instance's DBNo as null rather than
                // copying it over.
                if (template.DBNo.HasValue)
                    DBNo = template.DBNo;
                EndIndex = template.EndIndex;
                Length = template.Length;
                // Each part is rebuilt through its own template constructor rather than sharing
                // the template's object. Changes to this block's Logging, Polling and other parts
                // then do not reach the template.
                Logging = new IcsDBLoggingPhysTiaCommonModel(template.Logging);
                MemoryArea = template.MemoryArea;
                Others = new IcsDBOthersPhysTiaCommonModel(template.Others);
                Performance = new IcsPerformanceSummaryPhysS7TcpDataBlockModel(template.Performance);
                Polling = new IcsDBPollingPhysTiaCommonModel(template.Polling);
                StartIndex = template.StartIndex;
                Status = new IcsDBStatusModel(template.Status);
			}
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the DataType instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsEnumDataTypesPhysS7 DataType { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the DBNo instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public ushort? DBNo { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the EndIndex instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public ushort EndIndex { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the Length instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public ushort Length { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the Logging instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDBLoggingPhysTiaCommonModel Logging { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the MemoryArea instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsEnumMemAreasPhys MemoryArea { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the Others instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDBOthersPhysTiaCommonModel Others { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the Performance instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsPerformanceSummaryPhysS7TcpDataBlockModel Performance { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the Polling instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDBPollingPhysTiaCommonModel Polling { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the StartIndex instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public ushort StartIndex { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the Status instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDBStatusModel Status { get; set; }

	    
	}

	#endregion

    #region IcsDataBlockTypePhysAlarm Class

	/// <summary>
	/// Auto-generated class for the IcsDataBlockTypePhysAlarm ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1038u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDataBlockTypePhysAlarm : IcsDataBlockModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDataBlockTypePhysAlarm() : this(null)
		{
			
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDataBlockTypePhysAlarm(IcsDataBlockTypePhysAlarm template) : base(template)
		{
            // The alarm range bounds are strings and NoOfAlarms is a ushort, so the count is
            // limited to 0 through 65535. Without a template, the strings stay null and the count
            // stays zero.
            if (template != null)
            {
                AlarmIDUpperWord = (template.AlarmIDUpperWord == null) ? null : (string)template.AlarmIDUpperWord.Clone();
                EndAlarmID = (template.EndAlarmID == null) ? null : (string)template.EndAlarmID.Clone();
                NoOfAlarms = template.NoOfAlarms;
                StartAlarmID = (template.StartAlarmID == null) ? null : (string)template.StartAlarmID.Clone();
            }
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the AlarmIDUpperWord instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string AlarmIDUpperWord { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the EndAlarmID instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string EndAlarmID { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the NoOfAlarms instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public ushort NoOfAlarms { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the StartAlarmID instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public string StartAlarmID { get; set; }

	    
	}

	#endregion

    #region IcsDataBlockTypeS7Tia Class

	/// <summary>
	/// Auto-generated class for the IcsDataBlockTypeS7Tia ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1024u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDataBlockTypeS7Tia : IcsDataBlockModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDataBlockTypeS7Tia() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDataBlockTypeS7Tia(IcsDataBlockTypeS7Tia template) : base(template)
		{
            // The parts are always freshly created, either empty or from the template, so none of
            // them is null after construction, including the Symbols folder.
            if (template == null)
            {
                Logging = new IcsDBLoggingPhysTiaCommonModel();
                Others = new IcsDBOthersPhysTiaCommonModel();
                Performance = new IcsPerformanceSummaryTiaDataBlockModel();
                Polling = new IcsDBPollingPhysTiaCommonModel();
                Status = new IcsDBStatusModel();
                Symbols = new FolderModel();
            }
            else
            {
                // Each part is built from the template's part through its own template
                // constructor, so this block does not share part instances with the template.
                Logging = new IcsDBLoggingPhysTiaCommonModel(template.Logging);
                Others = new IcsDBOthersPhysTiaCommonModel(template.Others);
                Performance = new IcsPerformanceSummaryTiaDataBlockModel(template.Performance);
                Polling = new IcsDBPollingPhysTiaCommonModel(template.Polling);
                Status = new IcsDBStatusModel(template.Status);
                Symbols = new FolderModel(template.Symbols);
            }
		}
		#endregion

        /// <summary>
        /// Auto-generated member for the Logging instance.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBLoggingPhysTiaCommonModel Logging { get; set; }

        /// <summary>
        /// Auto-generated member for the Others instance.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBOthersPhysTiaCommonModel Others { get; set; }

        /// <summary>
        /// Auto-generated member for the Performance instance.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsPerformanceSummaryTiaDataBlockModel Performance { get; set; }

        /// <summary>
        /// Auto-generated member for the Polling instance.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBPollingPhysTiaCommonModel Polling { get; set; }

        /// <summary>
        /// Auto-generated member for the Status instance.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBStatusModel Status { get; set; }

        /// <summary>
        /// Auto-generated member for the Symbols instance.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Symbols { get; set; }
	}

	#endregion

    #endregion

    #region Device Types

    #region IcsDeviceTypeMpiPbCif Class

	/// <summary>
	/// Auto-generated class for the IcsDeviceTypeMpiPbCif ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1022u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDeviceTypeMpiPbCif : IcsDeviceModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDeviceTypeMpiPbCif() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDeviceTypeMpiPbCif(IcsDeviceTypeMpiPbCif template) : base(template)
		{
			// Both settings objects always exist after construction, even when no template is
			// given. BackupDeviceEnabled then keeps its default of false.
			if (template == null)
			{
				BackupSettings = new IcsDevMpiPbCifSettingsModel();
				PrimarySettings = new IcsDevMpiPbCifSettingsModel();
			}
			else
			{
				// The backup flag and both settings are taken from the template. The settings are
				// new objects built from the template's, not shared references.
				BackupDeviceEnabled = template.BackupDeviceEnabled;
				BackupSettings = new IcsDevMpiPbCifSettingsModel(template.BackupSettings);
				PrimarySettings = new IcsDevMpiPbCifSettingsModel(template.PrimarySettings);
			}
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the BackupDeviceEnabled instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public bool BackupDeviceEnabled { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the BackupSettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevMpiPbCifSettingsModel BackupSettings { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the PrimarySettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevMpiPbCifSettingsModel PrimarySettings { get; set; }
	}

    #endregion

    #region IcsDeviceTypePgPc Class

    /// <summary>
    /// Auto-generated class for the IcsDeviceTypePgPc ObjectType.
    /// </summary>
    [UaTypeDefinition(NodeId = 1021u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDeviceTypePgPc : IcsDeviceModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDeviceTypePgPc() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDeviceTypePgPc(IcsDeviceTypePgPc template) : base(template)
		{
			// With no template, both settings objects are created empty and BackupDeviceEnable
			// stays false.
			if (template == null)
			{
				BackupSettings = new IcsDevPgPcSettingsModel();
				PrimarySettings = new IcsDevPgPcSettingsModel();
			}
			else
			{
				// The settings are copied into new objects, so editing this device's primary or
				// backup settings leaves the template unchanged.
				BackupDeviceEnable = template.BackupDeviceEnable;
				BackupSettings = new IcsDevPgPcSettingsModel(template.BackupSettings);
				PrimarySettings = new IcsDevPgPcSettingsModel(template.PrimarySettings);
			}
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the BackupDeviceEnable instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public bool BackupDeviceEnable { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the BackupSettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevPgPcSettingsModel BackupSettings { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the PrimarySettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevPgPcSettingsModel PrimarySettings { get; set; }

	    
	}

	#endregion

    #region IcsDeviceTypeS5Tcp Class

	/// <summary>
	/// Auto-generated class for the IcsDeviceTypeS5Tcp ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1036u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDeviceTypeS5Tcp : IcsDeviceModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDeviceTypeS5Tcp() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDeviceTypeS5Tcp(IcsDeviceTypeS5Tcp template) : base(template)
		{
			// Primary and backup share one settings type here. Both are always created, so neither
			// is null after construction.
			if (template == null)
			{
				BackupSettings = new IcsDevS5TcpPrimaryOrBackupSettingsModel();
				PrimarySettings = new IcsDevS5TcpPrimaryOrBackupSettingsModel();
			}
			else
			{
				// The flag is copied as a value, and the settings are rebuilt from the template's
				// settings objects.
				BackupDeviceEnable = template.BackupDeviceEnable;
				BackupSettings = new IcsDevS5TcpPrimaryOrBackupSettingsModel(template.BackupSettings);
				PrimarySettings = new IcsDevS5TcpPrimaryOrBackupSettingsModel(template.PrimarySettings);
			}
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the BackupDeviceEnable instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public bool BackupDeviceEnable { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the BackupSettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevS5TcpPrimaryOrBackupSettingsModel BackupSettings { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the PrimarySettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevS5TcpPrimaryOrBackupSettingsModel PrimarySettings { get; set; }

	    
	}

	#endregion

    #region IcsDeviceTypeS7Tcp Class

	/// <summary>
	/// Auto-generated class for the IcsDeviceTypeS7Tcp ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1019u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDeviceTypeS7Tcp : IcsDeviceModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDeviceTypeS7Tcp() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDeviceTypeS7Tcp(IcsDeviceTypeS7Tcp template) : base(template)
		{
			// Primary and backup use different settings types on this device. With no template,
			// both are created empty and the backup flag is false.
			if (template == null)
			{
				BackupSettings = new IcsDevS7TcpBackupSettingsModel();
				PrimarySettings = new IcsDevS7TcpPrimarySettingsModel();
			}
			else
			{
				// Each settings object is constructed from the template's matching object rather
				// than shared.
				BackupDeviceEnable = template.BackupDeviceEnable;
				BackupSettings = new IcsDevS7TcpBackupSettingsModel(template.BackupSettings);
				PrimarySettings = new IcsDevS7TcpPrimarySettingsModel(template.PrimarySettings);
			}
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the BackupDeviceEnable instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public bool BackupDeviceEnable { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the BackupSettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevS7TcpBackupSettingsModel BackupSettings { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the PrimarySettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevS7TcpPrimarySettingsModel PrimarySettings { get; set; }

	    
	}

	#endregion

    #region IcsDeviceTypeS7Tia Class

	/// <summary>
	/// Auto-generated class for the IcsDeviceTypeS7Tia ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1020u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDeviceTypeS7Tia : IcsDeviceModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDeviceTypeS7Tia() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDeviceTypeS7Tia(IcsDeviceTypeS7Tia template) : base(template)
		{
			// Both settings objects always exist after construction. With no template,
			// BackupDeviceEnable stays false.
			if (template == null)
			{
				BackupSettings = new IcsDevS7TiaBackupSettingsModel();
				PrimarySettings = new IcsDevS7TiaPrimarySettingsModel();
			}
			else
			{
				// The backup flag and settings come from the template, with the settings rebuilt
				// as new objects.
				BackupDeviceEnable = template.BackupDeviceEnable;
				BackupSettings = new IcsDevS7TiaBackupSettingsModel(template.BackupSettings);
				PrimarySettings = new IcsDevS7TiaPrimarySettingsModel(template.PrimarySettings);
			}
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the BackupDeviceEnable instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public bool BackupDeviceEnable { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the BackupSettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevS7TiaBackupSettingsModel BackupSettings { get; set; }

	    /// <summary>
	    ///     Auto-generated member for the PrimarySettings instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsDevS7TiaPrimarySettingsModel PrimarySettings { get; set; }

	    
	}

	#endregion

    #endregion

    #region Other Types

    #region IcsDBLoggingPhysTiaCommonModel Class

	/// <summary>
	/// Auto-generated class for the IcsDBLoggingPhysTiaCommon ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 2036u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDBLoggingPhysTiaCommonModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// An empty constructor that satisfies the requirement from the .Net framework that all events/structures
		/// have a parameterless constructor.
		/// </summary>
		public IcsDBLoggingPhysTiaCommonModel() : this(null)
		{
		}

		/// <summary>
		/// The template constructor.
		/// </summary>
		/// <param name="template">The template object.</param>
		public IcsDBLoggingPhysTiaCommonModel(IcsDBLoggingPhysTiaCommonModel template) : base(template)
		{
            if (template != null)
            {
                // Only Log is copied from the template. Value lives in the base model and is
                // handled by the base template constructor.
                Log = template.Log;
            }
		}
		#endregion

	    /// <summary>
	    ///     Auto-generated member for the Value instance.
	    /// </summary>
	    [UaInstanceDeclaration( IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public new IcsDBLoggingPhysTiaCommonDataType Value
	    {
	        // The cast fails with InvalidCastException if the underlying Value holds some other
	        // type. A null Value passes through as null.
	        get { return (IcsDBLoggingPhysTiaCommonDataType) base.Value; }
	        // The value is stored untyped in the base model. This typed property only narrows what
	        // callers see and assign.
	        set { base.Value = value; }
	    }

	    /// <summary>
	    ///     Auto-generated member for the Log instance.
	    /// </summary>
	    [UaInstanceDeclaration( NamespaceUri = "http://GalvaVan.de/S7A/" )]
	    public IcsEnumDBLogging Log { get; set; }
	}


	#endregion

    #region IcsChnConfigurationSummaryDataType Class

    /// <summary>
    /// Auto-generated class for the IcsChnConfigurationSummaryDataType structured DataType.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsChnConfigurationSummaryDataType : IEncodeable, ICloneable
    {
        #region Private Fields
        private uint m_NumberOfDevices;
        private uint m_NumberOfDataBlocks;
        private uint m_TotalDataBytes;
        #endregion

        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsChnConfigurationSummaryDataType()
        {
            // A new summary starts with all counts at zero.
            Initialize();
        }
        #endregion

        /// <summary>
        /// Called when the object is deserialized by a DataContractSerializer.
        /// </summary>
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            // DataContractSerializer does not run constructors when it deserializes, so this hook
            // resets the fields before member values are read in. Fields with no value in the
            // stream therefore end up as zero rather than whatever the raw object held.
            Initialize();
        }

        /// <summary>
        /// Initializes the object during deserialization by a DataContractSerializer.
        /// </summary>
        private void Initialize()
        {
            // These zeros are the defaults for both a new instance and a deserialized one. A
            // summary with no devices reads as 0 devices, 0 blocks and 0 bytes.
            m_NumberOfDevices = (uint)0U;
            m_NumberOfDataBlocks = (uint)0U;
            m_TotalDataBytes = (uint)0U;
        }
        #region Public Properties
        /// <summary>
        /// Gets or sets the number of configured devices
        /// </summary>
        /// <value>The number of devices.</value>
        [DataMember(Name = "NumberOfDevices", IsRequired = false, Order = 1)]
        public uint NumberOfDevices
        {
            get { return m_NumberOfDevices; }
            set { m_NumberOfDevices = value; }
        }

        /// <summary>
        /// Gets or sets the number of data blocks
        /// </summary>
        /// <value>The number of data blocks.</value>
        [DataMember(Name = "NumberOfDataBlocks", IsRequired=false, Order=2)]
        public uint NumberOfDataBlocks
        {
            get { return m_NumberOfDataBlocks; }
            set { m_NumberOfDataBlocks = value; }
        }

        /// <summary>
        /// Gets or sets the total data bytes
        /// </summary>
        /// <value>The total data bytes.</value>
        [DataMember(Name = "TotalDataBytes", IsRequired=false, Order=3)]
        public uint TotalDataBytes
        {
            get { return m_TotalDataBytes; }
            set { m_TotalDataBytes = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type id for the type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsChnConfigurationSummaryDataType; }
        }

        /// <summary>
        /// Gets the binary encoding id for the type.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsChnConfigurationSummaryDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the XML encoding id for the type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsChnConfigurationSummaryDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in an IEncoder.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            // The field names written below are qualified by this types namespace. XML encodings
            // need it to match the DataMember contract, and every push must be paired with the
            // PopNamespace at the end, or later fields of an outer structure would be written
            // under the wrong namespace.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // Binary encoding has no field names, so the write order here must match the read
            // order in Decode and the DataMember Order values 1, 2 and 3. Reordering only one side
            // would silently swap counts between fields.
            encoder.WriteUInt32("NumberOfDevices", NumberOfDevices);
            encoder.WriteUInt32("NumberOfDataBlocks", NumberOfDataBlocks);
            encoder.WriteUInt32("TotalDataBytes", TotalDataBytes);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from an IDecoder.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            // This must mirror Encode exactly: the same namespace, the same field names and the
            // same order, with one matching PopNamespace.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // Each field is a UInt32, so a count or byte total above 4294967295 cannot be carried
            // by this structure.
            NumberOfDevices = decoder.ReadUInt32("NumberOfDevices");
            NumberOfDataBlocks = decoder.ReadUInt32("NumberOfDataBlocks");
            TotalDataBytes = decoder.ReadUInt32("TotalDataBytes");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Returns true if the objects are equal
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            // The same reference is equal to itself without comparing fields.
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // A null argument, or an encodeable of another type, fails this cast and the objects
            // compare unequal.
            IcsChnConfigurationSummaryDataType value = encodeable as IcsChnConfigurationSummaryDataType;

            if (value == null)
            {
                return false;
            }

            // Equality is field by field over all three counters. A field added later must also be
            // compared here, or instances differing only in that field would compare equal.
            if (!TypeUtils.IsEqual(m_NumberOfDevices, value.m_NumberOfDevices)) return false;
            if (!TypeUtils.IsEqual(m_NumberOfDataBlocks, value.m_NumberOfDataBlocks)) return false;
            if (!TypeUtils.IsEqual(m_TotalDataBytes, value.m_TotalDataBytes)) return false;

            return true;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // MemberwiseClone already copies the uint fields by value. The explicit per-field
            // clones below keep the pattern uniform, so a later reference-type field gets a deep
            // copy in the same place.
            IcsChnConfigurationSummaryDataType clone = (IcsChnConfigurationSummaryDataType)this.MemberwiseClone();

            clone.m_NumberOfDevices = (uint)TypeUtils.Clone(this.m_NumberOfDevices);
            clone.m_NumberOfDataBlocks = (uint)TypeUtils.Clone(this.m_NumberOfDataBlocks);
            clone.m_TotalDataBytes = (uint)TypeUtils.Clone(this.m_TotalDataBytes);

            return clone;
        }
        #endregion
    }
    #endregion

    #endregion
}
