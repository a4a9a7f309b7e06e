/*
 * Maps variable types from the S7A namespace URI onto C# model classes for the Unified Automation
 * server SDK, one non-generic class per type definition NodeId. Each model exposes its children as
 * auto-properties tagged as instance declarations. Its copy constructor takes a template of the
 * same class, hands that template to the base constructor first and then copies its own children.
 * Most models come in pairs: the non-generic class carries the type definition, and a generic
 * subclass retypes the inherited Value as T. Subclassing follows type inheritance, so the
 * most-derived performance models carry every child of the classes above them.
 */
namespace GalvaVan.GALSAREX
{
    using System;
    using UnifiedAutomation.UaBase;
    using UnifiedAutomation.UaServer;

	/// <summary>
	/// The numeric NodeId is read within the namespace named by NamespaceUri. The pair, here 2028
	/// plus the S7A URI, identifies the type, and the same URI is repeated on every attribute in
	/// this file.
	/// </summary>
	[UaTypeDefinition(NodeId = 2028U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvPhysPerformanceSummaryModel : IcsDrvPerformanceSummaryModel
	{
		/// <summary>
		/// The parameterless constructor routes through the copy constructor with a null template.
		/// The body then returns at once, so a fresh instance gets only what the base constructor
		/// gives for null, and DemandedFragments stays 0. The cast names the template overload
		/// explicitly.
		/// </summary>
		public IcsDrvPhysPerformanceSummaryModel(): this((IcsDrvPhysPerformanceSummaryModel)null) {}
		/// <summary>
		/// base(template) runs before this body, so the base constructor sees the same template
		/// before DemandedFragments is copied. A null template makes the body return without
		/// touching this class's own child.
		/// </summary>
		public IcsDrvPhysPerformanceSummaryModel(IcsDrvPhysPerformanceSummaryModel template): base(template)
		{
			if (template == null) return;

            DemandedFragments = template.DemandedFragments;
		}
		/// <summary>
		/// This is an instance declaration in the S7A namespace, so the property stands for a child
		/// of the type rather than the value. As a uint it starts at 0 until a template or caller
		/// sets it.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint DemandedFragments
		{
			set;
			get;
		}
	}
	/// <summary>
	/// The generic companion adds no children of its own. It only retypes the inherited Value as T
	/// and has no UaTypeDefinition attribute of its own.
	/// </summary>
	public class IcsDrvPhysPerformanceSummaryModel<T> : IcsDrvPhysPerformanceSummaryModel
	{
		public IcsDrvPhysPerformanceSummaryModel(): this((IcsDrvPhysPerformanceSummaryModel<T>)null) {}
		/// <summary>
		/// The generic template is passed upward as the non-generic type, so the base copies
		/// DemandedFragments. Value is then copied through the typed setter below, which stores it
		/// back into base.Value.
		/// </summary>
		public IcsDrvPhysPerformanceSummaryModel(IcsDrvPhysPerformanceSummaryModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		/// <summary>
		/// IsValue = true marks this property as the variable's value rather than a child. The new
		/// modifier hides the base Value, so code holding the generic type sees T while the base
		/// still stores object.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				// The untyped stored value is read once, so the null test and the cast both work
				// on the same object.
				object value = base.Value;
				// A null store yields default(T): 0 for T = uint and null for T = string.
				// Otherwise the object is unboxed or cast to T, which throws InvalidCastException
				// when it isn't a T. For example, a stored boxed int 5 read with T = uint throws.
				return (T)((value != null)? value: default(T));
			}
			set
			{
				// T is stored as object with no conversion, so value types are boxed. A later read
				// with a different T fails in the getter's cast.
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// This is a sibling of the 2028 model under the same base, exposing DemandedSymbols where that
	/// model exposes DemandedFragments. A change to one does not carry over to the other.
	/// </summary>
	[UaTypeDefinition(NodeId = 2029U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvSymbPerformanceSummaryModel : IcsDrvPerformanceSummaryModel
	{
		public IcsDrvSymbPerformanceSummaryModel(): this((IcsDrvSymbPerformanceSummaryModel)null) {}
		/// <summary>
		/// The order is the same as in the 2028 model: the base constructor gets the template
		/// first, then DemandedSymbols is copied from a non-null template.
		/// </summary>
		public IcsDrvSymbPerformanceSummaryModel(IcsDrvSymbPerformanceSummaryModel template): base(template)
		{
			if (template == null) return;

            DemandedSymbols = template.DemandedSymbols;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint DemandedSymbols
		{
			set;
			get;
		}
	}
	public class IcsDrvSymbPerformanceSummaryModel<T> : IcsDrvSymbPerformanceSummaryModel
	{
		public IcsDrvSymbPerformanceSummaryModel(): this((IcsDrvSymbPerformanceSummaryModel<T>)null) {}
		public IcsDrvSymbPerformanceSummaryModel(IcsDrvSymbPerformanceSummaryModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// This is the only model here with no children and no generic companion. It adds nothing to
	/// BaseDataVariableModel except its type definition NodeId 2011.
	/// </summary>
	[UaTypeDefinition(NodeId = 2011U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvProcessValueModel : BaseDataVariableModel
	{
		public IcsDrvProcessValueModel(): this((IcsDrvProcessValueModel)null) {}
		/// <summary>
		/// Both constructors only forward to the base, so any copying from a template is left
		/// entirely to BaseDataVariableModel.
		/// </summary>
		public IcsDrvProcessValueModel(IcsDrvProcessValueModel template): base(template) { }
	}
	/// <summary>
	/// This model derives straight from BaseDataVariableModel and declares one uint child,
	/// PropValue.
	/// </summary>
	[UaTypeDefinition(NodeId = 2002U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvPropValueModel : BaseDataVariableModel
	{
		public IcsDrvPropValueModel(): this((IcsDrvPropValueModel)null) {}
		public IcsDrvPropValueModel(IcsDrvPropValueModel template): base(template)
		{
			if (template == null) return;

            PropValue = template.PropValue;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint PropValue
		{
			set;
			get;
		}
	}
	public class IcsDrvPropValueModel<T> : IcsDrvPropValueModel
	{
		public IcsDrvPropValueModel(): this((IcsDrvPropValueModel<T>)null) {}
		/// <summary>
		/// The template is typed as the generic class, so only another
		/// IcsDrvPropValueModel&lt;T&gt; with the same T can seed this instance. Its PropValue is
		/// copied by the base, then Value by the typed setter.
		/// </summary>
		public IcsDrvPropValueModel(IcsDrvPropValueModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// The totals model declares six independent uint counters as children, none derived from
	/// another. The constructor copies each one by hand.
	/// </summary>
	[UaTypeDefinition(NodeId = 2004U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvTotalsSummaryModel : BaseDataVariableModel
	{
		public IcsDrvTotalsSummaryModel(): this((IcsDrvTotalsSummaryModel)null) {}
		public IcsDrvTotalsSummaryModel(IcsDrvTotalsSummaryModel template): base(template)
		{
			if (template == null) return;

            // The copy is field by field. Any child added to this class must also be added to this
            // list, or copies made from a template keep it at 0.
            Errors = template.Errors;
            Retries = template.Retries;
            RW_Requests = template.RW_Requests;
            RW_Responses = template.RW_Responses;
            Timeouts = template.Timeouts;
            Unsolicited = template.Unsolicited;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Errors
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Retries
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint RW_Requests
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint RW_Responses
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Timeouts
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Unsolicited
		{
			set;
			get;
		}
	}
	public class IcsDrvTotalsSummaryModel<T> : IcsDrvTotalsSummaryModel
	{
		public IcsDrvTotalsSummaryModel(): this((IcsDrvTotalsSummaryModel<T>)null) {}
		public IcsDrvTotalsSummaryModel(IcsDrvTotalsSummaryModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// The write-queue model has five uint children, copied one by one in the constructor. It
	/// derives straight from BaseDataVariableModel, so it shares no children with the totals model.
	/// </summary>
	[UaTypeDefinition(NodeId = 2003U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDrvWriteQueueSummaryModel : BaseDataVariableModel
	{
		public IcsDrvWriteQueueSummaryModel(): this((IcsDrvWriteQueueSummaryModel)null) {}
		public IcsDrvWriteQueueSummaryModel(IcsDrvWriteQueueSummaryModel template): base(template)
		{
			if (template == null) return;

            // As with the totals model, this list has to name every child, or a template-based
            // copy silently loses that child.
            TotalWriteRequests = template.TotalWriteRequests;
            WriteQueuePoolCurr = template.WriteQueuePoolCurr;
            WriteQueuePoolLow = template.WriteQueuePoolLow;
            WriteQueueQueueNumCurr = template.WriteQueueQueueNumCurr;
            WriteQueueQueueNumHigh = template.WriteQueueQueueNumHigh;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint TotalWriteRequests
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint WriteQueuePoolCurr
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint WriteQueuePoolLow
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint WriteQueueQueueNumCurr
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint WriteQueueQueueNumHigh
		{
			set;
			get;
		}
	}
	public class IcsDrvWriteQueueSummaryModel<T> : IcsDrvWriteQueueSummaryModel
	{
		public IcsDrvWriteQueueSummaryModel(): this((IcsDrvWriteQueueSummaryModel<T>)null) {}
		public IcsDrvWriteQueueSummaryModel(IcsDrvWriteQueueSummaryModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// This is the physical-side common base with three uint children. Model 2039 derives from it
	/// and 2040 derives from 2039, so these three children appear on all three types.
	/// </summary>
	[UaTypeDefinition(NodeId = 2038U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryPhysCommonModel : BaseDataVariableModel
	{
		public IcsPerformanceSummaryPhysCommonModel(): this((IcsPerformanceSummaryPhysCommonModel)null) {}
		public IcsPerformanceSummaryPhysCommonModel(IcsPerformanceSummaryPhysCommonModel template): base(template)
		{
			if (template == null) return;

            Overruns = template.Overruns;
            PendingWriteRequests = template.PendingWriteRequests;
            PendingWriteRequestsMax = template.PendingWriteRequestsMax;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Overruns
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint PendingWriteRequests
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint PendingWriteRequestsMax
		{
			set;
			get;
		}
	}
	public class IcsPerformanceSummaryPhysCommonModel<T> : IcsPerformanceSummaryPhysCommonModel
	{
		public IcsPerformanceSummaryPhysCommonModel(): this((IcsPerformanceSummaryPhysCommonModel<T>)null) {}
		public IcsPerformanceSummaryPhysCommonModel(IcsPerformanceSummaryPhysCommonModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	[UaTypeDefinition(NodeId = 2039U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryPhysS7TcpCommonModel : IcsPerformanceSummaryPhysCommonModel
	{
		public IcsPerformanceSummaryPhysS7TcpCommonModel(): this((IcsPerformanceSummaryPhysS7TcpCommonModel)null) {}
		/// <summary>
		/// On a 2039 instance, the 2038 body runs first and copies its three children. This body
		/// then adds DemandedBytes and DemandedFragments, giving five uint children in all.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpCommonModel(IcsPerformanceSummaryPhysS7TcpCommonModel template): base(template)
		{
			if (template == null) return;

            DemandedBytes = template.DemandedBytes;
            DemandedFragments = template.DemandedFragments;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint DemandedBytes
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint DemandedFragments
		{
			set;
			get;
		}
	}
	public class IcsPerformanceSummaryPhysS7TcpCommonModel<T> : IcsPerformanceSummaryPhysS7TcpCommonModel
	{
		public IcsPerformanceSummaryPhysS7TcpCommonModel(): this((IcsPerformanceSummaryPhysS7TcpCommonModel<T>)null) {}
		public IcsPerformanceSummaryPhysS7TcpCommonModel(IcsPerformanceSummaryPhysS7TcpCommonModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// Poll times as strings and three runtime counters are added on top of the S7 TCP chain.
	/// </summary>
	[UaTypeDefinition(NodeId = 2040U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryPhysS7TcpDataBlockModel : IcsPerformanceSummaryPhysS7TcpCommonModel
	{
		public IcsPerformanceSummaryPhysS7TcpDataBlockModel(): this((IcsPerformanceSummaryPhysS7TcpDataBlockModel)null) {}
		/// <summary>
		/// For a template of this class, the chain runs the 2038 body, then 2039, then this one,
		/// each copying only its own children. Together that fills 3 + 2 + 5 = 10 children.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpDataBlockModel(IcsPerformanceSummaryPhysS7TcpDataBlockModel template): base(template)
		{
			if (template == null) return;

            // String.Clone returns the same instance, so this shares the template's immutable
            // string. The null test matters because calling Clone on null throws
            // NullReferenceException.
            PollTimeActual = template.PollTimeActual == null ? null : template.PollTimeActual.Clone() as string;
            PollTimeSet = template.PollTimeSet == null ? null : template.PollTimeSet.Clone() as string;
            Runtime = template.Runtime;
            RuntimeMax = template.RuntimeMax;
            ScansPerSecond = template.ScansPerSecond;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string PollTimeActual
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string PollTimeSet
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Runtime
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint RuntimeMax
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint ScansPerSecond
		{
			set;
			get;
		}
	}
	public class IcsPerformanceSummaryPhysS7TcpDataBlockModel<T> : IcsPerformanceSummaryPhysS7TcpDataBlockModel
	{
		public IcsPerformanceSummaryPhysS7TcpDataBlockModel(): this((IcsPerformanceSummaryPhysS7TcpDataBlockModel<T>)null) {}
		public IcsPerformanceSummaryPhysS7TcpDataBlockModel(IcsPerformanceSummaryPhysS7TcpDataBlockModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// The Tia common base declares DemandedBytes, DemandedSymbols, Overruns and both pending-write
	/// counters itself instead of inheriting them from the physical models. Names like Overruns
	/// therefore exist twice in separate hierarchies, and editing one leaves the other unchanged.
	/// </summary>
	[UaTypeDefinition(NodeId = 2030U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaCommonModel : BaseDataVariableModel
	{
		public IcsPerformanceSummaryTiaCommonModel(): this((IcsPerformanceSummaryTiaCommonModel)null) {}
		public IcsPerformanceSummaryTiaCommonModel(IcsPerformanceSummaryTiaCommonModel template): base(template)
		{
			if (template == null) return;

            DemandedBytes = template.DemandedBytes;
            DemandedSymbols = template.DemandedSymbols;
            Overruns = template.Overruns;
            PendingWriteRequests = template.PendingWriteRequests;
            PendingWriteRequestsMax = template.PendingWriteRequestsMax;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint DemandedBytes
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint DemandedSymbols
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Overruns
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint PendingWriteRequests
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint PendingWriteRequestsMax
		{
			set;
			get;
		}
	}
	public class IcsPerformanceSummaryTiaCommonModel<T> : IcsPerformanceSummaryTiaCommonModel
	{
		public IcsPerformanceSummaryTiaCommonModel(): this((IcsPerformanceSummaryTiaCommonModel<T>)null) {}
		/// <summary>
		/// Only a generic Tia common template with the same T is accepted here. Its five counters
		/// pass through the base, then Value is copied.
		/// </summary>
		public IcsPerformanceSummaryTiaCommonModel(IcsPerformanceSummaryTiaCommonModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// The channel model holds the five Tia common children plus BytesPerSecond and
	/// TelegramsPerSecond, seven uint children in all.
	/// </summary>
	[UaTypeDefinition(NodeId = 2032U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaChannelModel : IcsPerformanceSummaryTiaCommonModel
	{
		public IcsPerformanceSummaryTiaChannelModel(): this((IcsPerformanceSummaryTiaChannelModel)null) {}
		public IcsPerformanceSummaryTiaChannelModel(IcsPerformanceSummaryTiaChannelModel template): base(template)
		{
			if (template == null) return;

            BytesPerSecond = template.BytesPerSecond;
            TelegramsPerSecond = template.TelegramsPerSecond;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint BytesPerSecond
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint TelegramsPerSecond
		{
			set;
			get;
		}
	}
	public class IcsPerformanceSummaryTiaChannelModel<T> : IcsPerformanceSummaryTiaChannelModel
	{
		public IcsPerformanceSummaryTiaChannelModel(): this((IcsPerformanceSummaryTiaChannelModel<T>)null) {}
		public IcsPerformanceSummaryTiaChannelModel(IcsPerformanceSummaryTiaChannelModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// This model has the same five children as the 2040 model but sits on the Tia chain. A 2033
	/// instance therefore carries DemandedSymbols where the 2040 one carries DemandedFragments, and
	/// has no physical pending-write counters of its own.
	/// </summary>
	[UaTypeDefinition(NodeId = 2033U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaDataBlockModel : IcsPerformanceSummaryTiaCommonModel
	{
		public IcsPerformanceSummaryTiaDataBlockModel(): this((IcsPerformanceSummaryTiaDataBlockModel)null) {}
		public IcsPerformanceSummaryTiaDataBlockModel(IcsPerformanceSummaryTiaDataBlockModel template): base(template)
		{
			if (template == null) return;

            // Null poll times are kept as null, and non-null ones share the template's string.
            // Together with the Tia common base, this fills ten children.
            PollTimeActual = template.PollTimeActual == null ? null : template.PollTimeActual.Clone() as string;
            PollTimeSet = template.PollTimeSet == null ? null : template.PollTimeSet.Clone() as string;
            Runtime = template.Runtime;
            RuntimeMax = template.RuntimeMax;
            ScansPerSecond = template.ScansPerSecond;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string PollTimeActual
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string PollTimeSet
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint Runtime
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint RuntimeMax
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint ScansPerSecond
		{
			set;
			get;
		}
	}
	public class IcsPerformanceSummaryTiaDataBlockModel<T> : IcsPerformanceSummaryTiaDataBlockModel
	{
		public IcsPerformanceSummaryTiaDataBlockModel(): this((IcsPerformanceSummaryTiaDataBlockModel<T>)null) {}
		public IcsPerformanceSummaryTiaDataBlockModel(IcsPerformanceSummaryTiaDataBlockModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// The device model is a sibling of the channel model, not a subclass. Each declares its own
	/// BytesPerSecond and TelegramsPerSecond, and the device adds SymbolLoadTime and SymbolsLoaded,
	/// for nine uint children in all.
	/// </summary>
	[UaTypeDefinition(NodeId = 2031U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsPerformanceSummaryTiaDeviceModel : IcsPerformanceSummaryTiaCommonModel
	{
		public IcsPerformanceSummaryTiaDeviceModel(): this((IcsPerformanceSummaryTiaDeviceModel)null) {}
		public IcsPerformanceSummaryTiaDeviceModel(IcsPerformanceSummaryTiaDeviceModel template): base(template)
		{
			if (template == null) return;

            BytesPerSecond = template.BytesPerSecond;
            SymbolLoadTime = template.SymbolLoadTime;
            SymbolsLoaded = template.SymbolsLoaded;
            TelegramsPerSecond = template.TelegramsPerSecond;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint BytesPerSecond
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint SymbolLoadTime
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint SymbolsLoaded
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint TelegramsPerSecond
		{
			set;
			get;
		}
	}
	public class IcsPerformanceSummaryTiaDeviceModel<T> : IcsPerformanceSummaryTiaDeviceModel
	{
		public IcsPerformanceSummaryTiaDeviceModel(): this((IcsPerformanceSummaryTiaDeviceModel<T>)null) {}
		public IcsPerformanceSummaryTiaDeviceModel(IcsPerformanceSummaryTiaDeviceModel<T> template): base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new T Value
		{
			get
			{
				object value = base.Value;
				return (T)((value != null)? value: default(T));
			}
			set
			{
				base.Value = value;
			}
		}
	}
	/// <summary>
	/// This model types its Value directly as IcsSymbolPhysAddressBooleanDataType instead of
	/// through a generic companion. Its children are ArraySize, BitNo, DBNo, Index and MemArea.
	/// </summary>
	[UaTypeDefinition(NodeId = 2008U, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolPhysAddressBooleanModel : BaseDataVariableModel
	{
		public IcsSymbolPhysAddressBooleanModel(): this((IcsSymbolPhysAddressBooleanModel)null) {}
		public IcsSymbolPhysAddressBooleanModel(IcsSymbolPhysAddressBooleanModel template): base(template)
		{
			if (template == null) return;

            // ArraySize is ushort?, so a template with no value leaves it null here, while a
            // template value such as 8 is copied. A new instance already starts null, so the
            // result matches a plain assignment.
            if (template.ArraySize.HasValue)
                ArraySize = template.ArraySize;

            BitNo = template.BitNo;
            DBNo = template.DBNo;
            Index = template.Index;
            // A null MemArea stays null, and a non-null one shares the template's string, as with
            // the poll times.
            MemArea = template.MemArea == null ? null : template.MemArea.Clone() as string;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
		public new IcsSymbolPhysAddressBooleanDataType Value
		{
			get
			{
				// There is no default fallback here, unlike the generic companions. The stored
				// object is cast straight to the data type, so an object of another type throws
				// InvalidCastException.
				return (IcsSymbolPhysAddressBooleanDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public ushort? ArraySize
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public ushort BitNo
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public ushort DBNo
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt16 Index
		{
			set;
			get;
		}
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string MemArea
		{
			set;
			get;
		}
	}
}
