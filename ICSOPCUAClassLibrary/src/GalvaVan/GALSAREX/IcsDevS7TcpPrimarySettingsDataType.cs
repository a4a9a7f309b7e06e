using UnifiedAutomation.UaBase;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.Serialization;


#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
	#region IcsDevS7TcpPrimarySettingsDataType Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpPrimarySettingsDataType)

	/// <summary>
	/// The current settings for a primary connection.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsDevS7TcpPrimarySettingsDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDevS7TcpPrimarySettingsDataType()
		{
			Initialize();
		}

		/// <summary>
		/// Called when the object is created by the serialization engine.
		/// </summary>
		[OnDeserializing]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Sets the private members to default values.
		/// </summary>
		private void Initialize()
		{
			m_encodingMask = 0;
			m_DestinationIPAddress = null;
			m_SourceIPAddress = null;
			m_TCPPortNumber = 0;
			m_PLCType = 0;
			m_Rack = 0;
			m_Slot = 0;
			m_ConnectionResource = 0;
			m_SyncPLCTimeEnabled = false;
			m_SyncStartTime = DateTime.MinValue;
			m_SyncInterval = 0;
			m_Timeout = null;
			m_Retries = 0;
			m_DelayTime = null;
            m_SubNet = null;
            m_AlarmSettings = null;
		}
		#endregion

		#region Public Properties

        /// <remarks />
        [DataMember(Name = "EncodingMask", IsRequired = false, Order = 1)]
        private UInt32 EncodingMask
        {
            get { return m_encodingMask; }
            set { m_encodingMask = value; }
        }

		/// <summary>
		/// The IPv4 address of the distributed I/O.
		/// </summary>
		[DataMember(Name = "DestinationIPAddress", IsRequired = false, Order = 2)]
		public string DestinationIPAddress
		{
			get { return m_DestinationIPAddress;  }
			set { m_DestinationIPAddress = value;  }
		}

		/// <summary>
		/// The IPv4 address of the respective “Ethernet subnet” on the Industrie-PC on which the respective driver resides.
		/// </summary>
		[DataMember(Name = "SourceIPAddress", IsRequired = false, Order = 3)]
		public string SourceIPAddress
		{
			get { return m_SourceIPAddress;  }
			set { m_SourceIPAddress = value;  }
		}

		/// <summary>
		/// The TCP port address of the distributed I/O.
		/// </summary>
		[DataMember(Name = "TCPPortNumber", IsRequired = false, Order = 4)]
		public int TCPPortNumber
		{
			get { return m_TCPPortNumber;  }
			set { m_TCPPortNumber = value;  }
		}

		/// <summary>
		/// Defines the PLC type that is used with regards to the distributed I/O.
		/// </summary>
		[DataMember(Name = "PLCType", IsRequired = false, Order = 5)]
		public int PLCType
		{
			get { return m_PLCType;  }
			set { m_PLCType = value;  }
		}

		/// <summary>
		/// The subrack containing the PLC CPU.
		/// </summary>
		[DataMember(Name = "Rack", IsRequired = false, Order = 6)]
		public int Rack
		{
			get { return m_Rack;  }
			set { m_Rack = value;  }
		}

		/// <summary>
		/// The slot containing the PLC CPU.
		/// </summary>
		[DataMember(Name = "Slot", IsRequired = false, Order = 7)]
		public int Slot
		{
			get { return m_Slot;  }
			set { m_Slot = value;  }
		}

		/// <summary>
		/// The 2 byte connection resource which serves to identify the connection used in accessing various functions.
		/// </summary>
		[DataMember(Name = "ConnectionResource", IsRequired = false, Order = 8)]
		public int ConnectionResource
		{
			get { return m_ConnectionResource;  }
			set { m_ConnectionResource = value;  }
		}

		/// <summary>
		/// States if the periodic synchronization of the remote time shall be executed.
		/// </summary>
		[DataMember(Name = "SyncPLCTimeEnabled", IsRequired = false, Order = 9)]
		public bool SyncPLCTimeEnabled
		{
			get { return m_SyncPLCTimeEnabled;  }
			set { m_SyncPLCTimeEnabled = value;  }
		}

		/// <summary>
		/// The time when the synchronization has to start for the first time.
		/// </summary>
		[DataMember(Name = "SyncStartTime", IsRequired = false, Order = 10)]
		public DateTime SyncStartTime
		{
			get { return m_SyncStartTime;  }
			set { m_SyncStartTime = value;  }
		}

		/// <summary>
		/// Defines the period of synchronizing the remote time.
		/// </summary>
		[DataMember(Name = "SyncInterval", IsRequired = false, Order = 11)]
		public int SyncInterval
		{
			get { return m_SyncInterval;  }
			set { m_SyncInterval = value;  }
		}

		/// <summary>
		/// The duration until which a PLC job has to be completed; otherwise, it is regarded as failed.
		/// </summary>
		[DataMember(Name = "Timeout", IsRequired = false, Order = 12)]
		public string Timeout
		{
			get { return m_Timeout;  }
			set { m_Timeout = value;  }
		}

		/// <summary>
		/// The number of attempts to be made in reestablishing communication with the remote device.
		/// </summary>
		[DataMember(Name = "Retries", IsRequired = false, Order = 13)]
		public int Retries
		{
			get { return m_Retries;  }
			set { m_Retries = value;  }
		}

		/// <summary>
		/// The time that needs to pass before the PLC driver is restarted after an I/O communication failure.
		/// </summary>
		[DataMember(Name = "DelayTime", IsRequired = false, Order = 14)]
		public string DelayTime
		{
			get { return m_DelayTime;  }
			set { m_DelayTime = value;  }
		}

		[DataMember(Name = "SubNet", IsRequired = false, Order = 15)]
		public IcsDevS7TcpSubNetDataType SubNet
		{
			get { return m_SubNet; }

			set
			{
				m_SubNet = value;
                m_encodingMask |= (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.SubNet;
			}
		}

		/// <summary>
		/// The Data Type that represents specific settings for handling the alarms of the distributed io.
		/// </summary>
		[DataMember(Name = "AlarmSettings", IsRequired = false, Order = 16)]
		public IcsDevS7TcpAlarmSettingsDataType AlarmSettings
		{
			get { return m_AlarmSettings; }

			set
			{
				m_AlarmSettings = value;
                m_encodingMask |= (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.AlarmSettings;
			}
		}
		#endregion

		#region Public Methods
        /// <summary>
        /// An method that returns if optional subtype is specified.
        /// </summary>
        public bool IsSubNetSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.SubNet) != 0;
        }
        /// <summary>
        /// An method that unspecifies a optional subtype.
        /// </summary>
        public void UnsetSubNet()
        {
            m_encodingMask &= ~((UInt32)IcsDevS7TcpPrimarySettingsDataTypeSet.SubNet);
            m_SubNet = null;
        }
        /// <summary>
        /// An method that returns if optional subtype is specified.
        /// </summary>
        public bool IsAlarmSettingsSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.AlarmSettings) != 0;
        }
        /// <summary>
        /// An method that unspecifies a optional subtype.
        /// </summary>
        public void UnsetAlarmSettings()
        {
            m_encodingMask &= ~((UInt32)IcsDevS7TcpPrimarySettingsDataTypeSet.AlarmSettings);
            m_AlarmSettings = null;
        }
		#endregion

		#region Private Fields


        // Optional fields are indicated by bits in the encoding mask.
        [Flags]
        private enum IcsDevS7TcpPrimarySettingsDataTypeSet
        {
            SubNet = 0x1,
            AlarmSettings = 0x2
        }

        protected UInt32 m_encodingMask;


		private string m_DestinationIPAddress;
		private string m_SourceIPAddress;
		private int m_TCPPortNumber;
		private int m_PLCType;
		private int m_Rack;
		private int m_Slot;
		private int m_ConnectionResource;
		private bool m_SyncPLCTimeEnabled;
		private DateTime m_SyncStartTime;
		private int m_SyncInterval;
		private string m_Timeout;
		private int m_Retries;
		private string m_DelayTime;
        private IcsDevS7TcpSubNetDataType m_SubNet;
        private IcsDevS7TcpAlarmSettingsDataType m_AlarmSettings;
		#endregion
		#region IEncodeable Members

		/// <summary>
		/// The identifier for the IcsDevS7TcpPrimarySettingsDataType DataType Definition.
		/// </summary>		
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsDevS7TcpPrimarySettingsDataType; }
		}	

        /// <summary>
        /// The identifier for the binary encoding of the IcsDevS7TcpPrimarySettingsDataType DataType Definition.
        /// </summary>		
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The identifier for the XML encoding of the IcsDevS7TcpPrimarySettingsDataType DataType Definition.
        /// </summary>		
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in an encoder.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {   
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            
            encoder.WriteUInt32("EncodingMask", m_encodingMask);
            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteString("SourceIPAddress", SourceIPAddress);
            encoder.WriteInt32("TCPPortNumber", TCPPortNumber);
            encoder.WriteInt32("PLCType", PLCType);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteInt32("ConnectionResource", ConnectionResource);
            encoder.WriteBoolean("SyncPLCTimeEnabled", SyncPLCTimeEnabled);
            encoder.WriteDateTime("SyncStartTime", SyncStartTime);
            encoder.WriteInt32("SyncInterval", SyncInterval);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);

            if (IsSubNetSet())
            {
                encoder.WriteEncodeable("SubNet", SubNet, typeof(IcsDevS7TcpSubNetDataType));
            }
            if (IsAlarmSettingsSet())
            {
                encoder.WriteEncodeable("AlarmSettings", AlarmSettings, typeof(IcsDevS7TcpAlarmSettingsDataType));
            }

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a decoder.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        {   
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            
            m_encodingMask = decoder.ReadUInt32("EncodingMask");
            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            SourceIPAddress = decoder.ReadString("SourceIPAddress");
            TCPPortNumber = decoder.ReadInt32("TCPPortNumber");
            PLCType = decoder.ReadInt32("PLCType");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            ConnectionResource = decoder.ReadInt32("ConnectionResource");
            SyncPLCTimeEnabled = decoder.ReadBoolean("SyncPLCTimeEnabled");
            SyncStartTime = decoder.ReadDateTime("SyncStartTime");
            SyncInterval = decoder.ReadInt32("SyncInterval");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");

            if (IsSubNetSet())
            {
                SubNet = (IcsDevS7TcpSubNetDataType)decoder.ReadEncodeable("SubNet", typeof(IcsDevS7TcpSubNetDataType));
            }
            if (IsAlarmSettingsSet())
            {
                AlarmSettings = (IcsDevS7TcpAlarmSettingsDataType)decoder.ReadEncodeable("AlarmSettings", typeof(IcsDevS7TcpAlarmSettingsDataType));
            }

            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			IcsDevS7TcpPrimarySettingsDataType value = encodeable as IcsDevS7TcpPrimarySettingsDataType;

			if (value == null)
			{
				return false;
			}

            if (m_encodingMask != value.m_encodingMask)
                return false;

            if (!TypeUtils.IsEqual(m_DestinationIPAddress, value.m_DestinationIPAddress)) return false;
			if (!TypeUtils.IsEqual(m_SourceIPAddress, value.m_SourceIPAddress)) return false;
			if (!TypeUtils.IsEqual(m_TCPPortNumber, value.m_TCPPortNumber)) return false;
			if (!TypeUtils.IsEqual(m_PLCType, value.m_PLCType)) return false;
			if (!TypeUtils.IsEqual(m_Rack, value.m_Rack)) return false;
			if (!TypeUtils.IsEqual(m_Slot, value.m_Slot)) return false;
			if (!TypeUtils.IsEqual(m_ConnectionResource, value.m_ConnectionResource)) return false;
			if (!TypeUtils.IsEqual(m_SyncPLCTimeEnabled, value.m_SyncPLCTimeEnabled)) return false;
			if (!TypeUtils.IsEqual(m_SyncStartTime, value.m_SyncStartTime)) return false;
			if (!TypeUtils.IsEqual(m_SyncInterval, value.m_SyncInterval)) return false;
			if (!TypeUtils.IsEqual(m_Timeout, value.m_Timeout)) return false;
			if (!TypeUtils.IsEqual(m_Retries, value.m_Retries)) return false;
			if (!TypeUtils.IsEqual(m_DelayTime, value.m_DelayTime)) return false;
            if (IsSubNetSet())
            {
                if (!TypeUtils.IsEqual(m_SubNet, value.m_SubNet)) return false;
            }
            if (IsAlarmSettingsSet())
            {
                if (!TypeUtils.IsEqual(m_AlarmSettings, value.m_AlarmSettings)) return false;
            }

            return true;
		}		

		/// <summary>
		/// Clones the object.
		/// </summary>
		public virtual object Clone()
		{
            IcsDevS7TcpPrimarySettingsDataType clone = (IcsDevS7TcpPrimarySettingsDataType)this.MemberwiseClone();
            {
                clone.m_encodingMask = m_encodingMask;
                clone.m_DestinationIPAddress = (string)TypeUtils.Clone(this.m_DestinationIPAddress);
                clone.m_SourceIPAddress = (string)TypeUtils.Clone(this.m_SourceIPAddress);
                clone.m_TCPPortNumber = (int)TypeUtils.Clone(this.m_TCPPortNumber);
                clone.m_PLCType = (int)TypeUtils.Clone(this.m_PLCType);
                clone.m_Rack = (int)TypeUtils.Clone(this.m_Rack);
                clone.m_Slot = (int)TypeUtils.Clone(this.m_Slot);
                clone.m_ConnectionResource = (int)TypeUtils.Clone(this.m_ConnectionResource);
                clone.m_SyncPLCTimeEnabled = (bool)TypeUtils.Clone(this.m_SyncPLCTimeEnabled);
                clone.m_SyncStartTime = (DateTime)TypeUtils.Clone(this.m_SyncStartTime);
                clone.m_SyncInterval = (int)TypeUtils.Clone(this.m_SyncInterval);
                clone.m_Timeout = (string)TypeUtils.Clone(this.m_Timeout);
                clone.m_Retries = (int)TypeUtils.Clone(this.m_Retries);
                clone.m_DelayTime = (string)TypeUtils.Clone(this.m_DelayTime);

                clone.m_SubNet = (IcsDevS7TcpSubNetDataType)TypeUtils.Clone(this.m_SubNet);
                clone.m_AlarmSettings = (IcsDevS7TcpAlarmSettingsDataType)TypeUtils.Clone(this.m_AlarmSettings);

                return clone;
            }
		}
		#endregion
	}

    #region IcsDevS7TcpPrimarySettingsDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDevS7TcpPrimarySettingsDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevS7TcpPrimarySettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TcpPrimarySettingsDataType")]
    public class IcsDevS7TcpPrimarySettingsDataTypeCollection : List<IcsDevS7TcpPrimarySettingsDataType>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataTypeCollection(IEnumerable<IcsDevS7TcpPrimarySettingsDataType> collection) : base(collection) {}

        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TcpPrimarySettingsDataTypeCollection(IcsDevS7TcpPrimarySettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TcpPrimarySettingsDataTypeCollection(values);
            }

            return new IcsDevS7TcpPrimarySettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TcpPrimarySettingsDataType[](IcsDevS7TcpPrimarySettingsDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

		/// <summary>
		/// Creates a deep copy of the list.
		/// </summary>
		public object Clone()
        {
			IcsDevS7TcpPrimarySettingsDataTypeCollection clone = new IcsDevS7TcpPrimarySettingsDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsDevS7TcpPrimarySettingsDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;		
        }
        #endregion
    }
    #endregion
	#endif
	#endregion
}  // namespace
#pragma warning restore 1591
