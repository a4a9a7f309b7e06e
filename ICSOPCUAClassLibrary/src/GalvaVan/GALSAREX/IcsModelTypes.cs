/*
 * Defines object types of the model's namespace as OPC UA SDK model classes: a folder for server
 * statistics, a base type shared by the channel classes, and eight channel variants for fieldbus
 * and PLC links. UaTypeDefinition binds each class to a type node id, and each property marked
 * UaInstanceDeclaration declares a child of that type. Every parameterless constructor chains to a
 * copy constructor with a null template. A null template yields freshly created child models; a
 * real template has its child models rebuilt and its values copied. Derived channel constructors
 * run the base copy first and then copy only their own values.
 */
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Folder holding the server statistics
    /// </summary>
    [UaTypeDefinition(NodeId = 1004, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsServerStatFolderModel : FolderModel
    {
        /// <summary>
        /// Chains to the copy constructor with a null template, so the three subfolders are created
        /// empty rather than left null.
        /// </summary>
        public IcsServerStatFolderModel() : this(null)
        {
        }

        public IcsServerStatFolderModel(IcsServerStatFolderModel template) : base(template)
        {
            // A null template gives fresh subfolders. Otherwise each subfolder is built from the
            // template's matching one, so the copy holds its own FolderModel objects.
            if (template == null)
            {
                Configuration = new FolderModel();
                Totals = new FolderModel();
                WriteQueue = new FolderModel();
            }
            else
            {
                Configuration = new FolderModel(template.Configuration);
                Totals = new FolderModel(template.Totals);
                WriteQueue = new FolderModel(template.WriteQueue);
            }
        }

        /// <summary>
        /// The constructors set all three subfolders, but the setters let callers replace them
        /// later, so keeping them non-null is then up to those callers.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Configuration { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Totals { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel WriteQueue { get; set; }
    }   // class IcsServerStatFolderModel

    /// <summary>
    /// Base type of all communication channels
    /// </summary>
    [UaTypeDefinition(NodeId = 1009, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsChannelModel : BaseObjectModel
    {
        /// <summary>
        /// Gives a channel with fresh child models and default values: null strings and Enabled
        /// false.
        /// </summary>
        public IcsChannelModel() : this(null)
        {
        }

        /// <summary>
        /// Derived channel types pass their own template here, so this constructor copies the
        /// shared channel part of every variant before the variant's own values are set.
        /// </summary>
        public IcsChannelModel(IcsChannelModel template) : base(template)
        {
            if (template == null)
            {
                // Only the five child models are created here; the string and bool values keep
                // their defaults.
                CommunicationTotals = new IcsCommunicationTotalsModel();
                ConfigurationTotals = new IcsConfigurationTotalsModel();
                Devices = new FolderModel();
                Performance = new IcsPerformanceModel();
                Symbols = new FolderModel();
            }
            else
            {
                // Each child model is rebuilt from the template's matching child, so the copy does
                // not use the template's totals, performance or folder objects.
                CommunicationTotals = new IcsCommunicationTotalsModel(template.CommunicationTotals);
                // The null-conditional keeps a null template string null instead of throwing on
                // Clone.
                CommunicationWay = template.CommunicationWay?.Clone() as string;
                ConfigurationTotals = new IcsConfigurationTotalsModel(template.ConfigurationTotals);
                Description = template.Description?.Clone() as string;
                Devices = new FolderModel(template.Devices);
                Enabled = template.Enabled;
                // Same outcome as the ?. form used for the other strings: a null template value
                // leaves this property null.
                if (template.IOAddressSyntax != null)
                {
                    IOAddressSyntax = template.IOAddressSyntax.Clone() as string;
                }
                Performance = new IcsPerformanceModel(template.Performance);
                if (template.RegisterOffsetType != null)
                {
                    RegisterOffsetType = template.RegisterOffsetType.Clone() as string;
                }
                Symbols = new FolderModel(template.Symbols);
            }
        }

        /// <summary>
        /// Every channel variant below inherits these declarations and adds its own on top of them.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsCommunicationTotalsModel CommunicationTotals { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string CommunicationWay { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsConfigurationTotalsModel ConfigurationTotals { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Description { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Devices { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool Enabled { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string IOAddressSyntax { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsPerformanceModel Performance { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string RegisterOffsetType { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Symbols { get; set; }
    }   // class IcsChannelModel

    /// <summary>
    /// Fieldbus channel, CC variant
    /// </summary>
    [UaTypeDefinition(NodeId = 1044, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBChannelType_CC : IcsChannelModel
    {
        /// <summary>
        /// Yields a CC channel whose base part has fresh child models; Board stays null, BusStartup
        /// false and Timeout 0.
        /// </summary>
        public HFBChannelType_CC() : this(null)
        {
        }

        /// <summary>
        /// Order matters here. The base constructor first copies the shared channel part from the
        /// same template, and then the variant values are copied. A null template skips the copy
        /// and keeps the defaults.
        /// </summary>
        public HFBChannelType_CC(HFBChannelType_CC template) : base(template)
        {
            if (template != null)
            {
                Board = template.Board?.Clone() as string;
                BusStartup = template.BusStartup;
                Timeout = template.Timeout;
            }
        }

        /// <summary>
        /// Board is declared on this variant itself, so it belongs to this type and not to the
        /// shared channel base. The other fieldbus variants and the MPI/PROFIBUS variant each
        /// declare their own.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Board { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BusStartup { get; set; }

        /// <summary>
        /// This is an int here, whereas the FMS variant declares its Timeout as a short.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Timeout { get; set; }
    }   // class HFBChannelType_CC

    /// <summary>
    /// Fieldbus channel, DN variant
    /// </summary>
    [UaTypeDefinition(NodeId = 1045, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBChannelType_DN : IcsChannelModel
    {
        /// <summary>
        /// Creates a DN channel with fresh base child models and default variant values.
        /// </summary>
        public HFBChannelType_DN() : this(null)
        {
        }

        /// <summary>
        /// Copies in the same order as the CC variant: base part first, then Board, BusStartup and
        /// Timeout.
        /// </summary>
        public HFBChannelType_DN(HFBChannelType_DN template) : base(template)
        {
            if (template != null)
            {
                Board = template.Board?.Clone() as string;
                BusStartup = template.BusStartup;
                Timeout = template.Timeout;
            }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Board { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BusStartup { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Timeout { get; set; }
    }   // class HFBChannelType_DN

    /// <summary>
    /// Fieldbus channel, DP variant
    /// </summary>
    [UaTypeDefinition(NodeId = 1039, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBChannelType_DP : IcsChannelModel
    {
        public HFBChannelType_DP() : this(null)
        {
        }

        /// <summary>
        /// Uses the same copy order as the other fieldbus variants; the three variant values are
        /// copied only when a template is given.
        /// </summary>
        public HFBChannelType_DP(HFBChannelType_DP template) : base(template)
        {
            if (template != null)
            {
                Board = template.Board?.Clone() as string;
                BusStartup = template.BusStartup;
                Timeout = template.Timeout;
            }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Board { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BusStartup { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Timeout { get; set; }
    }   // class HFBChannelType_DP

    /// <summary>
    /// Fieldbus channel, FDL variant
    /// </summary>
    [UaTypeDefinition(NodeId = 1043, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBChannelType_FDL : IcsChannelModel
    {
        public HFBChannelType_FDL() : this(null)
        {
        }

        /// <summary>
        /// This variant has no BusStartup, so only Board and Timeout follow the base copy.
        /// </summary>
        public HFBChannelType_FDL(HFBChannelType_FDL template) : base(template)
        {
            if (template != null)
            {
                Board = template.Board?.Clone() as string;
                Timeout = template.Timeout;
            }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Board { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Timeout { get; set; }
    }   // class HFBChannelType_FDL

    /// <summary>
    /// Fieldbus channel, FMS variant
    /// </summary>
    [UaTypeDefinition(NodeId = 1042, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBChannelType_FMS : IcsChannelModel
    {
        public HFBChannelType_FMS() : this(null)
        {
        }

        /// <summary>
        /// Copies Board and the short Timeout after the base part; this variant has no BusStartup.
        /// </summary>
        public HFBChannelType_FMS(HFBChannelType_FMS template) : base(template)
        {
            if (template != null)
            {
                Board = template.Board?.Clone() as string;
                Timeout = template.Timeout;
            }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Board { get; set; }

        /// <summary>
        /// As a short, this value is limited to -32768 through 32767, unlike the int Timeout of the
        /// other fieldbus variants. Code that moves timeouts between variants must stay within that
        /// range.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public short Timeout { get; set; }
    }   // class HFBChannelType_FMS

    /// <summary>
    /// Fieldbus channel, RE variant
    /// </summary>
    [UaTypeDefinition(NodeId = 1041, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBChannelType_RE : IcsChannelModel
    {
        public HFBChannelType_RE() : this(null)
        {
        }

        /// <summary>
        /// Same copy order as the CC, DN and DP variants: base part, then Board, BusStartup and
        /// Timeout.
        /// </summary>
        public HFBChannelType_RE(HFBChannelType_RE template) : base(template)
        {
            if (template != null)
            {
                Board = template.Board?.Clone() as string;
                BusStartup = template.BusStartup;
                Timeout = template.Timeout;
            }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Board { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool BusStartup { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Timeout { get; set; }
    }   // class HFBChannelType_RE

    /// <summary>
    /// PLC channel via MPI/PROFIBUS board
    /// </summary>
    [UaTypeDefinition(NodeId = 1014, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7AChannelType_MPI_PB_CIF : IcsChannelModel
    {
        public S7AChannelType_MPI_PB_CIF() : this(null)
        {
        }

        /// <summary>
        /// After the base part, Board, ConnectionType and ConnectTimeout are copied. Both strings
        /// pass through the null-conditional Clone, so null values stay null.
        /// </summary>
        public S7AChannelType_MPI_PB_CIF(S7AChannelType_MPI_PB_CIF template) : base(template)
        {
            if (template != null)
            {
                Board = template.Board?.Clone() as string;
                ConnectionType = template.ConnectionType?.Clone() as string;
                ConnectTimeout = template.ConnectTimeout;
            }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Board { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConnectionType { get; set; }

        /// <summary>
        /// Named ConnectTimeout here, not Timeout as on the fieldbus variants.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectTimeout { get; set; }
    }   // class S7AChannelType_MPI_PB_CIF

    /// <summary>
    /// PLC channel via PG/PC interface access point
    /// </summary>
    [UaTypeDefinition(NodeId = 1011, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7AChannelType_PG_PC : IcsChannelModel
    {
        public S7AChannelType_PG_PC() : this(null)
        {
        }

        /// <summary>
        /// Same as the MPI/PROFIBUS variant, except that AccessPoint takes the place of Board.
        /// </summary>
        public S7AChannelType_PG_PC(S7AChannelType_PG_PC template) : base(template)
        {
            if (template != null)
            {
                AccessPoint = template.AccessPoint?.Clone() as string;
                ConnectionType = template.ConnectionType?.Clone() as string;
                ConnectTimeout = template.ConnectTimeout;
            }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string AccessPoint { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConnectionType { get; set; }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectTimeout { get; set; }
    }   // class S7AChannelType_PG_PC
}
