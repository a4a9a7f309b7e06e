namespace GalvaVan.GALSAREX
{
    #region IcsDrvSymbPerformanceSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvSymbPerformanceSummaryDataType)
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvSymbPerformanceSummaryDataType : IcsDrvPerformanceSummaryDataType
    {
        #region Private Fields
        private uint m_DemandedSymbols;
        #endregion
        
        #region Constructors  
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvSymbPerformanceSummaryDataType()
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
            m_DemandedSymbols = 0;
        }
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMemberAttribute(Name="DemandedSymbols", IsRequired=false, Order=1)]
        public uint DemandedSymbols
        {
            get { return m_DemandedSymbols;  }
            set { m_DemandedSymbols = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type identifier of the class.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId TypeId { get { return DataTypeIds.IcsDrvSymbPerformanceSummaryDataType; } }

        /// <summary>
        /// Gets the binary encoding identifier for the class.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// Gets the XML encoding identifier for the class.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDrvSymbPerformanceSummaryDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public override void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        { 
            base.Encode(encoder);
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("DemandedSymbols", DemandedSymbols);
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
            DemandedSymbols = decoder.ReadUInt32("DemandedSymbols");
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

            IcsDrvSymbPerformanceSummaryDataType value = encodeable as IcsDrvSymbPerformanceSummaryDataType;

            if (value == null)
            {
                return false;
            }

            if (!base.IsEqual(encodeable)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedSymbols, value.m_DemandedSymbols)) return false;
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public override object Clone()
        {
            IcsDrvSymbPerformanceSummaryDataType clone = (IcsDrvSymbPerformanceSummaryDataType)base.Clone();
            clone.m_DemandedSymbols = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedSymbols);
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
