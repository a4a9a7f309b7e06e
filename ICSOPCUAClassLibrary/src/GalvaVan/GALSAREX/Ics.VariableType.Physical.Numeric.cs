using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolPhysNumericArrayModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysNumericArrayModel)

	/// <summary>
	/// A multidimensional array of analog values. 
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1032)]
	public class IcsSymbolPhysNumericArrayModel : IcsSymbolNumericArrayModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolPhysNumericArrayModel() : this(null) {}

        /// <remarks />
		public IcsSymbolPhysNumericArrayModel(IcsSymbolPhysNumericArrayModel template) : base(template)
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

    #region IcsSymbolTiaNumericArrayModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaNumericArrayModel)

	/// <summary>
	/// A physical TIA DB multidimensional array of analog values. 
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1033)]
	public class IcsSymbolTiaNumericArrayModel : IcsSymbolNumericArrayModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolTiaNumericArrayModel() : this(null) {}

        /// <remarks />
		public IcsSymbolTiaNumericArrayModel(IcsSymbolTiaNumericArrayModel template) : base(template)
		{
			if (template == null)
			{
			    AddressInfo = new IcsSymbolTiaAddressNumericModel();
			}
			else
			{
			    AddressInfo = new IcsSymbolTiaAddressNumericModel(template.AddressInfo);
			}

		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressNumericModel AddressInfo
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

    #region IcsSymbolNumericScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolNumericScalarModel)

	/// <summary>
	/// A symbolic scalar variable access data type.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1005)]
	public class IcsSymbolNumericScalarModel : BaseObjectModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolNumericScalarModel() : this(null) {}

        /// <remarks />
		public IcsSymbolNumericScalarModel(IcsSymbolNumericScalarModel template) : base(template)
		{
			if (template == null)
			{
				return;
			}
		    Value = template.Value;
		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public object Value
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

    #region IcsSymbolPhysNumericScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysNumericScalarModel)

	/// <summary>
	/// A physical scalar variable access data type.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1030)]
	public class IcsSymbolPhysNumericScalarModel : IcsSymbolNumericScalarModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolPhysNumericScalarModel() : this(null) {}

        /// <remarks />
		public IcsSymbolPhysNumericScalarModel(IcsSymbolPhysNumericScalarModel template) : base(template)
		{
			if (template == null)
			{
			    AddressSettings = new IcsPhysSymbolAddressInfoModel();
			    SignalConditioning = new IcsSymbolSigCondModel();
			}
			else
			{
			    AddressSettings = new IcsPhysSymbolAddressInfoModel(template.AddressSettings);
			    SignalConditioning = new IcsSymbolSigCondModel(template.SignalConditioning);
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

		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolSigCondModel SignalConditioning
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion

    #region IcsSymbolTiaNumericScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaNumericScalarModel)

	/// <summary>
	/// A physical TIA DB scalar variable access data type.
	/// </summary>
	[UaTypeDefinition(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 1031)]
	public class IcsSymbolTiaNumericScalarModel : IcsSymbolNumericScalarModel
    {
        #region Constructors
        /// <remarks />
        public IcsSymbolTiaNumericScalarModel() : this(null) {}

        /// <remarks />
		public IcsSymbolTiaNumericScalarModel(IcsSymbolTiaNumericScalarModel template) : base(template)
		{
			if (template == null)
			{
			    AddressInfo = new IcsSymbolTiaAddressNumericModel();
			}
			else
			{
			    AddressInfo = new IcsSymbolTiaAddressNumericModel(template.AddressInfo);
			}

		}
		#endregion


        #region Public Properties
		/// <remarks />
		[UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressNumericModel AddressInfo
		{
			get;
			set;
		}
        #endregion
	}
	#endif
	#endregion
}
