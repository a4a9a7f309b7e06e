#region Using Directives
using System;
using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolSignalCondModel Class
    /// <summary>
    ///A class that implements the IcsSymbolSignalCondType VariableType.
    /// </summary>
    [UaTypeDefinition(NodeId = 2010, NamespaceUri="http://GalvaVan.de/S7A/")]
	public class IcsSymbolSignalCondModel : BaseDataVariableModel
	{
		#region Constructors
		/// <summary>
		/// Initializes the instance with its default attribute values.
		/// </summary>
		public IcsSymbolSignalCondModel() : this((IcsSymbolSignalCondModel)null)
		{
		}
				
		/// <summary>
		/// Initializes the instance from a template.
		/// </summary>
		public IcsSymbolSignalCondModel(IcsSymbolSignalCondModel template) : base(template)
		{
	
			// A null template leaves all conditioning settings unset: the nullable numbers stay
			// null, and Name and Description stay null.
			if (template == null)
			{
				return;
			}
	
			// Each nullable setting is copied only when the template has a value. A null in the
			// template means "not configured" and does not clear a value already set here.
			if (template.DeadbandAbsolute != null)
			{
				this.DeadbandAbsolute = template.DeadbandAbsolute;
			}

			if (template.DeadbandRelative != null)
			{
				this.DeadbandRelative = template.DeadbandRelative;
			}

			// Description and Name are always assigned, so a null in the template stays null.
			this.Description = (string)((template.Description != null)?template.Description.Clone():null);

			// EGUmin/EGUmax and RawMin/RawMax are copied separately. A template with only one
			// bound set produces an instance with only that bound set. Nothing here checks that
			// the minimum is below the maximum.
			if (template.EGUmax != null)
			{
				this.EGUmax = template.EGUmax;
			}

			if (template.EGUmin != null)
			{
				this.EGUmin = template.EGUmin;
			}

			// Mask is UInt32 and Shift is UInt16. No check here relates the Shift count to the
			// Mask width.
			if (template.Mask != null)
			{
				this.Mask = template.Mask;
			}

			this.Name = (string)((template.Name != null)?template.Name.Clone():null);

			if (template.RawMax != null)
			{
				this.RawMax = template.RawMax;
			}

			if (template.RawMin != null)
			{
				this.RawMin = template.RawMin;
			}

			if (template.Shift != null)
			{
				this.Shift = template.Shift;
			}

		}
		#endregion Constructors

		#region IcsSymbolSignalCondModel Properties
		/// <summary>
		/// A description for the DeadbandAbsolute Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public Double? DeadbandAbsolute { get; set; }

		/// <summary>
		/// A description for the DeadbandRelative Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public Double? DeadbandRelative { get; set; }

		/// <summary>
		/// A description for the Description Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public String Description { get; set; }

		/// <summary>
		/// A description for the EGUmax Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public Double? EGUmax { get; set; }

		/// <summary>
		/// A description for the EGUmin Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public Double? EGUmin { get; set; }

		/// <summary>
		/// A description for the Mask Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public UInt32? Mask { get; set; }

		/// <summary>
		/// A description for the Name Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public String Name { get; set; }

		/// <summary>
		/// A description for the RawMax Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public Int32? RawMax { get; set; }

		/// <summary>
		/// A description for the RawMin Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public Int32? RawMin { get; set; }

		/// <summary>
		/// A description for the Shift Property.
		/// </summary>
		[UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
		public UInt16? Shift { get; set; }
		#endregion IcsSymbolSignalCondType Properties
	}
	#endregion IcsSymbolSignalCondModel Class

	#region IcsSymbolSignalCondModel Generic Class
	/// <summary>
    ///A class that contains strongly typed value for a IcsSymbolSignalCondType VariableType.
	/// </summary>
    public class IcsSymbolSignalCondModel<T> : IcsSymbolSignalCondModel
	{
		#region Constructors
		/// <summary>
		/// Initializes the instance with its default attribute values.
		/// </summary>
		public IcsSymbolSignalCondModel() : this((IcsSymbolSignalCondModel<T>)null)
		{
		}
				
		/// <summary>
		/// Initializes the instance from a template.
		/// </summary>
		public IcsSymbolSignalCondModel(IcsSymbolSignalCondModel<T> template) : base(template)
		{
	
			// The base constructor has already copied all conditioning settings, so only the typed
			// value is left to copy.
			if (template == null)
			{
				return;
			}
	
			// The template's Value getter never returns null, because it substitutes default(T).
			// This cast is therefore only for type and cannot fail on a null.
			this.Value = (T)template.Value;
		}
		#endregion Constructors

		#region IcsSymbolSignalCondModel<T> Properties
		/// <summary>
		/// A description for the Value Property.
		/// </summary>
		[UaInstanceDeclaration(IsValue=true, NamespaceUri="http://GalvaVan.de/S7A/")]
		public new T Value
		{
			get
			{
				// An unset base value reads as default(T), for example 0 for a numeric T and null
				// for a reference type. This keeps the unboxing cast from throwing on null for
				// value types.
				object Value = base.Value;

				if (Value == null)
				{
					Value = default(T);
				}

				// A stored value whose runtime type is not T throws InvalidCastException here.
				return (T)Value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion IcsSymbolSignalCondType Properties

	}
	#endregion IcsSymbolSignalCondModel Generic Class
}
