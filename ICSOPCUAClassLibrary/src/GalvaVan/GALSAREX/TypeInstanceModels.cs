using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
	#region IcsDevS7TcpAlarmSettingsModel
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpAlarmSettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpAlarmSettingsType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2024u)]
	public class IcsDevS7TcpAlarmSettingsModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpAlarmSettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpAlarmSettingsModel(IcsDevS7TcpAlarmSettingsModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			LogAlarms = template.LogAlarms;
			TimestampOffset = template.TimestampOffset;
			TimestampSource = template.TimestampSource;
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public bool LogAlarms { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int TimestampOffset { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int TimestampSource { get; set; }
	}
	#endif
	#endregion

	#region IcsDevS7TcpAlarmSettingsModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpAlarmSettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpAlarmSettingsType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDevS7TcpAlarmSettingsModel<T> : IcsDevS7TcpAlarmSettingsModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpAlarmSettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpAlarmSettingsModel(IcsDevS7TcpAlarmSettingsModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDevS7TcpBackupSettingsModel
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpBackupSettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpBackupSettingsType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2015u)]
	public class IcsDevS7TcpBackupSettingsModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpBackupSettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpBackupSettingsModel(IcsDevS7TcpBackupSettingsModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			AutoSwitchBackToPrimary = template.AutoSwitchBackToPrimary;
			ConnectionResouce = template.ConnectionResouce;
			DelayTime = (string)template.DelayTime?.Clone();
			DestinationIPAddress = (string)template.DestinationIPAddress?.Clone();
			Rack = template.Rack;
			Retries = template.Retries;
			if (template.S7400H != null)
			{
				S7400H = template.S7400H;
			}
			Slot = template.Slot;
			SourceIPAddress = (string)template.SourceIPAddress?.Clone();
			if (template.SubNet != null)
			{
				SubNet = new IcsDevS7TcpSubNetModel<UnifiedAutomation.UaBase.Variant>(template.SubNet);
			}
			TCPPortNumber = template.TCPPortNumber;
			Timeout = (string)template.Timeout?.Clone();
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public bool AutoSwitchBackToPrimary { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int ConnectionResouce { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DelayTime { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DestinationIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Rack { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Retries { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public object S7400H { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Slot { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string SourceIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public IcsDevS7TcpSubNetModel<UnifiedAutomation.UaBase.Variant> SubNet { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int TCPPortNumber { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string Timeout { get; set; }
	}
	#endif
	#endregion

	#region IcsDevS7TcpBackupSettingsModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpBackupSettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpBackupSettingsType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDevS7TcpBackupSettingsModel<T> : IcsDevS7TcpBackupSettingsModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpBackupSettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpBackupSettingsModel(IcsDevS7TcpBackupSettingsModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDevS7TcpPrimarySettingsModel
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpPrimarySettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpPrimarySettingsType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2014u)]
	public class IcsDevS7TcpPrimarySettingsModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpPrimarySettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpPrimarySettingsModel(IcsDevS7TcpPrimarySettingsModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			if (template.AlarmSettings != null)
			{
				AlarmSettings = new IcsDevS7TcpAlarmSettingsModel<UnifiedAutomation.UaBase.Variant>(template.AlarmSettings);
			}
			ConnectionResource = template.ConnectionResource;
			DelayTime = (string)template.DelayTime?.Clone();
			DestinationIPAddress = (string)template.DestinationIPAddress?.Clone();
			PLCType = template.PLCType;
			Rack = template.Rack;
			Retries = template.Retries;
			Slot = template.Slot;
			SourceIPAddress = (string)template.SourceIPAddress?.Clone();
			if (template.SubNet != null)
			{
				SubNet = new IcsDevS7TcpSubNetModel<UnifiedAutomation.UaBase.Variant>(template.SubNet);
			}
			SyncInterval = template.SyncInterval;
			SyncPLCTimeEnabled = template.SyncPLCTimeEnabled;
			SyncStartTime = template.SyncStartTime;
			TCPPortNumber = template.TCPPortNumber;
			Timeout = (string)template.Timeout?.Clone();
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public IcsDevS7TcpAlarmSettingsModel<UnifiedAutomation.UaBase.Variant> AlarmSettings { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int ConnectionResource { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DelayTime { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DestinationIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int PLCType { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Rack { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Retries { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Slot { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string SourceIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public IcsDevS7TcpSubNetModel<UnifiedAutomation.UaBase.Variant> SubNet { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int SyncInterval { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public bool SyncPLCTimeEnabled { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public DateTime SyncStartTime { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int TCPPortNumber { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string Timeout { get; set; }
	}
	#endif
	#endregion

	#region IcsDevS7TcpPrimarySettingsModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpPrimarySettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpPrimarySettingsType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDevS7TcpPrimarySettingsModel<T> : IcsDevS7TcpPrimarySettingsModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpPrimarySettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpPrimarySettingsModel(IcsDevS7TcpPrimarySettingsModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDevS7TcpSubNetModel
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpSubNetModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpSubNetType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2021u)]
	public class IcsDevS7TcpSubNetModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpSubNetModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpSubNetModel(IcsDevS7TcpSubNetModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			ConnectionType = (string)template.ConnectionType?.Clone();
			Id = (string)template.Id?.Clone();
			MpiPbAddress = template.MpiPbAddress;
			Rack = template.Rack;
			Slot = template.Slot;
			Type = (string)template.Type?.Clone();
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string ConnectionType { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string Id { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int MpiPbAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Rack { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Slot { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string Type { get; set; }
	}
	#endif
	#endregion

	#region IcsDevS7TcpSubNetModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpSubNetModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TcpSubNetType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDevS7TcpSubNetModel<T> : IcsDevS7TcpSubNetModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TcpSubNetModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TcpSubNetModel(IcsDevS7TcpSubNetModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDevS7TiaBackupSettingsModel
	#if (!OPCUA_EXCLUDE_IcsDevS7TiaBackupSettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TiaBackupSettingsType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2020u)]
	public class IcsDevS7TiaBackupSettingsModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TiaBackupSettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TiaBackupSettingsModel(IcsDevS7TiaBackupSettingsModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			AutoSwitchBackToPrimary = template.AutoSwitchBackToPrimary;
			DelayTime = (string)template.DelayTime?.Clone();
			DestinationIPAddress = (string)template.DestinationIPAddress?.Clone();
			Retries = template.Retries;
			SourceIPAddress = (string)template.SourceIPAddress?.Clone();
			TCPPortNumber = template.TCPPortNumber;
			Timeout = (string)template.Timeout?.Clone();
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public bool AutoSwitchBackToPrimary { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DelayTime { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DestinationIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Retries { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string SourceIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int TCPPortNumber { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string Timeout { get; set; }
	}
	#endif
	#endregion

	#region IcsDevS7TiaBackupSettingsModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TiaBackupSettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TiaBackupSettingsType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDevS7TiaBackupSettingsModel<T> : IcsDevS7TiaBackupSettingsModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TiaBackupSettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TiaBackupSettingsModel(IcsDevS7TiaBackupSettingsModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDevS7TiaPrimarySettingsModel
	#if (!OPCUA_EXCLUDE_IcsDevS7TiaPrimarySettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TiaPrimarySettingsType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2019u)]
	public class IcsDevS7TiaPrimarySettingsModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TiaPrimarySettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TiaPrimarySettingsModel(IcsDevS7TiaPrimarySettingsModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			DelayTime = (string)template.DelayTime?.Clone();
			DestinationIPAddress = (string)template.DestinationIPAddress?.Clone();
			Retries = template.Retries;
			SourceIPAddress = (string)template.SourceIPAddress?.Clone();
			SymbolFilterExpression = (string)template.SymbolFilterExpression?.Clone();
			TCPPortNumber = template.TCPPortNumber;
			TIAPLCName = (string)template.TIAPLCName?.Clone();
			Timeout = (string)template.Timeout?.Clone();
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DelayTime { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string DestinationIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int Retries { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string SourceIPAddress { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string SymbolFilterExpression { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public int TCPPortNumber { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string TIAPLCName { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string Timeout { get; set; }
	}
	#endif
	#endregion

	#region IcsDevS7TiaPrimarySettingsModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TiaPrimarySettingsModel)

	/// <summary>
	/// The in memory representation of the IcsDevS7TiaPrimarySettingsType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDevS7TiaPrimarySettingsModel<T> : IcsDevS7TiaPrimarySettingsModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDevS7TiaPrimarySettingsModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDevS7TiaPrimarySettingsModel(IcsDevS7TiaPrimarySettingsModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDrvConfigurationSummaryModel
	#if (!OPCUA_EXCLUDE_IcsDrvConfigurationSummaryModel)

	/// <summary>
	/// The in memory representation of the IcsDrvConfigurationSummaryType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2012u)]
	public class IcsDrvConfigurationSummaryModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDrvConfigurationSummaryModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDrvConfigurationSummaryModel(IcsDrvConfigurationSummaryModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			NumberOfChannels = template.NumberOfChannels;
			NumberOfDataBlocks = template.NumberOfDataBlocks;
			NumberOfDevices = template.NumberOfDevices;
			TotalDataBytes = template.TotalDataBytes;
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint NumberOfChannels { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint NumberOfDataBlocks { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint NumberOfDevices { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint TotalDataBytes { get; set; }
	}
	#endif
	#endregion

	#region IcsDrvConfigurationSummaryModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDrvConfigurationSummaryModel)

	/// <summary>
	/// The in memory representation of the IcsDrvConfigurationSummaryType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDrvConfigurationSummaryModel<T> : IcsDrvConfigurationSummaryModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDrvConfigurationSummaryModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDrvConfigurationSummaryModel(IcsDrvConfigurationSummaryModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDrvLicenseInformationSummaryModel
	#if (!OPCUA_EXCLUDE_IcsDrvLicenseInformationSummaryModel)

	/// <summary>
	/// The in memory representation of the IcsDrvLicenseInformationSummaryType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2006u)]
	public class IcsDrvLicenseInformationSummaryModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDrvLicenseInformationSummaryModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDrvLicenseInformationSummaryModel(IcsDrvLicenseInformationSummaryModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			LicenseInfo = (string)template.LicenseInfo?.Clone();
			LicenseOptionsStr = (string)template.LicenseOptionsStr?.Clone();
			RuntimeModeStr = (string)template.RuntimeModeStr?.Clone();
			SerialNoStr = (string)template.SerialNoStr?.Clone();
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string LicenseInfo { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string LicenseOptionsStr { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string RuntimeModeStr { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public string SerialNoStr { get; set; }
	}
	#endif
	#endregion

	#region IcsDrvLicenseInformationSummaryModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDrvLicenseInformationSummaryModel)

	/// <summary>
	/// The in memory representation of the IcsDrvLicenseInformationSummaryType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDrvLicenseInformationSummaryModel<T> : IcsDrvLicenseInformationSummaryModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDrvLicenseInformationSummaryModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDrvLicenseInformationSummaryModel(IcsDrvLicenseInformationSummaryModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDrvPerformanceSummaryModel
	#if (!OPCUA_EXCLUDE_IcsDrvPerformanceSummaryModel)

	/// <summary>
	/// The in memory representation of the IcsDrvPerformanceSummaryType VariableType.
	/// </summary>
	[UaTypeDefinitionAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", NodeId = 2005u)]
	public class IcsDrvPerformanceSummaryModel : BaseDataVariableModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDrvPerformanceSummaryModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDrvPerformanceSummaryModel(IcsDrvPerformanceSummaryModel template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			BytesPerSecond = template.BytesPerSecond;
			DemandedBytes = template.DemandedBytes;
			Overruns = template.Overruns;
			PendingWriteRequests = template.PendingWriteRequests;
			PendingWriteRequestsHighest = template.PendingWriteRequestsHighest;
			TelegramsPerSecond = template.TelegramsPerSecond;
		}
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint BytesPerSecond { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint DemandedBytes { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint Overruns { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint PendingWriteRequests { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint PendingWriteRequestsHighest { get; set; }
		
		/// <summary>
		/// A attribute declared on the type.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/")]			
		public uint TelegramsPerSecond { get; set; }
	}
	#endif
	#endregion

	#region IcsDrvPerformanceSummaryModel<T> Class
	#if (!OPCUA_EXCLUDE_IcsDrvPerformanceSummaryModel)

	/// <summary>
	/// The in memory representation of the IcsDrvPerformanceSummaryType VariableType.
	/// </summary>
	/// <typeparam name="T">The <see cref="System.Type"/> of the <see cref="Value"/></typeparam>
	public class IcsDrvPerformanceSummaryModel<T> : IcsDrvPerformanceSummaryModel
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public IcsDrvPerformanceSummaryModel()
		: this(null)
		{ 
		}
		
		/// <summary>
		/// Creates a new instance using the specified template.
		/// </summary>
		public IcsDrvPerformanceSummaryModel(IcsDrvPerformanceSummaryModel<T> template)
		: base(template)
		{
			if (template == null)
			{
				return;
			}
			
			Value = template.Value;
		}
		
		#region Public Properties
		/// <summary>
		/// The value associated with the variable.
		/// </summary>
		[UaInstanceDeclarationAttribute(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]	
		public new T Value
		{
			get
			{
				object value = base.Value;

				if (value == null)
				{
					value = default(T);
				}

				return (T)value;
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion
}
