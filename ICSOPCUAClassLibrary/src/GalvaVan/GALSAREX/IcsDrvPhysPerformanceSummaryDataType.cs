namespace GalvaVan.GALSAREX
{
    #region IcsDrvPhysPerformanceSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvPhysPerformanceSummaryDataType)
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvPhysPerformanceSummaryDataType : IcsDrvPerformanceSummaryDataType
    {
        #region Private Fields
        private uint m_DemandedFragments;
        #endregion
        
        #region Constructors  
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvPhysPerformanceSummaryDataType()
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
            m_DemandedFragments = 0;
        }
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMemberAttribute(Name="DemandedFragments", IsRequired=false, Order=1)]
        public uint DemandedFragments
        {
            get { return m_DemandedFragments;  }
            set { m_DemandedFragments = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type identifier of the class.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId TypeId { get { return DataTypeIds.IcsDrvPhysPerformanceSummaryDataType; } }

        /// <summary>
        /// Gets the binary encoding identifier for the class.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// Gets the XML encoding identifier for the class.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDrvPhysPerformanceSummaryDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public override void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        { 
            base.Encode(encoder);
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("DemandedFragments", DemandedFragments);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object using the specified encoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public override void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            base.Decode(decoder);
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            DemandedFragments = decoder.ReadUInt32("DemandedFragments");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified encodeable objects are equal.
        /// </summary>
        /// <param name="encodeable">The encodeable.</param>
        /// <returns>Returns true if the objects are equal; otherwise false.</returns>
        public override bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDrvPhysPerformanceSummaryDataType value = encodeable as IcsDrvPhysPerformanceSummaryDataType;

            if (value == null)
            {
                return false;
            }

            if (!base.IsEqual(encodeable)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedFragments, value.m_DemandedFragments)) return false;
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public override object Clone()
        {
            IcsDrvPhysPerformanceSummaryDataType clone = (IcsDrvPhysPerformanceSummaryDataType)base.Clone();
            clone.m_DemandedFragments = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedFragments);
            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsDrvPhysPerformanceSummaryDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDrvPhysPerformanceSummaryDataTypeCollection)
    /// <summary>
    /// A collection of IcsDrvPhysPerformanceSummaryDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "ListOfIcsDrvPhysPerformanceSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvPhysPerformanceSummaryDataType")]
    public class IcsDrvPhysPerformanceSummaryDataTypeCollection : System.Collections.Generic.List<IcsDrvPhysPerformanceSummaryDataType>, System.ICloneable
    {
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDrvPhysPerformanceSummaryDataTypeCollection(IcsDrvPhysPerformanceSummaryDataType[] values)
        {
            if (values != null)
            {
                return new IcsDrvPhysPerformanceSummaryDataTypeCollection(values);
            }

            return new IcsDrvPhysPerformanceSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDrvPhysPerformanceSummaryDataType[](IcsDrvPhysPerformanceSummaryDataTypeCollection values)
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
        public IcsDrvPhysPerformanceSummaryDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDrvPhysPerformanceSummaryDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDrvPhysPerformanceSummaryDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDrvPhysPerformanceSummaryDataType> collection) : base(collection) {}
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDrvPhysPerformanceSummaryDataTypeCollection clone = new IcsDrvPhysPerformanceSummaryDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDrvPhysPerformanceSummaryDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
	}
    #endif
    #endregion
}
