#region Using Directives
using System;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion

namespace GalvaVan.GALSAREX
{
	#region Variable IcsSymbolPhysAddressBoolean Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysAddressBoolean)
	/// <summary>
	/// Stores an instance of the GalvaVan_ICS_SRV_TiaSymb_IcsSymbolPhysAddressBoolean Variable.
	/// </summary>
	[UaTypeDefinition(NodeId = 2008, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolPhysAddressBooleanModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IcsSymbolPhysAddressBooleanModel() : this(null)
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="IcsSymbolPhysAddressBooleanModel"/> instance.
		/// </summary>
		public IcsSymbolPhysAddressBooleanModel(IcsSymbolPhysAddressBooleanModel template) : base(template)
		{
			// copy template variable values.
			if (template != null)
			{
				if (template.ArraySize != null)
				{
				this.ArraySize = template.ArraySize;
				}
				this.BitNo = template.BitNo; 
				this.DBNo = template.DBNo; 
				this.Index = template.Index; 
				this.MemArea = template.MemArea == null?null:template.MemArea.Clone() as string; 
			}
		}
		#endregion

		/// <summary>
		/// The value for the Variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public GalvaVan.GALSAREX.IcsSymbolPhysAddressBooleanDataType Value
		{
			get 
			{
				return (GalvaVan.GALSAREX.IcsSymbolPhysAddressBooleanDataType)base.Value;
			}
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value of the ArraySize component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.Nullable<System.UInt16> ArraySize { get; set; }

		/// <summary>
		/// The value of the BitNo component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt16 BitNo { get; set; }

		/// <summary>
		/// The value of the DBNo component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt16 DBNo { get; set; }

		/// <summary>
		/// The value of the Index component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.UInt16 Index { get; set; }

		/// <summary>
		/// The value of the MemArea component of the Value.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.String MemArea { get; set; }
	}
	#endif
	#endregion
}
