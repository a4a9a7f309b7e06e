namespace GalvaVan.GALSAREX
{
	#region Using Directives

	using UnifiedAutomation.UaBase;
	using UnifiedAutomation.UaServer;
    using GalvaVan.ICS.UA;

	#endregion

	#region ObjectType Definition

	/// <summary>
	/// The U.A. base model of the ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1012u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolBooleanArrayModel : BaseObjectModel
	{
        #region InstanceDeclarations

        /// <summary>
        /// Declares the Value InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool[] Value { get; set; }
        #endregion

		#region Constructors

			/// <summary>
			/// The default constructor.
			/// </summary>
			public IcsSymbolBooleanArrayModel() : this(null)
			{
			}
				
			/// <summary>
			/// Initialize the object with a template.
			/// </summary>
			public IcsSymbolBooleanArrayModel(IcsSymbolBooleanArrayModel template) : base(template)
			{
				// Without a template, Value stays null; no empty array is created.
				if (template == null)
				{
					return;
				}
				
                // The array is cloned, so the new object and the template never share the same
                // bool array; a null array stays null.
                Value = (template.Value == null) ? null : (bool[])template.Value.Clone();
			}
		#endregion
	}
	#endregion

	#region ObjectType Definition

	/// <summary>
	/// The U.A. base model of the ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1028u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolPhysBooleanArrayModel : IcsSymbolBooleanArrayModel
	{
        #region InstanceDeclarations

        /// <summary>
        /// Declares the AddressInfo_2 InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolPhysAddressBooleanModel AddressInfo_2 { get; set; }
        #endregion

		#region Constructors

			/// <summary>
			/// The default constructor.
			/// </summary>
			public IcsSymbolPhysBooleanArrayModel() : this(null)
			{
			}
				
			/// <summary>
			/// Initialize the object with a template.
			/// </summary>
			public IcsSymbolPhysBooleanArrayModel(IcsSymbolPhysBooleanArrayModel template) : base(template)
			{
				// AddressInfo_2 is always created, either empty or copied from the template; Value
				// comes from the base constructor.
				if (template == null)
				{
                    AddressInfo_2 = new IcsSymbolPhysAddressBooleanModel();
					return;
				}
				
                // A new address object is built from the template's, so the two instances do not
                // share it.
                AddressInfo_2 = new IcsSymbolPhysAddressBooleanModel(template.AddressInfo_2);
			}
		#endregion
	}
	#endregion

	#region ObjectType Definition

	/// <summary>
	/// The U.A. base model of the ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1029u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolTiaBooleanArrayModel : IcsSymbolBooleanArrayModel
	{
        #region InstanceDeclarations

        /// <summary>
        /// Declares the AddressInfo InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolTiaAddressBooleanModel AddressInfo { get; set; }
        #endregion

		#region Constructors

			/// <summary>
			/// The default constructor.
			/// </summary>
			public IcsSymbolTiaBooleanArrayModel() : this(null)
			{
			}
				
			/// <summary>
			/// Initialize the object with a template.
			/// </summary>
			public IcsSymbolTiaBooleanArrayModel(IcsSymbolTiaBooleanArrayModel template) : base(template)
			{
				// AddressInfo is always created here, empty when there is no template; the base
				// class has already handled Value.
				if (template == null)
				{
                    AddressInfo = new IcsSymbolTiaAddressBooleanModel();
					return;
				}
				
                // The address object is rebuilt from the template's instead of sharing its
                // reference.
                AddressInfo = new IcsSymbolTiaAddressBooleanModel(template.AddressInfo);
			}
		#endregion
	}
	#endregion

}
