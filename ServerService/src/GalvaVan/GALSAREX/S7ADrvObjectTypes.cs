using System;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
#region CIcsServerStatFolderModel Class
/// <summary>
/// A class that describes the model for the server status folders.
/// </summary>
[UaTypeDefinition(NodeId=1004, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsServerStatFolderModel : FolderModel
{
	#region construction/destruction
	/// <summary>
	/// Passing null runs the template constructor's default branch, which creates empty child
	/// folders.
	/// </summary>
	public IcsServerStatFolderModel()
	:
	this(null)
	{
		
	}
	         
	public IcsServerStatFolderModel(IcsServerStatFolderModel	template)
	:
	base(template)
	{
		// Without a template every child folder must still exist, because instance declarations
		// expect non-null members.
		if (template == null)
		{
			Configuration	= new FolderModel();
			Totals			= new FolderModel();
			WriteQueue		= new FolderModel();
			 
			return;
		}
		// Each child folder is copied from the template, so the new instance never shares folder
		// objects with it.
		Configuration	= new FolderModel( template.Configuration );
		Totals			= new FolderModel( template.Totals );
		WriteQueue		= new FolderModel( template.WriteQueue );
	}   
	#endregion
	        
	#region Public properties       
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel Configuration
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel Totals
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel WriteQueue
	{
		get;
		set;
	}
	#endregion
}
#endregion


// object types - channel types.

#region IcsChannelModel Class
/// <summary>
/// A class that describes the model for the channel object type.
/// </summary>
[UaTypeDefinition(NodeId=1009, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelModel : BaseObjectModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelModel"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelModel()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelModel"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelModel(IcsChannelModel template)
	:
	base(template)
	{
		// With no template only the child objects are created; the string, bool and other scalar
		// properties keep their type defaults.
		if (template == null)
		{
			CommunicationTotals		= new IcsDrvTotalsSummaryModel();
			ConfigurationTotals		= new IcsChnConfigurationSummaryModel();
			Devices					= new FolderModel();
			Performance				= new IcsDrvPerformanceSummaryModel();
			Symbols					= new FolderModel();
			
			// The early return skips the copying below, which would dereference the null template.
			return;
		}
		// Child models are rebuilt from the template's children instead of sharing references with
		// the template.
		CommunicationTotals		= new IcsDrvTotalsSummaryModel( template.CommunicationTotals );
		// A null string in the template stays null; otherwise it is cloned.
		CommunicationWay		= template.CommunicationWay == null ? null : template.CommunicationWay.Clone() as System.String;
		ConfigurationTotals		= new IcsChnConfigurationSummaryModel( template.ConfigurationTotals );
		Description				= template.Description == null ? null : template.Description.Clone() as System.String;
		Devices					= new FolderModel( template.Devices );
		// Value types are copied directly.
		Enabled					= template.Enabled;
		IOAddressSyntax			= template.IOAddressSyntax == null ? null : template.IOAddressSyntax.Clone() as System.String;
		Performance				= new IcsDrvPerformanceSummaryModel( template.Performance );
		RegisterOffsetType		= template.RegisterOffsetType == null ? null : template.RegisterOffsetType.Clone() as System.String;
		Symbols					= new FolderModel( template.Symbols );
	}
	#endregion // of public members
	
	#region Public Properties
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDrvTotalsSummaryModel CommunicationTotals
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string CommunicationWay
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsChnConfigurationSummaryModel ConfigurationTotals
	{
		get;
		set;
	}

	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string Description
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel Devices
	{
		get;
		set;
	}

	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public bool Enabled
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string	IOAddressSyntax
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDrvPerformanceSummaryModel Performance
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string	RegisterOffsetType
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel Symbols
	{
		get;
		set;
	}
	#endregion
}
#endregion


#region IcsChannelTypeMpiPbCif Class
/// <summary>
/// A class that describes the model for the channel object type of type MpiPbCif.
/// </summary>
[UaTypeDefinition(NodeId=1014, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelTypeMpiPbCif : IcsChannelModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeMpiPbCif"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelTypeMpiPbCif()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeMpiPbCif"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelTypeMpiPbCif(IcsChannelTypeMpiPbCif template)
	:
	base(template)
	{
		// Only the fields this subtype adds are copied here; the base constructor has already
		// handled the shared channel members.
		if (template != null)
		{
			Board = template.Board == null ? null : template.Board.Clone() as System.String;
			ConnectionType = template.ConnectionType == null ? null : template.ConnectionType.Clone() as System.String;
			// With a null template ConnectTimeout stays 0.
			ConnectTimeout = template.ConnectTimeout;
		}
	}
	#endregion // of public members
	
	#region Public Properties
    /// <remarks />
    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public string Board
    {
        get;
        set;
    }
 
    /// <remarks />
    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public string ConnectionType
    {
        get;
        set;
    }

    /// <remarks />
    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public int ConnectTimeout
    {
        get;
        set;
    }

	#endregion    
}
#endregion


#region IcsChannelTypePgPc Class
/// <summary>
/// A class that describes the model for the channel object type of type PgPc.
/// </summary>
[UaTypeDefinition(NodeId=1011, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelTypePgPc : IcsChannelModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypePgPc"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelTypePgPc()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypePgPc"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelTypePgPc(IcsChannelTypePgPc template)
	:
	base(template)
	{
		// With a null template AccessPoint and ConnectionType stay null and ConnectTimeout stays
		// 0.
		if (template != null)
		{
			AccessPoint = template.AccessPoint == null ? null : template.AccessPoint.Clone() as System.String;
			ConnectionType = template.ConnectionType == null ? null : template.ConnectionType.Clone() as System.String;
			ConnectTimeout = template.ConnectTimeout;
		}
	}
	#endregion // of public members
	
	#region Public Properties
	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string AccessPoint
	{
		get;
		set;
	}
 
	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string ConnectionType
	{
		get;
		set;
	}

	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public int ConnectTimeout
	{
		get;
		set;
	}

	#endregion    
}
#endregion


#region IcsChannelTypeS5Tcp Class
/// <summary>
/// A class that describes the model for the channel object type of type S5Tcp.
/// </summary>
[UaTypeDefinition(NodeId=1015, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelTypeS5Tcp : IcsChannelModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS5Tcp"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelTypeS5Tcp()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS5Tcp"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelTypeS5Tcp(IcsChannelTypeS5Tcp template)
	:
	base(template)
	{
		// This subtype adds only ConnectTimeout; everything else comes from the base channel
		// model.
		if (template != null)
		{
			ConnectTimeout = template.ConnectTimeout;
		}
	}
	#endregion // of public members
	
	#region Public Properties 
	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public int ConnectTimeout
	{
		get;
		set;
	}

	#endregion    
}
#endregion


#region IcsChannelTypeS7Tcp Class
/// <summary>
/// A class that describes the model for the channel object type of type S7Tcp.
/// </summary>
[UaTypeDefinition(NodeId=1010, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelTypeS7Tcp : IcsChannelModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS7Tcp"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelTypeS7Tcp()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS7Tcp"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelTypeS7Tcp(IcsChannelTypeS7Tcp template)
	:
	base(template)
	{
		// FragmentedPollingOnDemand defaults to false when there is no template.
		if (template != null)
		{
			ConnectionType = template.ConnectionType == null ? null : template.ConnectionType.Clone() as System.String;
			ConnectTimeout = template.ConnectTimeout;
			FragmentedPollingOnDemand = template.FragmentedPollingOnDemand;
		}
	}
	#endregion // of public members
	
	#region Public Properties
	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string ConnectionType
	{
		get;
		set;
	}

	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public int ConnectTimeout
	{
		get;
		set;
	}

	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public bool FragmentedPollingOnDemand
	{
		get;
		set;
	}         
	#endregion    
}
#endregion


#region IcsChannelTypeS7TcpAlarm Class
/// <summary>
/// A class that describes the model for the channel object type of type S7TcpAlarm.
/// </summary>
/// <exclude />
[UaTypeDefinition(NodeId=1016, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelTypeS7TcpAlarm : IcsChannelModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS7TcpAlarm"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelTypeS7TcpAlarm()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS7TcpAlarm"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelTypeS7TcpAlarm(IcsChannelTypeS7TcpAlarm template)
	:
	base(template)
	{
		// AlarmIdFormat and ConnectionType stay null without a template; they are not given
		// defaults.
		if (template != null)
		{
			AlarmIdFormat = template.AlarmIdFormat == null ? null : template.AlarmIdFormat.Clone() as System.String;
			ConnectionType = template.ConnectionType == null ? null : template.ConnectionType.Clone() as System.String;
			ConnectTimeout = template.ConnectTimeout;
		}
	}
	#endregion // of public members
	
	#region Public properties
	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string AlarmIdFormat
	{
		get;
		set;
	}
 
    /// <remarks />
    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public string ConnectionType
    {
         get;
         set;
    }

    /// <remarks />
    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public int ConnectTimeout
    {
        get;
        set;
    }
	#endregion    
}
#endregion


#region IcsChannelTypeS7Tia Class
/// <summary>
/// A class that describes the model for the channel object type of type S7Tia.
/// </summary>
[UaTypeDefinition(NodeId=1013, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelTypeS7Tia : IcsChannelModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS7Tia"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelTypeS7Tia()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeS7Tia"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelTypeS7Tia(IcsChannelTypeS7Tia template)
	:
	base(template)
	{
		// The project path, both project timestamps and the symbol source are strings copied from
		// the template, each staying null if the template's value is null.
		if (template != null)
		{
			ConnectionType = template.ConnectionType == null ? null : template.ConnectionType.Clone() as System.String;
			ConnectTimeout = template.ConnectTimeout;
			ProjectFilePath = template.ProjectFilePath == null ? null : template.ProjectFilePath.Clone() as System.String;
			ProjectTimestampCurrent = template.ProjectTimestampCurrent == null ? null : template.ProjectTimestampCurrent.Clone() as System.String;
			ProjectTimestampSaved = template.ProjectTimestampSaved == null ? null : template.ProjectTimestampSaved.Clone() as System.String;
			SymbolSource = template.SymbolSource == null ? null : template.SymbolSource.Clone() as System.String;
		}
	}
	#endregion // of public members
	
	#region Public properties 
	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string ConnectionType
	{
		get;
		set;
	}

	/// <remarks />
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public uint ConnectTimeout
	{
		// ConnectTimeout is unsigned here, while the other channel subtypes declare it as int.
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string ProjectFilePath
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string ProjectTimestampCurrent
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string ProjectTimestampSaved
	{
		get;
		set;
	}

    /// <remarks />
    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public string SymbolSource
    {
         get;
         set;
    }
	#endregion    
}
#endregion

#region IcsChannelTypeSimo Class
/// <summary>
/// A class that describes the model for the channel object type of type Simulator.
/// </summary>
[UaTypeDefinition(NodeId=1017, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsChannelTypeSimo : IcsChannelModel
{
	#region Public members
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeSimo"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsChannelTypeSimo()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsChannelTypeSimo"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsChannelTypeSimo(IcsChannelTypeSimo template)
	:
	base(template)
	{
		// Only ConnectTimeout is copied; the null-template case keeps it at 0.
		if (template != null)
		{
			ConnectTimeout = template.ConnectTimeout;
		}
		return;
	}
	#endregion // of public members
	
	#region Public properties
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public int ConnectTimeout
	{
		get;
		set;
	}
	#endregion
}
#endregion


#region IcsDataBlockModel Class
/// <summary>
/// A class that describes the model for the data block object type.
/// </summary>
[UaTypeDefinition(NodeId=1023, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsDataBlockModel : BaseObjectModel
{
	#region construction / destruction
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockModel"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsDataBlockModel()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockModel"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsDataBlockModel(IcsDataBlockModel template)
	:
	base(template)
	{
		// The data block base model has no child objects, so a null template leaves Description
		// null and both flags false.
		if (template != null)
		{
			Description = template.Description == null ? null : template.Description.Clone() as System.String; 
			Enabled		= template.Enabled;  
			Simulated	= template.Simulated;
		}
	}
	#endregion

    #region Public properties
    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public string Description
    {
        get;
        set;
    }

    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public bool	Enabled
    {
         get;
         set;
    }   

    [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
    public	bool Simulated
    {
        get;
        set;
    }
    #endregion
}
#endregion


#region IcsDataBlockTypePhys Class
/// <summary>
/// A class that describes the model for the data block object type of type Phys.
/// </summary>
[UaTypeDefinition(NodeId=1037, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsDataBlockTypePhys : IcsDataBlockModel
{
	#region construction / destruction

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockTypePhys"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsDataBlockTypePhys()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockTypePhys"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsDataBlockTypePhys(IcsDataBlockTypePhys template)
	:
	base(template)
	{
		// Every child model is created even without a template, so these nested objects are never
		// null after construction.
		if (template == null)
		{
			Logging		= new IcsDBLoggingPhysTiaCommonModel();
			Others		= new IcsDBOthersPhysTiaCommonModel();
			// Performance uses the data-block-specific summary type, not the channel or device
			// one.
			Performance = new IcsPerformanceSummaryPhysS7TcpDataBlockModel();
			Polling		= new IcsDBPollingPhysTiaCommonModel();
			Status		= new IcsDBStatusModel();
			
			// Scalar fields such as DBNo, StartIndex, EndIndex and Length keep their defaults;
			// DBNo stays null.
			return;
		}
		DataType	= template.DataType;
		// DBNo is nullable; it is assigned only when the template holds a value, so it stays null
		// otherwise.
		if (template.DBNo.HasValue)
		{
			DBNo	= template.DBNo;
		}
		EndIndex	= template.EndIndex;
		// StartIndex, EndIndex and Length are copied independently; nothing here checks that they
		// agree with each other.
		Length		= template.Length;
		// Nested models are built from the template's children, so the copy owns separate
		// instances.
		Logging		= new IcsDBLoggingPhysTiaCommonModel( template.Logging );
		MemoryArea	= template.MemoryArea;
		Others		= new IcsDBOthersPhysTiaCommonModel( template.Others );
		Performance = new IcsPerformanceSummaryPhysS7TcpDataBlockModel( template.Performance );
		Polling		= new IcsDBPollingPhysTiaCommonModel( template.Polling );
		StartIndex	= template.StartIndex;
		Status		= new IcsDBStatusModel( template.Status );
	}
	#endregion
	
	#region Public properties       
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsEnumDataTypesPhysS7 DataType
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public ushort? DBNo
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public ushort EndIndex
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public ushort Length
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBLoggingPhysTiaCommonModel Logging
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsEnumMemAreasPhys MemoryArea
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBOthersPhysTiaCommonModel Others
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsPerformanceSummaryPhysS7TcpDataBlockModel Performance
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBPollingPhysTiaCommonModel Polling
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public ushort StartIndex
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBStatusModel Status
	{
		get;
		set;
	}
	#endregion
}
#endregion


#region IcsDataBlockTypePhysAlarm Class
/// <summary>
/// A class that describes the model for the data block object type of type PhysAlarm.
/// </summary>
[UaTypeDefinition(NodeId=1038, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsDataBlockTypePhysAlarm : IcsDataBlockModel
{
	#region construction / destruction

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockTypePhysAlarm"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsDataBlockTypePhysAlarm()
	:
	this(null)
	{
		
	}
		
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockTypePhysAlarm"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsDataBlockTypePhysAlarm(IcsDataBlockTypePhysAlarm template)
	:
	base(template)
	{
		// The alarm ID bounds are strings and are cloned; NoOfAlarms is a plain ushort copy.
		if (template != null)
		{
			AlarmIDUpperWord	= template.AlarmIDUpperWord == null ? null : template.AlarmIDUpperWord.Clone() as System.String;
			EndAlarmID		= template.EndAlarmID == null ? null : template.EndAlarmID.Clone() as System.String;
			// NoOfAlarms is copied as is and is not derived from StartAlarmID and EndAlarmID.
			NoOfAlarms		= template.NoOfAlarms;
			StartAlarmID	= template.StartAlarmID == null ? null : template.StartAlarmID.Clone() as System.String;

		}
	}
	#endregion

	#region
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string AlarmIDUpperWord
	{
		get;
		set;
	}
 
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string EndAlarmID
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public ushort NoOfAlarms
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string StartAlarmID
	{
		get;
		set;
	}
	#endregion
}
#endregion


#region IcsDataBlockTypeS7Tia Class
/// <summary>
/// A class that describes the model for the data block object type of type S7Tia.
/// </summary>
[UaTypeDefinition(NodeId=1024, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsDataBlockTypeS7Tia : IcsDataBlockModel
{
	#region construction / destruction

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockTypeS7Tia"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsDataBlockTypeS7Tia()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDataBlockTypeS7Tia"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsDataBlockTypeS7Tia(IcsDataBlockTypeS7Tia template)
	:
	base(template)
	{
		// Unlike the Phys data block type, this type also has a Symbols folder and no addressing
		// fields.
		if (template == null)
		{
			Logging						= new IcsDBLoggingPhysTiaCommonModel();
			Others						= new IcsDBOthersPhysTiaCommonModel();
			// Performance uses the TIA data block summary type.
			Performance					= new IcsPerformanceSummaryTiaDataBlockModel();
			Polling						= new IcsDBPollingPhysTiaCommonModel();
			Status						= new IcsDBStatusModel();                   
			Symbols						= new FolderModel();
			
			// The return prevents the template branch from reading the null template.
			return;
		}
		Logging		= new IcsDBLoggingPhysTiaCommonModel( template.Logging );
		Others		= new IcsDBOthersPhysTiaCommonModel( template.Others );
		Performance = new IcsPerformanceSummaryTiaDataBlockModel( template.Performance );
		Polling		= new IcsDBPollingPhysTiaCommonModel( template.Polling );
		Status		= new IcsDBStatusModel( template.Status );
		Symbols		= new FolderModel( template.Symbols );
	}
	#endregion
	
	#region
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBLoggingPhysTiaCommonModel Logging
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBOthersPhysTiaCommonModel Others
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsPerformanceSummaryTiaDataBlockModel Performance
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBPollingPhysTiaCommonModel Polling
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDBStatusModel Status
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel Symbols
	{
		get;
		set;
	}
	#endregion
}
#endregion



#region IcsDeviceModel Class
/// <summary>
/// A class that describes the model for the device object type.
/// </summary>
[UaTypeDefinition(NodeId=1018, NamespaceUri="http://GalvaVan.de/S7A/")]
public class IcsDeviceModel : BaseObjectModel
{
	#region construction / destruction
	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDeviceModel"/> class with default settings for all mandatory properties.
	/// </summary>
	public IcsDeviceModel()
	:
	this(null)
	{
		
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="IcsDeviceModel"/> class using a template, no initializations of any mandatory property.
	/// </summary>
	/// <param name="template">
	/// The template.
	/// </param>
	public IcsDeviceModel(IcsDeviceModel template)
	:
	base(template)
	{                        
		// A device always receives fresh child models and folders, whether or not a template is
		// given.
		if (template == null)
		{        
			CommunicationTotals			= new IcsDrvTotalsSummaryModel();
			ConfigurationTotals			= new IcsDevConfigurationSummaryModel();
			ConnectionErrorInfo			= new IcsDevConnectionErrorModel();
			DataBlocks					= new FolderModel();
			Performance					= new IcsDrvPerformanceSummaryModel();
			// Redundancy and ConnectionErrorInfo exist only on devices, not on channels.
			Redundancy					= new IcsDevRedundancyModel();
			Symbols						= new FolderModel();

			return;
		}
		// Each child model is copy-constructed from the template's matching child, so the instance
		// never shares them with the template.
		CommunicationTotals		= new IcsDrvTotalsSummaryModel( template.CommunicationTotals );
		ConfigurationTotals		= new IcsDevConfigurationSummaryModel( template.ConfigurationTotals );
		ConnectionErrorInfo		= new IcsDevConnectionErrorModel( template.ConnectionErrorInfo );
		DataBlocks				= new FolderModel( template.DataBlocks );
		// Description stays null if the template's Description is null; otherwise it is cloned.
		Description				= template.Description == null ? null : template.Description.Clone() as System.String;
		Enabled					= template.Enabled;
		Performance				= new IcsDrvPerformanceSummaryModel( template.Performance );
		Redundancy				= new IcsDevRedundancyModel( template.Redundancy );
		Symbols					= new FolderModel( template.Symbols );
	}
	#endregion

	#region Public properties
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDrvTotalsSummaryModel CommunicationTotals
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDevConfigurationSummaryModel ConfigurationTotals
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDevConnectionErrorModel ConnectionErrorInfo
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel DataBlocks
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public string Description
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public bool Enabled
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDrvPerformanceSummaryModel Performance
	{
		get;
		set;
	}

	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public IcsDevRedundancyModel Redundancy
	{
		get;
		set;
	}
    
	[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
	public FolderModel	Symbols
	{
		get;
		set;
	}
	#endregion
}
#endregion
}
