#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;

#endregion

#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
	#region IcsDevS7TiaPrimarySettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TiaPrimarySettingsDataType)

    /// <summary>
    /// A complex data type with fields that describe the settings for an TIA S7 PLC primary TCP device.
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevS7TiaPrimarySettingsDataType : IEncodeable, ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataType()
        {
            Initialize();
        }
        
        /// <summary>
        /// Called when the object is deserialized.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            m_destinationIPAddress = null;
            m_sourceIPAddress = null;
            m_tCPPortNumber = 0;
            m_tIAPLCName = null;
            m_symbolFilterExpression = null;
            m_timeout = null;
            m_retries = 0;
            m_delayTime = null;
        }
        #endregion

		#region Public Properties

        [DataMember(Name="DestinationIPAddress", IsRequired=false, Order=1)]
        public string DestinationIPAddress
        {
            get { return m_destinationIPAddress;  }
            set { m_destinationIPAddress = value; }
        }

        [DataMember(Name="SourceIPAddress", IsRequired=false, Order=2)]
        public string SourceIPAddress
        {
            get { return m_sourceIPAddress;  }
            set { m_sourceIPAddress = value; }
        }

        [DataMember(Name="TCPPortNumber", IsRequired=false, Order=3)]
        public int TCPPortNumber
        {
            get { return m_tCPPortNumber;  }
            set { m_tCPPortNumber = value; }
        }

        [DataMember(Name="TIAPLCName", IsRequired=false, Order=4)]
        public string TIAPLCName
        {
            get { return m_tIAPLCName;  }
            set { m_tIAPLCName = value; }
        }

        [DataMember(Name="SymbolFilterExpression", IsRequired=false, Order=5)]
        public string SymbolFilterExpression
        {
            get { return m_symbolFilterExpression;  }
            set { m_symbolFilterExpression = value; }
        }

        [DataMember(Name="Timeout", IsRequired=false, Order=6)]
        public string Timeout
        {
            get { return m_timeout;  }
            set { m_timeout = value; }
        }

        [DataMember(Name="Retries", IsRequired=false, Order=7)]
        public int Retries
        {
            get { return m_retries;  }
            set { m_retries = value; }
        }

        [DataMember(Name="DelayTime", IsRequired=false, Order=8)]
        public string DelayTime
        {
            get { return m_delayTime;  }
            set { m_delayTime = value; }
        }
        #endregion
        
        #region IEncodeable Members

        /// <summary>
        /// The identifier for the data type encoding.
        /// </summary>
        public virtual ExpandedNodeId TypeId { get { return DataTypeIds.IcsDevS7TiaPrimarySettingsDataType; } }

        /// <summary>
        /// The identifier for the binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// The identifier for the XML encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteString("SourceIPAddress", SourceIPAddress);
            encoder.WriteInt32("TCPPortNumber", TCPPortNumber);
            encoder.WriteString("TIAPLCName", TIAPLCName);
            encoder.WriteString("SymbolFilterExpression", SymbolFilterExpression);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            SourceIPAddress = decoder.ReadString("SourceIPAddress");
            TCPPortNumber = decoder.ReadInt32("TCPPortNumber");
            TIAPLCName = decoder.ReadString("TIAPLCName");
            SymbolFilterExpression = decoder.ReadString("SymbolFilterExpression");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");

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

			IcsDevS7TiaPrimarySettingsDataType value = encodeable as IcsDevS7TiaPrimarySettingsDataType;

            if (value == null)
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_destinationIPAddress, value.m_destinationIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_sourceIPAddress, value.m_sourceIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_tCPPortNumber, value.m_tCPPortNumber)) return false;
            if (!TypeUtils.IsEqual(m_tIAPLCName, value.m_tIAPLCName)) return false;
            if (!TypeUtils.IsEqual(m_symbolFilterExpression, value.m_symbolFilterExpression)) return false;
            if (!TypeUtils.IsEqual(m_timeout, value.m_timeout)) return false;
            if (!TypeUtils.IsEqual(m_retries, value.m_retries)) return false;
            if (!TypeUtils.IsEqual(m_delayTime, value.m_delayTime)) return false;

            return true;
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        public virtual object Clone()
        {
			IcsDevS7TiaPrimarySettingsDataType clone = (IcsDevS7TiaPrimarySettingsDataType)base.MemberwiseClone();

            clone.m_destinationIPAddress = (string)TypeUtils.Clone(m_destinationIPAddress);
            clone.m_sourceIPAddress = (string)TypeUtils.Clone(m_sourceIPAddress);
            clone.m_tCPPortNumber = (int)TypeUtils.Clone(m_tCPPortNumber);
            clone.m_tIAPLCName = (string)TypeUtils.Clone(m_tIAPLCName);
            clone.m_symbolFilterExpression = (string)TypeUtils.Clone(m_symbolFilterExpression);
            clone.m_timeout = (string)TypeUtils.Clone(m_timeout);
            clone.m_retries = (int)TypeUtils.Clone(m_retries);
            clone.m_delayTime = (string)TypeUtils.Clone(m_delayTime);

			return clone;
        }
        #endregion
        
		#region Private Fields
        private string m_destinationIPAddress;
        private string m_sourceIPAddress;
        private int m_tCPPortNumber;
        private string m_tIAPLCName;
        private string m_symbolFilterExpression;
        private string m_timeout;
        private int m_retries;
        private string m_delayTime;
		#endregion
    }

    #region IcsDevS7TiaPrimarySettingsDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDevS7TiaPrimarySettingsDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevS7TiaPrimarySettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TiaPrimarySettingsDataType")]
    public class IcsDevS7TiaPrimarySettingsDataTypeCollection : List<IcsDevS7TiaPrimarySettingsDataType>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataTypeCollection(IEnumerable<IcsDevS7TiaPrimarySettingsDataType> collection) : base(collection) {}

        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TiaPrimarySettingsDataTypeCollection(IcsDevS7TiaPrimarySettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TiaPrimarySettingsDataTypeCollection(values);
            }

            return new IcsDevS7TiaPrimarySettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TiaPrimarySettingsDataType[](IcsDevS7TiaPrimarySettingsDataTypeCollection values)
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
			IcsDevS7TiaPrimarySettingsDataTypeCollection clone = new IcsDevS7TiaPrimarySettingsDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsDevS7TiaPrimarySettingsDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;		
        }
        #endregion
    }
    #endregion
    #endif
    #endregion
}
#pragma warning restore 1591
