#region Using Directives
using System;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion

namespace GalvaVan.GALSAREX
{
	#region Variable IcsDrvPhysPerformanceSummary Class
	#if (!OPCUA_EXCLUDE_IcsDrvPhysPerformanceSummary)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_DrvPerformance_IcsDrvPhysPerformanceSummary Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2028, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvPhysPerformanceSummaryModel : IcsDrvPerformanceSummaryModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDrvPhysPerformanceSummaryModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsDrvPhysPerformanceSummaryModel"/> instance.
		/// </summary>
		public IcsDrvPhysPerformanceSummaryModel(IcsDrvPhysPerformanceSummaryModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.DemandedFragments = template.DemandedFragments; 
			}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsDrvPhysPerformanceSummaryDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsDrvPhysPerformanceSummaryDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the DemandedFragments component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 DemandedFragments { get; set; }

		#endregion
	}
	#endif
	#endregion

	#region Variable IcsDrvSymbPerformanceSummary Class
	#if (!OPCUA_EXCLUDE_IcsDrvSymbPerformanceSummary)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_DrvPerformance_IcsDrvSymbPerformanceSummary Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2029, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvSymbPerformanceSummaryModel : IcsDrvPerformanceSummaryModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDrvSymbPerformanceSummaryModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsDrvSymbPerformanceSummaryModel"/> instance.
		/// </summary>
		public IcsDrvSymbPerformanceSummaryModel(IcsDrvSymbPerformanceSummaryModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.DemandedSymbols = template.DemandedSymbols; 
			}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsDrvSymbPerformanceSummaryDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsDrvSymbPerformanceSummaryDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the DemandedSymbols component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 DemandedSymbols { get; set; }

		#endregion
	}
	#endif
	#endregion

	#region Variable IcsDrvProcessValue Class
	#if (!OPCUA_EXCLUDE_IcsDrvProcessValue)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_DrvPerformance_IcsDrvProcessValue Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2011, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvProcessValueModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDrvProcessValueModel() : this(null)
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="IcsDrvProcessValueModel"/> instance.
		/// </summary>
		public IcsDrvProcessValueModel(IcsDrvProcessValueModel template) : base(template)
		{
		}
		#endregion
	}
	#endif
	#endregion

	#region Variable IcsDrvPropValue Class
	#if (!OPCUA_EXCLUDE_IcsDrvPropValue)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_DrvPerformance_IcsDrvPropValue Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2002, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvPropValueModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDrvPropValueModel() : this(null)
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="IcsDrvPropValueModel"/> instance.
		/// </summary>
		public IcsDrvPropValueModel(IcsDrvPropValueModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.PropValue = template.PropValue; 
			}
		}
		#endregion

		/// <summary>
		/// The value of the PropValue component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 PropValue { get; set; }
	}

	/// <summary>
	/// A typed version of the IcsDrvPropValueModel variable.
	/// </summary>
	public class IcsDrvPropValueModel<T> : IcsDrvPropValueModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDrvPropValueModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsDrvPropValueModel"/> instance.
		/// </summary>
		public IcsDrvPropValueModel(IcsDrvPropValueModel<T> template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.Value = template.Value;
			}
		}
		#endregion
		
		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public new T Value
		{
			get 
			{ 
				return (T)(base.Value ?? default(T));
			}

			set
			{
				base.Value = value;
			}
		}
	}
	#endif
	#endregion

	#region Variable IcsDrvTotalsSummary Class
	#if (!OPCUA_EXCLUDE_IcsDrvTotalsSummary)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_DrvPerformance_IcsDrvTotalsSummary Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2004, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvTotalsSummaryModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDrvTotalsSummaryModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsDrvTotalsSummaryModel"/> instance.
		/// </summary>
		public IcsDrvTotalsSummaryModel(IcsDrvTotalsSummaryModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.Errors = template.Errors; 
				this.Retries = template.Retries; 
				this.RW_Requests = template.RW_Requests; 
				this.RW_Responses = template.RW_Responses; 
				this.Timeouts = template.Timeouts; 
				this.Unsolicited = template.Unsolicited; 
			}
		}
		#endregion

		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsDrvTotalsSummaryDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsDrvTotalsSummaryDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the Errors component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 Errors { get; set; }

		/// <summary>
		/// The value of the Retries component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 Retries { get; set; }

		/// <summary>
		/// The value of the RW_Requests component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 RW_Requests { get; set; }

		/// <summary>
		/// The value of the RW_Responses component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 RW_Responses { get; set; }

		/// <summary>
		/// The value of the Timeouts component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 Timeouts { get; set; }

		/// <summary>
		/// The value of the Unsolicited component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 Unsolicited { get; set; }
	}
	#endif
	#endregion

	#region Variable IcsDrvWriteQueueSummary Class
	#if (!OPCUA_EXCLUDE_IcsDrvWriteQueueSummary)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_DrvPerformance_IcsDrvWriteQueueSummary Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2003, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvWriteQueueSummaryModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDrvWriteQueueSummaryModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsDrvWriteQueueSummaryModel"/> instance.
		/// </summary>
		public IcsDrvWriteQueueSummaryModel(IcsDrvWriteQueueSummaryModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.TotalWriteRequests = template.TotalWriteRequests; 
				this.WriteQueuePoolCurr = template.WriteQueuePoolCurr; 
				this.WriteQueuePoolLow = template.WriteQueuePoolLow; 
				this.WriteQueueQueueNumCurr = template.WriteQueueQueueNumCurr; 
				this.WriteQueueQueueNumHigh = template.WriteQueueQueueNumHigh; 
			}
		}
		#endregion

		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsDrvWriteQueueSummaryDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsDrvWriteQueueSummaryDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the TotalWriteRequests component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 TotalWriteRequests { get; set; }

		/// <summary>
		/// The value of the WriteQueuePoolCurr component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 WriteQueuePoolCurr { get; set; }

		/// <summary>
		/// The value of the WriteQueuePoolLow component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 WriteQueuePoolLow { get; set; }

		/// <summary>
		/// The value of the WriteQueueQueueNumCurr component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 WriteQueueQueueNumCurr { get; set; }

		/// <summary>
		/// The value of the WriteQueueQueueNumHigh component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt32 WriteQueueQueueNumHigh { get; set; }
	}
	#endif
	#endregion
}
