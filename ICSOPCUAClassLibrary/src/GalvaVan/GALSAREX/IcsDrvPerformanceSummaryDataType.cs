namespace GalvaVan.GALSAREX
{
    #region IcsDrvPerformanceSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvPerformanceSummaryDataType)
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvPerformanceSummaryDataType : System.ICloneable, UnifiedAutomation.UaBase.IEncodeable
    {
        #region Private Fields
        private uint m_BytesPerSecond;
        private uint m_DemandedBytes;
        private uint m_TelegramsPerSecond;
        private uint m_PendingWriteRequestsHighest;
        private uint m_Overruns;
        private uint m_PendingWriteRequests;
        #endregion
        
        #region Constructors  
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvPerformanceSummaryDataType()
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
            m_BytesPerSecond = 0;
            m_DemandedBytes = 0;
            m_TelegramsPerSecond = 0;
            m_PendingWriteRequestsHighest = 0;
            m_Overruns = 0;
            m_PendingWriteRequests = 0;
        }
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMemberAttribute(Name="BytesPerSecond", IsRequired=false, Order=1)]
        public uint BytesPerSecond
        {
            get { return m_BytesPerSecond;  }
            set { m_BytesPerSecond = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="DemandedBytes", IsRequired=false, Order=2)]
        public uint DemandedBytes
        {
            get { return m_DemandedBytes;  }
            set { m_DemandedBytes = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="TelegramsPerSecond", IsRequired=false, Order=3)]
        public uint TelegramsPerSecond
        {
            get { return m_TelegramsPerSecond;  }
            set { m_TelegramsPerSecond = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="PendingWriteRequestsHighest", IsRequired=false, Order=4)]
        public uint PendingWriteRequestsHighest
        {
            get { return m_PendingWriteRequestsHighest;  }
            set { m_PendingWriteRequestsHighest = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="Overruns", IsRequired=false, Order=5)]
        public uint Overruns
        {
            get { return m_Overruns;  }
            set { m_Overruns = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="PendingWriteRequests", IsRequired=false, Order=6)]
        public uint PendingWriteRequests
        {
            get { return m_PendingWriteRequests;  }
            set { m_PendingWriteRequests = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type identifier of the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId { get { return DataTypeIds.IcsDrvPerformanceSummaryDataType; } }

        /// <summary>
        /// Gets the binary encoding identifier for the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDrvPerformanceSummaryDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// Gets the XML encoding identifier for the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDrvPerformanceSummaryDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        { 
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("BytesPerSecond", BytesPerSecond);
            encoder.WriteUInt32("DemandedBytes", DemandedBytes);
            encoder.WriteUInt32("TelegramsPerSecond", TelegramsPerSecond);
            encoder.WriteUInt32("PendingWriteRequestsHighest", PendingWriteRequestsHighest);
            encoder.WriteUInt32("Overruns", Overruns);
            encoder.WriteUInt32("PendingWriteRequests", PendingWriteRequests);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object using the specified encoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            BytesPerSecond = decoder.ReadUInt32("BytesPerSecond");
            DemandedBytes = decoder.ReadUInt32("DemandedBytes");
            TelegramsPerSecond = decoder.ReadUInt32("TelegramsPerSecond");
            PendingWriteRequestsHighest = decoder.ReadUInt32("PendingWriteRequestsHighest");
            Overruns = decoder.ReadUInt32("Overruns");
            PendingWriteRequests = decoder.ReadUInt32("PendingWriteRequests");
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

            IcsDrvPerformanceSummaryDataType value = encodeable as IcsDrvPerformanceSummaryDataType;

            if (value == null)
            {
                return false;
            }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_BytesPerSecond, value.m_BytesPerSecond)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedBytes, value.m_DemandedBytes)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_TelegramsPerSecond, value.m_TelegramsPerSecond)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PendingWriteRequestsHighest, value.m_PendingWriteRequestsHighest)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Overruns, value.m_Overruns)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PendingWriteRequests, value.m_PendingWriteRequests)) return false;
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDrvPerformanceSummaryDataType clone = (IcsDrvPerformanceSummaryDataType)this.MemberwiseClone();
            clone.m_BytesPerSecond = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_BytesPerSecond);
            clone.m_DemandedBytes = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedBytes);
            clone.m_TelegramsPerSecond = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_TelegramsPerSecond);
            clone.m_PendingWriteRequestsHighest = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PendingWriteRequestsHighest);
            clone.m_Overruns = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Overruns);
            clone.m_PendingWriteRequests = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PendingWriteRequests);
            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsDrvPerformanceSummaryDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDrvPerformanceSummaryDataTypeCollection)
    /// <summary>
    /// A collection of IcsDrvPerformanceSummaryDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "ListOfIcsDrvPerformanceSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvPerformanceSummaryDataType")]
    public class IcsDrvPerformanceSummaryDataTypeCollection : System.Collections.Generic.List<IcsDrvPerformanceSummaryDataType>, System.ICloneable
    {
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDrvPerformanceSummaryDataTypeCollection(IcsDrvPerformanceSummaryDataType[] values)
        {
            if (values != null)
            {
                return new IcsDrvPerformanceSummaryDataTypeCollection(values);
            }

            return new IcsDrvPerformanceSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDrvPerformanceSummaryDataType[](IcsDrvPerformanceSummaryDataTypeCollection values)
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
        public IcsDrvPerformanceSummaryDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDrvPerformanceSummaryDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDrvPerformanceSummaryDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDrvPerformanceSummaryDataType> collection) : base(collection) {}
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDrvPerformanceSummaryDataTypeCollection clone = new IcsDrvPerformanceSummaryDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDrvPerformanceSummaryDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
	}
    #endif
    #endregion
}
