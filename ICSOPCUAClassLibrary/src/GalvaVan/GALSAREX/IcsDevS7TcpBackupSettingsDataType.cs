using UnifiedAutomation.UaBase;
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;


#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
	#region IcsDevS7TcpBackupSettingsDataType Class
	#if (!OPCUA_EXCLUDE_IcsDevS7TcpBackupSettingsDataType)

	/// <summary>
	/// Ein Datentyp, der die Backup-Verbindungseinstellungen für alle ICS-Geräte, die auf eine Verbindung mit einem anderem Gerät oder einer Steuerung	angewiesen sind, abbildet.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsDevS7TcpBackupSettingsDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDevS7TcpBackupSettingsDataType()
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
			m_Rack = 0;
			m_Slot = 0;
			m_ConnectionResouce = 0;
			m_AutoSwitchBackToPrimary = false;
			m_Timeout = null;
			m_Retries = 0;
			m_DelayTime = null;
            m_SubNet = null;
            m_S7400H = null;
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

		[DataMember(Name = "DestinationIPAddress", IsRequired = false, Order = 2)]
		public string DestinationIPAddress
		{
			get { return m_DestinationIPAddress;  }
			set { m_DestinationIPAddress = value;  }
		}

		[DataMember(Name = "SourceIPAddress", IsRequired = false, Order = 3)]
		public string SourceIPAddress
		{
			get { return m_SourceIPAddress;  }
			set { m_SourceIPAddress = value;  }
		}

		[DataMember(Name = "TCPPortNumber", IsRequired = false, Order = 4)]
		public int TCPPortNumber
		{
			get { return m_TCPPortNumber;  }
			set { m_TCPPortNumber = value;  }
		}

		[DataMember(Name = "Rack", IsRequired = false, Order = 5)]
		public int Rack
		{
			get { return m_Rack;  }
			set { m_Rack = value;  }
		}

		[DataMember(Name = "Slot", IsRequired = false, Order = 6)]
		public int Slot
		{
			get { return m_Slot;  }
			set { m_Slot = value;  }
		}

		[DataMember(Name = "ConnectionResouce", IsRequired = false, Order = 7)]
		public int ConnectionResouce
		{
			get { return m_ConnectionResouce;  }
			set { m_ConnectionResouce = value;  }
		}

		[DataMember(Name = "AutoSwitchBackToPrimary", IsRequired = false, Order = 8)]
		public bool AutoSwitchBackToPrimary
		{
			get { return m_AutoSwitchBackToPrimary;  }
			set { m_AutoSwitchBackToPrimary = value;  }
		}

		[DataMember(Name = "Timeout", IsRequired = false, Order = 9)]
		public string Timeout
		{
			get { return m_Timeout;  }
			set { m_Timeout = value;  }
		}

		[DataMember(Name = "Retries", IsRequired = false, Order = 10)]
		public int Retries
		{
			get { return m_Retries;  }
			set { m_Retries = value;  }
		}

		[DataMember(Name = "DelayTime", IsRequired = false, Order = 11)]
		public string DelayTime
		{
			get { return m_DelayTime;  }
			set { m_DelayTime = value;  }
		}

		[DataMember(Name = "SubNet", IsRequired = false, Order = 12)]
		public IcsDevS7TcpSubNetDataType SubNet
		{
			get { return m_SubNet; }

			set
			{
				m_SubNet = value;
                m_encodingMask |= (uint)IcsDevS7TcpBackupSettingsDataTypeSet.SubNet;
			}
		}

		[DataMember(Name = "S7400H", IsRequired = false, Order = 13)]
		public IcsDevS7Tcp400HDataType S7400H
		{
			get { return m_S7400H; }

			set
			{
				m_S7400H = value;
                m_encodingMask |= (uint)IcsDevS7TcpBackupSettingsDataTypeSet.S7400H;
			}
		}
		#endregion

		#region Public Methods
        /// <summary>
        /// An method that returns if optional subtype is specified.
        /// </summary>
        public bool IsSubNetSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpBackupSettingsDataTypeSet.SubNet) != 0;
        }
        /// <summary>
        /// An method that unspecifies a optional subtype.
        /// </summary>
        public void UnsetSubNet()
        {
            m_encodingMask &= ~((UInt32)IcsDevS7TcpBackupSettingsDataTypeSet.SubNet);
            m_SubNet = null;
        }
        /// <summary>
        /// An method that returns if optional subtype is specified.
        /// </summary>
        public bool IsS7400HSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpBackupSettingsDataTypeSet.S7400H) != 0;
        }
        /// <summary>
        /// An method that unspecifies a optional subtype.
        /// </summary>
        public void UnsetS7400H()
        {
            m_encodingMask &= ~((UInt32)IcsDevS7TcpBackupSettingsDataTypeSet.S7400H);
            m_S7400H = null;
        }
		#endregion

		#region Private Fields


        // Optional fields are indicated by bits in the encoding mask.
        [Flags]
        private enum IcsDevS7TcpBackupSettingsDataTypeSet
        {
            SubNet = 0x1,
            S7400H = 0x2
        }

        protected UInt32 m_encodingMask;


		private string m_DestinationIPAddress;
		private string m_SourceIPAddress;
		private int m_TCPPortNumber;
		private int m_Rack;
		private int m_Slot;
		private int m_ConnectionResouce;
		private bool m_AutoSwitchBackToPrimary;
		private string m_Timeout;
		private int m_Retries;
		private string m_DelayTime;
        private IcsDevS7TcpSubNetDataType m_SubNet;
        private IcsDevS7Tcp400HDataType m_S7400H;
		#endregion
		#region IEncodeable Members

		/// <summary>
		/// The identifier for the IcsDevS7TcpBackupSettingsDataType DataType Definition.
		/// </summary>		
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsDevS7TcpBackupSettingsDataType; }
		}	

        /// <summary>
        /// The identifier for the binary encoding of the IcsDevS7TcpBackupSettingsDataType DataType Definition.
        /// </summary>		
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The identifier for the XML encoding of the IcsDevS7TcpBackupSettingsDataType DataType Definition.
        /// </summary>		
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultXml; }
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
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteInt32("ConnectionResouce", ConnectionResouce);
            encoder.WriteBoolean("AutoSwitchBackToPrimary", AutoSwitchBackToPrimary);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);

            if (IsSubNetSet())
            {
                encoder.WriteEncodeable("SubNet", SubNet, typeof(IcsDevS7TcpSubNetDataType));
            }
            if (IsS7400HSet())
            {
                encoder.WriteEncodeable("S7400H", S7400H, typeof(IcsDevS7Tcp400HDataType));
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
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            ConnectionResouce = decoder.ReadInt32("ConnectionResouce");
            AutoSwitchBackToPrimary = decoder.ReadBoolean("AutoSwitchBackToPrimary");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");

            if (IsSubNetSet())
            {
                SubNet = (IcsDevS7TcpSubNetDataType)decoder.ReadEncodeable("SubNet", typeof(IcsDevS7TcpSubNetDataType));
            }
            if (IsS7400HSet())
            {
                S7400H = (IcsDevS7Tcp400HDataType)decoder.ReadEncodeable("S7400H", typeof(IcsDevS7Tcp400HDataType));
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

			IcsDevS7TcpBackupSettingsDataType value = encodeable as IcsDevS7TcpBackupSettingsDataType;

			if (value == null)
			{
				return false;
			}

            if (m_encodingMask != value.m_encodingMask)
                return false;

            if (!TypeUtils.IsEqual(m_DestinationIPAddress, value.m_DestinationIPAddress)) return false;
			if (!TypeUtils.IsEqual(m_SourceIPAddress, value.m_SourceIPAddress)) return false;
			if (!TypeUtils.IsEqual(m_TCPPortNumber, value.m_TCPPortNumber)) return false;
			if (!TypeUtils.IsEqual(m_Rack, value.m_Rack)) return false;
			if (!TypeUtils.IsEqual(m_Slot, value.m_Slot)) return false;
			if (!TypeUtils.IsEqual(m_ConnectionResouce, value.m_ConnectionResouce)) return false;
			if (!TypeUtils.IsEqual(m_AutoSwitchBackToPrimary, value.m_AutoSwitchBackToPrimary)) return false;
			if (!TypeUtils.IsEqual(m_Timeout, value.m_Timeout)) return false;
			if (!TypeUtils.IsEqual(m_Retries, value.m_Retries)) return false;
			if (!TypeUtils.IsEqual(m_DelayTime, value.m_DelayTime)) return false;
            if (IsSubNetSet())
            {
                if (!TypeUtils.IsEqual(m_SubNet, value.m_SubNet)) return false;
            }
            if (IsS7400HSet())
            {
                if (!TypeUtils.IsEqual(m_S7400H, value.m_S7400H)) return false;
            }

            return true;
		}		

		/// <summary>
		/// Clones the object.
		/// </summary>
		public virtual object Clone()
		{
            IcsDevS7TcpBackupSettingsDataType clone = (IcsDevS7TcpBackupSettingsDataType)this.MemberwiseClone();
            {
                clone.m_encodingMask = m_encodingMask;
                clone.m_DestinationIPAddress = (string)TypeUtils.Clone(this.m_DestinationIPAddress);
                clone.m_SourceIPAddress = (string)TypeUtils.Clone(this.m_SourceIPAddress);
                clone.m_TCPPortNumber = (int)TypeUtils.Clone(this.m_TCPPortNumber);
                clone.m_Rack = (int)TypeUtils.Clone(this.m_Rack);
                clone.m_Slot = (int)TypeUtils.Clone(this.m_Slot);
                clone.m_ConnectionResouce = (int)TypeUtils.Clone(this.m_ConnectionResouce);
                clone.m_AutoSwitchBackToPrimary = (bool)TypeUtils.Clone(this.m_AutoSwitchBackToPrimary);
                clone.m_Timeout = (string)TypeUtils.Clone(this.m_Timeout);
                clone.m_Retries = (int)TypeUtils.Clone(this.m_Retries);
                clone.m_DelayTime = (string)TypeUtils.Clone(this.m_DelayTime);

                clone.m_SubNet = (IcsDevS7TcpSubNetDataType)TypeUtils.Clone(this.m_SubNet);
                clone.m_S7400H = (IcsDevS7Tcp400HDataType)TypeUtils.Clone(this.m_S7400H);

                return clone;
            }
		}
		#endregion
	}
	#endif
	#endregion

    #region IcsDevS7TcpBackupSettingsDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TcpBackupSettingsDataType)

    /// <summary>
    /// A strongly-typed collection of IcsDevS7TcpBackupSettingsDataType values.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevS7TcpBackupSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TcpBackupSettingsDataType")]
    public class IcsDevS7TcpBackupSettingsDataTypeCollection : List<IcsDevS7TcpBackupSettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public IcsDevS7TcpBackupSettingsDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TcpBackupSettingsDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified values.
        /// </summary>
        public IcsDevS7TcpBackupSettingsDataTypeCollection(IEnumerable<IcsDevS7TcpBackupSettingsDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TcpBackupSettingsDataTypeCollection(IcsDevS7TcpBackupSettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TcpBackupSettingsDataTypeCollection(values);
            }

            return new IcsDevS7TcpBackupSettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TcpBackupSettingsDataType[](IcsDevS7TcpBackupSettingsDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDevS7TcpBackupSettingsDataTypeCollection clone = new IcsDevS7TcpBackupSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDevS7TcpBackupSettingsDataType)TypeUtils.Clone(this[ii]));
            }
										
            return clone;
        }
        #endregion
	}
	#endif
	#endregion
}  // namespace
#pragma warning restore 1591
