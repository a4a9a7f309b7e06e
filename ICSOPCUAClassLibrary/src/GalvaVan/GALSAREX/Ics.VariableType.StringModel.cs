using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolStringModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolStringModel)

	/// <summary>
	/// A symbol consisting of a character string.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1007)]
	public class IcsSymbolStringModel : BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolStringModel() : this(null) {}

        /// <remarks />
		public IcsSymbolStringModel(IcsSymbolStringModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
			if (template.StringOption != null)
			{
			    StringOption = (string)template.StringOption.Clone();
			}
		    Value = (template.Value == null) ? null : template.Value.Clone() as string;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string StringOption
		{
			get;
			set;
		}

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Value
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

    #region IcsSymbolPhysStringModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysStringModel)

	/// <summary>
	/// A physical character array variable access data type.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1034)]
	public class IcsSymbolPhysStringModel : IcsSymbolStringModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolPhysStringModel() : this(null) {}

        /// <remarks />
		public IcsSymbolPhysStringModel(IcsSymbolPhysStringModel template) : base(template)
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

    #region IcsSymbolTiaStringModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaStringModel)

	/// <summary>
	/// A physical TIA DB character array variable access data type.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1035)]
	public class IcsSymbolTiaStringModel : IcsSymbolStringModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolTiaStringModel() : this(null) {}

        /// <remarks />
		public IcsSymbolTiaStringModel(IcsSymbolTiaStringModel template) : base(template)
		{
			if (template == null)
			{
			    AddressInfo = new IcsSymbolTiaAddressStringModel();
			}
			else
			{
			    AddressInfo = new IcsSymbolTiaAddressStringModel(template.AddressInfo);
			}

		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressStringModel AddressInfo
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
