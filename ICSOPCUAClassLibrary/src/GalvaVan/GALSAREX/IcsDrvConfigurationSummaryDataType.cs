namespace GalvaVan.GALSAREX
{
    #region IcsDrvConfigurationSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvConfigurationSummaryDataType)
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvConfigurationSummaryDataType : UnifiedAutomation.UaBase.IEncodeable, System.ICloneable
    {
        #region Private Fields
        private uint m_NumberOfChannels;
        private uint m_NumberOfDevices;
        private uint m_NumberOfDataBlocks;
        private uint m_TotalDataBytes;
        #endregion
        
        #region Constructors  
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvConfigurationSummaryDataType()
        {
            Initialize();
        }
        
        /// <summary>
        /// Called when the deserialization process initialized the fields.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        private void Initialize(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Set the fields to default values.
        /// </summary>
        private void Initialize()
        {
            m_NumberOfChannels = 0;
            m_NumberOfDevices = 0;
            m_NumberOfDataBlocks = 0;
            m_TotalDataBytes = 0;
        }
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumberOfChannels", IsRequired=false, Order=1)]
        public uint NumberOfChannels
        {
            get { return m_NumberOfChannels;  }
            set { m_NumberOfChannels = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="NumberOfDevices", IsRequired=false, Order=2)]
        public uint NumberOfDevices
        {
            get { return m_NumberOfDevices;  }
            set { m_NumberOfDevices = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="NumberOfDataBlocks", IsRequired=false, Order=3)]
        public uint NumberOfDataBlocks
        {
            get { return m_NumberOfDataBlocks;  }
            set { m_NumberOfDataBlocks = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="TotalDataBytes", IsRequired=false, Order=4)]
        public uint TotalDataBytes
        {
            get { return m_TotalDataBytes;  }
            set { m_TotalDataBytes = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type identifier of the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId { get { return DataTypeIds.IcsDrvConfigurationSummaryDataType; } }

        /// <summary>
        /// Gets the binary encoding identifier for the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDrvConfigurationSummaryDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// Gets the XML encoding identifier for the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDrvConfigurationSummaryDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        { 
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("NumberOfChannels", NumberOfChannels);
            encoder.WriteUInt32("NumberOfDevices", NumberOfDevices);
            encoder.WriteUInt32("NumberOfDataBlocks", NumberOfDataBlocks);
            encoder.WriteUInt32("TotalDataBytes", TotalDataBytes);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object using the specified encoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            NumberOfChannels = decoder.ReadUInt32("NumberOfChannels");
            NumberOfDevices = decoder.ReadUInt32("NumberOfDevices");
            NumberOfDataBlocks = decoder.ReadUInt32("NumberOfDataBlocks");
            TotalDataBytes = decoder.ReadUInt32("TotalDataBytes");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified encodeable objects are equal.
        /// </summary>
        /// <param name="encodeable">The encodeable.</param>
        /// <returns>Returns true if the objects are equal; otherwise false.</returns>
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDrvConfigurationSummaryDataType value = encodeable as IcsDrvConfigurationSummaryDataType;

            if (value == null)
            {
                return false;
            }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_NumberOfChannels, value.m_NumberOfChannels)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_NumberOfDevices, value.m_NumberOfDevices)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_NumberOfDataBlocks, value.m_NumberOfDataBlocks)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_TotalDataBytes, value.m_TotalDataBytes)) return false;
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDrvConfigurationSummaryDataType clone = (IcsDrvConfigurationSummaryDataType)this.MemberwiseClone();
            clone.m_NumberOfChannels = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_NumberOfChannels);
            clone.m_NumberOfDevices = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_NumberOfDevices);
            clone.m_NumberOfDataBlocks = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_NumberOfDataBlocks);
            clone.m_TotalDataBytes = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_TotalDataBytes);
            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsDrvConfigurationSummaryDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDrvConfigurationSummaryDataTypeCollection)
    /// <summary>
    /// A collection of IcsDrvConfigurationSummaryDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "ListOfIcsDrvConfigurationSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvConfigurationSummaryDataType")]
    public class IcsDrvConfigurationSummaryDataTypeCollection : System.Collections.Generic.List<IcsDrvConfigurationSummaryDataType>, System.ICloneable
    {
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDrvConfigurationSummaryDataTypeCollection(IcsDrvConfigurationSummaryDataType[] values)
        {
            if (values != null)
            {
                return new IcsDrvConfigurationSummaryDataTypeCollection(values);
            }

            return new IcsDrvConfigurationSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDrvConfigurationSummaryDataType[](IcsDrvConfigurationSummaryDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion
        #region Constructors  
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public IcsDrvConfigurationSummaryDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDrvConfigurationSummaryDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDrvConfigurationSummaryDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDrvConfigurationSummaryDataType> collection) : base(collection) {}
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDrvConfigurationSummaryDataTypeCollection clone = new IcsDrvConfigurationSummaryDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDrvConfigurationSummaryDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
	}
    #endif
    #endregion
}
