#region Using Directives
using System;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion

namespace GalvaVan.GALSAREX
{
	#region Variable IcsDBOthersPhysTiaCommon Class
	#if (!OPCUA_EXCLUDE_IcsDBOthersPhysTiaCommon)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_Generic_IcsDBOthersPhysTiaCommon Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2035, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDBOthersPhysTiaCommonModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDBOthersPhysTiaCommonModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsDBOthersPhysTiaCommonModel"/> instance.
		/// </summary>
		public IcsDBOthersPhysTiaCommonModel(IcsDBOthersPhysTiaCommonModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.BlockWriteMode = template.BlockWriteMode; 
				this.DeadBand = template.DeadBand; 
				this.DisableOutput = template.DisableOutput; 
				this.LatchData = template.LatchData; 
				this.SuppressCOMMAlarms = template.SuppressCOMMAlarms; 
			}
		}
		#endregion

		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsDBOthersPhysTiaCommonDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsDBOthersPhysTiaCommonDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the BlockWriteMode component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsEnumBlockWriteMode BlockWriteMode { get; set; }

		/// <summary>
		/// The value of the DeadBand component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.Single DeadBand { get; set; }

		/// <summary>
		/// The value of the DisableOutput component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.Boolean DisableOutput { get; set; }

		/// <summary>
		/// The value of the LatchData component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.Boolean LatchData { get; set; }

		/// <summary>
		/// The value of the SuppressCOMMAlarms component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.Boolean SuppressCOMMAlarms { get; set; }
	}
	#endif
	#endregion

	#region Variable IcsPerformanceSummaryPhysCommon Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysCommon)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_Generic_IcsPerformanceSummaryPhysCommon Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2038, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryPhysCommonModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsPerformanceSummaryPhysCommonModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsPerformanceSummaryPhysCommonModel"/> instance.
		/// </summary>
		public IcsPerformanceSummaryPhysCommonModel(IcsPerformanceSummaryPhysCommonModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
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
		public GalvaVan.GALSAREX.IcsPerformanceSummaryPhysCommonDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsPerformanceSummaryPhysCommonDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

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

	#region Variable IcsPerformanceSummaryPhysS7TcpCommon Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysS7TcpCommon)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_Generic_IcsPerformanceSummaryPhysS7TcpCommon Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2039, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryPhysS7TcpCommonModel : IcsPerformanceSummaryPhysCommonModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpCommonModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsPerformanceSummaryPhysS7TcpCommonModel"/> instance.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpCommonModel(IcsPerformanceSummaryPhysS7TcpCommonModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.DemandedBytes = template.DemandedBytes; 
				this.DemandedFragments = template.DemandedFragments; 
			}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsPerformanceSummaryPhysS7TcpCommonDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsPerformanceSummaryPhysS7TcpCommonDataType)base.Value;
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
		/// The value of the DemandedFragments component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 DemandedFragments { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region Variable IcsPerformanceSummaryPhysS7TcpDataBlock Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysS7TcpDataBlock)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_Generic_IcsPerformanceSummaryPhysS7TcpDataBlock Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2040, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryPhysS7TcpDataBlockModel : IcsPerformanceSummaryPhysS7TcpCommonModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpDataBlockModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsPerformanceSummaryPhysS7TcpDataBlockModel"/> instance.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpDataBlockModel(IcsPerformanceSummaryPhysS7TcpDataBlockModel template) : base(template)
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
		public GalvaVan.GALSAREX.IcsPerformanceSummaryPhysS7TcpDataBlockDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsPerformanceSummaryPhysS7TcpDataBlockDataType)base.Value;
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
}
