using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolNumericArrayModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolNumericArrayModel)

	/// <summary>
	/// A multidimensional array of analog values. 
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1008)]
	public class IcsSymbolNumericArrayModel : BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolNumericArrayModel() : this(null) {}

        /// <remarks />
		public IcsSymbolNumericArrayModel(IcsSymbolNumericArrayModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
			if (template.SignalCond != null)
			{
			    SignalCond = new IcsSymbolSignalCondModel<Variant>(template.SignalCond);
			}
		    Value = (template.Value == null) ? null : template.Value.Clone() as Variant[];
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolSignalCondModel<Variant> SignalCond
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public Variant[] Value
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
