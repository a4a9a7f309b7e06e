#region Using Directives
using System;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion

namespace GalvaVan.GALSAREX
{
	#region Variable IcsDBPollingPhysTiaCommon Class
	#if (!OPCUA_EXCLUDE_IcsDBPollingPhysTiaCommon)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_TiaPolling_IcsDBPollingPhysTiaCommon Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2034, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDBPollingPhysTiaCommonModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsDBPollingPhysTiaCommonModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsDBPollingPhysTiaCommonModel"/> instance.
		/// </summary>
		public IcsDBPollingPhysTiaCommonModel(IcsDBPollingPhysTiaCommonModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				this.AccessTime = template.AccessTime == null?null:template.AccessTime.Clone() as string; 
				if (template.AllowUnsolicited != null)
				{
				this.AllowUnsolicited = template.AllowUnsolicited;
				}
				this.PrimaryRate = template.PrimaryRate == null?null:template.PrimaryRate.Clone() as string; 
				this.SecondaryRate = template.SecondaryRate == null?null:template.SecondaryRate.Clone() as string; 
			}
		}
		#endregion

		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsDBPollingPhysTiaCommonDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsDBPollingPhysTiaCommonDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the AccessTime component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.String AccessTime { get; set; }

		/// <summary>
		/// The value of the AllowUnsolicited component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.Nullable<System.Boolean> AllowUnsolicited { get; set; }

		/// <summary>
		/// The value of the PrimaryRate component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.String PrimaryRate { get; set; }

		/// <summary>
		/// The value of the SecondaryRate component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.String SecondaryRate { get; set; }
	}
	#endif
	#endregion
}
