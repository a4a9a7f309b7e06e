#region Using Directives
using System;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion

namespace GalvaVan.GALSAREX
{
	#region Variable IcsPerformanceSummaryTiaCommon Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaCommon)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_TiaDbModel_IcsPerformanceSummaryTiaCommon Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2030, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaCommonModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsPerformanceSummaryTiaCommonModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsPerformanceSummaryTiaCommonModel"/> instance.
		/// </summary>
		public IcsPerformanceSummaryTiaCommonModel(IcsPerformanceSummaryTiaCommonModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.DemandedBytes = template.DemandedBytes; 
				this.DemandedSymbols = template.DemandedSymbols; 
				this.Overruns = template.Overruns; 
				this.PendingWriteRequests = template.PendingWriteRequests; 
				this.PendingWriteRequestsMax = template.PendingWriteRequestsMax; 
			}
		}
		#endregion

		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsPerformanceSummaryTiaCommonDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsPerformanceSummaryTiaCommonDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the DemandedBytes component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 DemandedBytes { get; set; }

		/// <summary>
		/// The value of the DemandedSymbols component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 DemandedSymbols { get; set; }

		/// <summary>
		/// The value of the Overruns component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 Overruns { get; set; }

		/// <summary>
		/// The value of the PendingWriteRequests component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 PendingWriteRequests { get; set; }

		/// <summary>
		/// The value of the PendingWriteRequestsMax component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 PendingWriteRequestsMax { get; set; }
	}
	#endif
	#endregion

	#region Variable IcsPerformanceSummaryTiaChannel Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaChannel)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_TiaDbModel_IcsPerformanceSummaryTiaChannel Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2032, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaChannelModel : IcsPerformanceSummaryTiaCommonModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsPerformanceSummaryTiaChannelModel"/> instance.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelModel(IcsPerformanceSummaryTiaChannelModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.BytesPerSecond = template.BytesPerSecond; 
				this.TelegramsPerSecond = template.TelegramsPerSecond; 
			}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsPerformanceSummaryTiaChannelDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsPerformanceSummaryTiaChannelDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the BytesPerSecond component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 BytesPerSecond { get; set; }

		/// <summary>
		/// The value of the TelegramsPerSecond component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 TelegramsPerSecond { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region Variable IcsPerformanceSummaryTiaDataBlock Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaDataBlock)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_TiaDbModel_IcsPerformanceSummaryTiaDataBlock Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2033, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaDataBlockModel : IcsPerformanceSummaryTiaCommonModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsPerformanceSummaryTiaDataBlockModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsPerformanceSummaryTiaDataBlockModel"/> instance.
		/// </summary>
		public IcsPerformanceSummaryTiaDataBlockModel(IcsPerformanceSummaryTiaDataBlockModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.PollTimeActual = template.PollTimeActual == null?null:template.PollTimeActual.Clone() as string; 
				this.PollTimeSet = template.PollTimeSet == null?null:template.PollTimeSet.Clone() as string; 
				this.Runtime = template.Runtime; 
				this.RuntimeMax = template.RuntimeMax; 
				this.ScansPerSecond = template.ScansPerSecond; 
			}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsPerformanceSummaryTiaDataBlockDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsPerformanceSummaryTiaDataBlockDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the PollTimeActual component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.String PollTimeActual { get; set; }

		/// <summary>
		/// The value of the PollTimeSet component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.String PollTimeSet { get; set; }

		/// <summary>
		/// The value of the Runtime component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 Runtime { get; set; }

		/// <summary>
		/// The value of the RuntimeMax component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 RuntimeMax { get; set; }

		/// <summary>
		/// The value of the ScansPerSecond component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 ScansPerSecond { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region Variable IcsPerformanceSummaryTiaDevice Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaDevice)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_TiaDbModel_IcsPerformanceSummaryTiaDevice Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2031, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaDeviceModel : IcsPerformanceSummaryTiaCommonModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsPerformanceSummaryTiaDeviceModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsPerformanceSummaryTiaDeviceModel"/> instance.
		/// </summary>
		public IcsPerformanceSummaryTiaDeviceModel(IcsPerformanceSummaryTiaDeviceModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.BytesPerSecond = template.BytesPerSecond; 
				this.SymbolLoadTime = template.SymbolLoadTime; 
				this.SymbolsLoaded = template.SymbolsLoaded; 
				this.TelegramsPerSecond = template.TelegramsPerSecond; 
			}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsPerformanceSummaryTiaDeviceDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsPerformanceSummaryTiaDeviceDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the BytesPerSecond component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 BytesPerSecond { get; set; }

		/// <summary>
		/// The value of the SymbolLoadTime component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 SymbolLoadTime { get; set; }

		/// <summary>
		/// The value of the SymbolsLoaded component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 SymbolsLoaded { get; set; }

		/// <summary>
		/// The value of the TelegramsPerSecond component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 TelegramsPerSecond { get; set; }
		#endregion
	}
	#endif
	#endregion
}
