using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolSigCondModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolSigCondModel)

	/// <summary>
	/// Represents OPC-UA specific signal conditioning of field variables
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1051)]
	public class IcsSymbolSigCondModel : BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolSigCondModel() : this(null) {}

        /// <remarks />
		public IcsSymbolSigCondModel(IcsSymbolSigCondModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
			if (template.Deadband != null)
			{
			    Deadband = template.Deadband;
			}
		    Description = (template.Description == null) ? null : template.Description.Clone() as string;
			if (template.EGU_Max != null)
			{
			    EGU_Max = template.EGU_Max;
			}
			if (template.EGU_Min != null)
			{
			    EGU_Min = template.EGU_Min;
			}
			if (template.Mask != null)
			{
			    Mask = template.Mask;
			}
		    Name = (template.Name == null) ? null : template.Name.Clone() as string;
			if (template.RawMax != null)
			{
			    RawMax = template.RawMax;
			}
			if (template.RawMin != null)
			{
			    RawMin = template.RawMin;
			}
			if (template.Shift != null)
			{
			    Shift = template.Shift;
			}
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public double? Deadband
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Description
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public double? EGU_Max
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public double? EGU_Min
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint? Mask
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Name
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public double? RawMax
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public double? RawMin
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint? Shift
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
