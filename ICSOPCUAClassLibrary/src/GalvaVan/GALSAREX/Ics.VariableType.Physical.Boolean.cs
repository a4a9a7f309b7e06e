using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolPhysBooleanScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysBooleanScalarModel)

	/// <summary>
	/// A physical scalar variable access data type.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1026)]
	public class IcsSymbolPhysBooleanScalarModel : IcsSymbolBooleanScalarModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolPhysBooleanScalarModel() : this(null) {}

        /// <remarks />
		public IcsSymbolPhysBooleanScalarModel(IcsSymbolPhysBooleanScalarModel template) : base(template)
		{
			if (template == null)
			{
			    AddressSettings = new IcsPhysSymbolAddressInfoModel();
			}
			else
			{
			    AddressSettings = new IcsPhysSymbolAddressInfoModel(template.AddressSettings);
			}

		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsPhysSymbolAddressInfoModel AddressSettings
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

    #region IcsSymbolTiaBooleanScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaBooleanScalarModel)

	/// <summary>
	/// A physical TIA DB scalar variable access data type.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1027)]
	public class IcsSymbolTiaBooleanScalarModel : IcsSymbolBooleanScalarModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolTiaBooleanScalarModel() : this(null) {}

        /// <remarks />
		public IcsSymbolTiaBooleanScalarModel(IcsSymbolTiaBooleanScalarModel template) : base(template)
		{
			if (template == null)
			{
			    AddressInfo = new IcsSymbolTiaAddressBooleanModel();
			}
			else
			{
			    AddressInfo = new IcsSymbolTiaAddressBooleanModel(template.AddressInfo);
			}

		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressBooleanModel AddressInfo
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

}
