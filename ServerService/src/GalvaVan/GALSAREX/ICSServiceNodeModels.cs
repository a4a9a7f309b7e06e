namespace GalvaVan.GALSAREX
{
	#region IcsSymbolBooleanScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolBooleanScalarModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolBooleanScalarType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1006, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolBooleanScalarModel : UnifiedAutomation.UaServer.BaseObjectModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolBooleanScalarModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolBooleanScalarModel(IcsSymbolBooleanScalarModel template) : base(template)
		{
			if (template != null)
			{
				Value = template.Value;
			}
		}
		#endregion

		#region Type Definition - IcsSymbolBooleanScalarType
		/// <summary>
		/// The value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public bool Value
		{ 
			get; 
			set; 
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolPhysBooleanScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysBooleanScalarModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolPhysBooleanScalarType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1026, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolPhysBooleanScalarModel : IcsSymbolBooleanScalarModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolPhysBooleanScalarModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolPhysBooleanScalarModel(IcsSymbolPhysBooleanScalarModel template) : base(template)
		{
			if (template == null)
			{
				AddressInfo = new IcsSymbolPhysAddressBooleanModel();
			}
			else 
			{
				AddressInfo = new IcsSymbolPhysAddressBooleanModel(template.AddressInfo);
			}
		}
		#endregion

		#region Type Definition - IcsSymbolPhysBooleanScalarType
		/// <summary>
		/// The value stored in the 'AddressInfo' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolPhysAddressBooleanModel AddressInfo { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolTiaBooleanScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaBooleanScalarModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolTiaBooleanScalarType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1027, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolTiaBooleanScalarModel : IcsSymbolBooleanScalarModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolTiaBooleanScalarModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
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

		#region Type Definition - IcsSymbolTiaBooleanScalarType
		/// <summary>
		/// The value stored in the 'AddressInfo' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressBooleanModel AddressInfo { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolBranchModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolBranchModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolBranchType ObjectType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1025, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolBranchModel : UnifiedAutomation.UaServer.BaseObjectModel
	{
		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolBranchModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolBranchModel(IcsSymbolBranchModel template) : base(template)
		{
		}
	}
	#endif
	#endregion

	#region IcsSymbolNumericArrayModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolNumericArrayModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolNumericArrayType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1008, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolNumericArrayModel : UnifiedAutomation.UaServer.BaseObjectModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolNumericArrayModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolNumericArrayModel(IcsSymbolNumericArrayModel template) : base(template)
		{
			if (template != null)
			{
				if (template.SignalCond != null)
				{
					SignalCond = new IcsSymbolSignalCondModel<UnifiedAutomation.UaBase.Variant>(template.SignalCond);
				}

				Value = template.Value == null ? null : template.Value.Clone() as UnifiedAutomation.UaBase.Variant[];
			}
		}
		#endregion

		#region Type Definition - IcsSymbolNumericArrayType
		/// <summary>
		/// The value stored in the 'SignalCond' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolSignalCondModel<UnifiedAutomation.UaBase.Variant> SignalCond { get; set; }

		/// <summary>
		/// The value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public UnifiedAutomation.UaBase.Variant[] Value { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolPhysNumericArrayModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysNumericArrayModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolPhysNumericArrayType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1032, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolPhysNumericArrayModel : IcsSymbolNumericArrayModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolPhysNumericArrayModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolPhysNumericArrayModel(IcsSymbolPhysNumericArrayModel template) : base(template)
		{
			if (template == null)
			{
				AddressInfo_2 = new IcsSymbolPhysAddressNumericModel();
			}
			else 
			{
				AddressInfo_2 = new IcsSymbolPhysAddressNumericModel(template.AddressInfo_2);
			}
		}
		#endregion

		#region Type Definition - IcsSymbolPhysNumericArrayType
		/// <summary>
		/// The value stored in the 'AddressInfo_2' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolPhysAddressNumericModel AddressInfo_2 { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolTiaNumericArrayModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaNumericArrayModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolTiaNumericArrayType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1033, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolTiaNumericArrayModel : IcsSymbolNumericArrayModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolTiaNumericArrayModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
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

		#region Type Definition - IcsSymbolTiaNumericArrayType
		/// <summary>
		/// The value stored in the 'AddressInfo' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressNumericModel AddressInfo { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolNumericScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolNumericScalarModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolNumericScalarType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1005, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolNumericScalarModel : UnifiedAutomation.UaServer.BaseObjectModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolNumericScalarModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolNumericScalarModel(IcsSymbolNumericScalarModel template) : base(template)
		{
			if (template != null)
			{
				if (template.SignalCond != null)
				{
					SignalCond = new IcsSymbolSignalCondModel<UnifiedAutomation.UaBase.Variant>(template.SignalCond);
				}

				Value = template.Value;
			}
		}
		#endregion

		#region Type Definition - IcsSymbolNumericScalarType
		/// <summary>
		/// The value stored in the 'SignalCond' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolSignalCondModel<UnifiedAutomation.UaBase.Variant> SignalCond { get; set; }

		/// <summary>
		/// The value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public object Value { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolPhysNumericScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysNumericScalarModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolPhysNumericScalarType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1030, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolPhysNumericScalarModel : IcsSymbolNumericScalarModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolPhysNumericScalarModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolPhysNumericScalarModel(IcsSymbolPhysNumericScalarModel template) : base(template)
		{
			if (template == null)
			{
				AddressInfo = new IcsSymbolPhysAddressNumericModel();
			}
			else 
			{
				AddressInfo = new IcsSymbolPhysAddressNumericModel(template.AddressInfo);
			}
		}
		#endregion

		#region Type Definition - IcsSymbolPhysNumericScalarType
		/// <summary>
		/// The value stored in the 'AddressInfo' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolPhysAddressNumericModel AddressInfo { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolTiaNumericScalarModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaNumericScalarModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolTiaNumericScalarType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1031, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolTiaNumericScalarModel : IcsSymbolNumericScalarModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolTiaNumericScalarModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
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

		#region Type Definition - IcsSymbolTiaNumericScalarType
		/// <summary>
		/// The value stored in the 'AddressInfo' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressNumericModel AddressInfo { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolStringModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolStringModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolStringType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1007, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolStringModel : UnifiedAutomation.UaServer.BaseObjectModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolStringModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolStringModel(IcsSymbolStringModel template) : base(template)
		{
			if (template != null)
			{
				if (template.StringOption != null)
				{
					StringOption = template.StringOption.Clone() as string;
				}

				Value = template.Value == null ? null : template.Value.Clone() as string;
			}
		}
		#endregion

		#region Type Definition - IcsSymbolStringType
		/// <summary>
		/// The value stored in the 'StringOption' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string StringOption { get; set; }

		/// <summary>
		/// The value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Value { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolPhysStringModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolPhysStringModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolPhysStringType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1034, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolPhysStringModel : IcsSymbolStringModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolPhysStringModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsSymbolPhysStringModel(IcsSymbolPhysStringModel template) : base(template)
		{
			if (template == null)
			{
				AddressInfo = new IcsSymbolPhysAddressStringModel();
			}
			else 
			{
				AddressInfo = new IcsSymbolPhysAddressStringModel(template.AddressInfo);
			}
		}
		#endregion

		#region Type Definition - IcsSymbolPhysStringType
		/// <summary>
		/// The value stored in the 'AddressInfo' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolPhysAddressStringModel AddressInfo { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolTiaStringModel Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaStringModel)

	/// <summary>
	/// Stores an instance of the IcsSymbolTiaStringType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1035, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsSymbolTiaStringModel : IcsSymbolStringModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsSymbolTiaStringModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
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

		#region Type Definition - IcsSymbolTiaStringType
		/// <summary>
		/// The value stored in the 'AddressInfo' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsSymbolTiaAddressStringModel AddressInfo { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region ICSLogViewerEventModel Class
	#if (!OPCUA_EXCLUDE_ICSLogViewerEventModel)

	/// <summary>
	/// Stores a metadata for an event that conforms to the ICSLogViewerEventType EventType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 1003, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class ICSLogViewerEventModel : UnifiedAutomation.UaServer.BaseEventModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the metadata.
		/// </summary>
		public ICSLogViewerEventModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the metadata with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public ICSLogViewerEventModel(ICSLogViewerEventModel template) : base(template)
		{
			m_FieldHandles = (template != null)?template.m_FieldHandles:null;

			if (template != null)
			{
				Message = (template.Message == null)?null:template.Message.Clone() as string;
				MessageType = template.MessageType;
				Timestamp = template.Timestamp;
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The Message property.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Message { get; set; }

		/// <summary>
		/// The MessageType property.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int MessageType { get; set; }

		/// <summary>
		/// The Timestamp property.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public System.DateTime Timestamp { get; set; }
		#endregion

		#region Event Field Handles
		private class FieldHandle
		{
			/// <summary>
			/// The handle for the Message field.
			/// </summary>
			public int Message;

			/// <summary>
			/// The handle for the MessageType field.
			/// </summary>
			public int MessageType;

			/// <summary>
			/// The handle for the Timestamp field.
			/// </summary>
			public int Timestamp;
		}
		private FieldHandle m_FieldHandles;
		#endregion

		#region Public Methods
		/// <summary>
		/// Updates the field values in the event.
		/// </summary>
		public override void UpdateEvent(UnifiedAutomation.UaServer.GenericEvent e)
		{
			base.UpdateEvent(e);

			if (m_FieldHandles == null)
			{
				m_FieldHandles = new FieldHandle();
			}

			if (m_FieldHandles.Message == 0)
			{
				string fieldName = UnifiedAutomation.UaBase.AbsoluteName.ToString(new UnifiedAutomation.UaBase.AbsoluteName("Message", "http://GalvaVan.de/S7A/"), e.Manager.NamespaceUris);
				m_FieldHandles.Message = e.Manager.CreateFieldHandle(fieldName);
			}
			
			if (e.Manager.IsSubscribed(m_FieldHandles.Message))
			{
				e.Set(m_FieldHandles.Message, Message);
			}
			if (m_FieldHandles.MessageType == 0)
			{
				string fieldName = UnifiedAutomation.UaBase.AbsoluteName.ToString(new UnifiedAutomation.UaBase.AbsoluteName("MessageType", "http://GalvaVan.de/S7A/"), e.Manager.NamespaceUris);
				m_FieldHandles.MessageType = e.Manager.CreateFieldHandle(fieldName);
			}
			
			if (e.Manager.IsSubscribed(m_FieldHandles.MessageType))
			{
				e.Set(m_FieldHandles.MessageType, MessageType);
			}
			if (m_FieldHandles.Timestamp == 0)
			{
				string fieldName = UnifiedAutomation.UaBase.AbsoluteName.ToString(new UnifiedAutomation.UaBase.AbsoluteName("Timestamp", "http://GalvaVan.de/S7A/"), e.Manager.NamespaceUris);
				m_FieldHandles.Timestamp = e.Manager.CreateFieldHandle(fieldName);
			}
			
			if (e.Manager.IsSubscribed(m_FieldHandles.Timestamp))
			{
				e.Set(m_FieldHandles.Timestamp, Timestamp);
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsChnConfigurationSummaryModel Class
	#if (!OPCUA_EXCLUDE_IcsChnConfigurationSummaryModel)

	/// <summary>
	/// Stores an instance of the IcsChnConfigurationSummaryType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2013, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsChnConfigurationSummaryModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsChnConfigurationSummaryModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsChnConfigurationSummaryModel(IcsChnConfigurationSummaryModel template) : base(template)
		{
			if (template != null)
			{
				NumberOfDataBlocks = template.NumberOfDataBlocks;
				NumberOfDevices = template.NumberOfDevices;
				TotalDataBytes = template.TotalDataBytes;
			}
		}
		#endregion

		#region Type Definition - IcsChnConfigurationSummaryType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsChnConfigurationSummaryDataType Value
		{ 
			get
			{
				return (IcsChnConfigurationSummaryDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'NumberOfDataBlocks' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint NumberOfDataBlocks { get; set; }

		/// <summary>
		/// The value stored in the 'NumberOfDevices' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint NumberOfDevices { get; set; }

		/// <summary>
		/// The value stored in the 'TotalDataBytes' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint TotalDataBytes { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsDBLoggingPhysTiaCommonModel Class
	#if (!OPCUA_EXCLUDE_IcsDBLoggingPhysTiaCommonModel)

	/// <summary>
	/// Stores an instance of the IcsDBLoggingPhysTiaCommonType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2036, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDBLoggingPhysTiaCommonModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsDBLoggingPhysTiaCommonModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsDBLoggingPhysTiaCommonModel(IcsDBLoggingPhysTiaCommonModel template) : base(template)
		{
			if (template != null)
			{
				Log = template.Log;
			}
		}
		#endregion

		#region Type Definition - IcsDBLoggingPhysTiaCommonType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsDBLoggingPhysTiaCommonDataType Value
		{ 
			get
			{
				return (IcsDBLoggingPhysTiaCommonDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'Log' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsEnumDBLogging Log { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsDBStatusModel Class
	#if (!OPCUA_EXCLUDE_IcsDBStatusModel)

	/// <summary>
	/// Stores an instance of the IcsDBStatusType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2041, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDBStatusModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsDBStatusModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsDBStatusModel(IcsDBStatusModel template) : base(template)
		{
			if (template != null)
			{
				DataQuality = template.DataQuality == null ? null : template.DataQuality.Clone() as string;
				LastErrorClass = template.LastErrorClass;
				LastErrorCode = template.LastErrorCode;
				LastErrorText = template.LastErrorText == null ? null : template.LastErrorText.Clone() as string;
			}
		}
		#endregion

		#region Type Definition - IcsDBStatusType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsDBStatusDataType Value
		{ 
			get
			{
				return (IcsDBStatusDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'DataQuality' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string DataQuality { get; set; }

		/// <summary>
		/// The value stored in the 'LastErrorClass' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint LastErrorClass { get; set; }

		/// <summary>
		/// The value stored in the 'LastErrorCode' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint LastErrorCode { get; set; }

		/// <summary>
		/// The value stored in the 'LastErrorText' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string LastErrorText { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsDevConfigurationSummaryModel Class
	#if (!OPCUA_EXCLUDE_IcsDevConfigurationSummaryModel)

	/// <summary>
	/// Stores an instance of the IcsDevConfigurationSummaryType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2016, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDevConfigurationSummaryModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsDevConfigurationSummaryModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsDevConfigurationSummaryModel(IcsDevConfigurationSummaryModel template) : base(template)
		{
			if (template != null)
			{
				NumberOfDataBlocks = template.NumberOfDataBlocks;
				TotalDataBytes = template.TotalDataBytes;
			}
		}
		#endregion

		#region Type Definition - IcsDevConfigurationSummaryType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsDevConfigurationSummaryDataType Value
		{ 
			get
			{
				return (IcsDevConfigurationSummaryDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'NumberOfDataBlocks' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint NumberOfDataBlocks { get; set; }

		/// <summary>
		/// The value stored in the 'TotalDataBytes' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint TotalDataBytes { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsDevConnectionErrorModel Class
	#if (!OPCUA_EXCLUDE_IcsDevConnectionErrorModel)

	/// <summary>
	/// Stores an instance of the IcsDevConnectionErrorType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2017, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDevConnectionErrorModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsDevConnectionErrorModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsDevConnectionErrorModel(IcsDevConnectionErrorModel template) : base(template)
		{
			if (template != null)
			{
				ErrorClass = template.ErrorClass;
				ErrorCode = template.ErrorCode;
				ErrorText = (template.ErrorText == null)?null:(string)template.ErrorText.Clone();
			}
		}
		#endregion

		#region Type Definition - IcsDevConnectionErrorType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsDevConnectionErrorDataType Value
		{ 
			get
			{
				return (IcsDevConnectionErrorDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'ErrorClass' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint ErrorClass { get; set; }

		/// <summary>
		/// The value stored in the 'ErrorCode' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public uint ErrorCode { get; set; }

		/// <summary>
		/// The value stored in the 'ErrorText' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string ErrorText { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsDevMpiPbCifSettingsModel Class
	#if (!OPCUA_EXCLUDE_IcsDevMpiPbCifSettingsModel)

	/// <summary>
	/// Stores an instance of the IcsDevMpiPbCifSettingsType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2023, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDevMpiPbCifSettingsModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsDevMpiPbCifSettingsModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsDevMpiPbCifSettingsModel(IcsDevMpiPbCifSettingsModel template) : base(template)
		{
			if (template != null)
			{
				DelayTIme = (template.DelayTIme == null)?null:(string)template.DelayTIme.Clone();
				MPIPBAddress = template.MPIPBAddress;
				Rack = template.Rack;
				Retries = template.Retries;
				Slot = template.Slot;
				Timeout = (template.Timeout == null)?null:(string)template.Timeout.Clone();
			}
		}
		#endregion

		#region Type Definition - IcsDevMpiPbCifSettingsType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsDevMpiPbCifSettingsDataType Value
		{ 
			get
			{
				return (IcsDevMpiPbCifSettingsDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'DelayTIme' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string DelayTIme { get; set; }

		/// <summary>
		/// The value stored in the 'MPIPBAddress' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int MPIPBAddress { get; set; }

		/// <summary>
		/// The value stored in the 'Rack' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Rack { get; set; }

		/// <summary>
		/// The value stored in the 'Retries' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Retries { get; set; }

		/// <summary>
		/// The value stored in the 'Slot' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Slot { get; set; }

		/// <summary>
		/// The value stored in the 'Timeout' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Timeout { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsDevPgPcSettingsModel Class
	#if (!OPCUA_EXCLUDE_IcsDevPgPcSettingsModel)

	/// <summary>
	/// Stores an instance of the IcsDevPgPcSettingsType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2022, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDevPgPcSettingsModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsDevPgPcSettingsModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsDevPgPcSettingsModel(IcsDevPgPcSettingsModel template) : base(template)
		{
			if (template != null)
			{
				DelayTime = (template.DelayTime == null)?null:(string)template.DelayTime.Clone();
				MPIPBAddress = template.MPIPBAddress;
				Rack = template.Rack;
				Retries = template.Retries;
				Slot = template.Slot;
				Timeout = (template.Timeout == null)?null:(string)template.Timeout.Clone();
			}
		}
		#endregion

		#region Type Definition - IcsDevPgPcSettingsType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsDevPgPcSettingsDataType Value
		{ 
			get
			{
				return (IcsDevPgPcSettingsDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'DelayTime' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string DelayTime { get; set; }

		/// <summary>
		/// The value stored in the 'MPIPBAddress' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int MPIPBAddress { get; set; }

		/// <summary>
		/// The value stored in the 'Rack' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Rack { get; set; }

		/// <summary>
		/// The value stored in the 'Retries' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Retries { get; set; }

		/// <summary>
		/// The value stored in the 'Slot' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public int Slot { get; set; }

		/// <summary>
		/// The value stored in the 'Timeout' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string Timeout { get; set; }
		#endregion
	}
	#endif
	#endregion

	#region IcsDevRedundancyModel Class
	#if (!OPCUA_EXCLUDE_IcsDevRedundancyModel)

	/// <summary>
	/// Stores an instance of the IcsDevRedundancyType VariableType.
	/// </summary>
	[UnifiedAutomation.UaBase.UaTypeDefinition(NodeId = 2018, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsDevRedundancyModel : UnifiedAutomation.UaServer.BaseDataVariableModel
	{
		#region Constructors

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		public IcsDevRedundancyModel() : this(null)
		{
		}

		/// <summary>
		/// Initializes the instance with a template.
		/// </summary>
		/// <param name="template">The template.</param>
		public IcsDevRedundancyModel(IcsDevRedundancyModel template) : base(template)
		{
			if (template != null)
			{
				DeviceInUse = template.DeviceInUse == null ? null : template.DeviceInUse.Clone() as string;
				SwitchedDueToCommError = template.SwitchedDueToCommError;
			}
		}
		#endregion

		#region Type Definition - IcsDevRedundancyType

		/// <summary>
		/// Accesses the value stored in the 'Value' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
		public IcsDevRedundancyDataType Value
		{ 
			get
			{
				return (IcsDevRedundancyDataType)base.Value;
			}
			
			set
			{
				base.Value = value;
			}
		}

		/// <summary>
		/// The value stored in the 'DeviceInUse' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public string DeviceInUse { get; set; }

		/// <summary>
		/// The value stored in the 'SwitchedDueToCommError' variable.
		/// </summary>
		[UnifiedAutomation.UaBase.UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
		public bool SwitchedDueToCommError { get; set; }
		#endregion
	}
	#endif
	#endregion
}
