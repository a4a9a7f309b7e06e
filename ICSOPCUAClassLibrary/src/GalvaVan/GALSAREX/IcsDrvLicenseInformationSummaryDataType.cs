namespace GalvaVan.GALSAREX
{
    #region IcsDrvLicenseInformationSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvLicenseInformationSummaryDataType)
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvLicenseInformationSummaryDataType : UnifiedAutomation.UaBase.IEncodeable, System.ICloneable
    {
        #region Private Fields
        private string m_LicenseInfo;
        private string m_LicenseOptionsStr;
        private string m_RuntimeModeStr;
        private string m_SerialNoStr;
        #endregion
        
        #region Constructors  
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvLicenseInformationSummaryDataType()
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
            m_LicenseInfo = null;
            m_LicenseOptionsStr = null;
            m_RuntimeModeStr = null;
            m_SerialNoStr = null;
        }
        #endregion

        #region Public Properties
        [System.Runtime.Serialization.DataMemberAttribute(Name="LicenseInfo", IsRequired=false, Order=1)]
        public string LicenseInfo
        {
            get { return m_LicenseInfo;  }
            set { m_LicenseInfo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="LicenseOptionsStr", IsRequired=false, Order=2)]
        public string LicenseOptionsStr
        {
            get { return m_LicenseOptionsStr;  }
            set { m_LicenseOptionsStr = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="RuntimeModeStr", IsRequired=false, Order=3)]
        public string RuntimeModeStr
        {
            get { return m_RuntimeModeStr;  }
            set { m_RuntimeModeStr = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="SerialNoStr", IsRequired=false, Order=4)]
        public string SerialNoStr
        {
            get { return m_SerialNoStr;  }
            set { m_SerialNoStr = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type identifier of the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId { get { return DataTypeIds.IcsDrvLicenseInformationSummaryDataType; } }

        /// <summary>
        /// Gets the binary encoding identifier for the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// Gets the XML encoding identifier for the class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder.</param>
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        { 
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteString("LicenseInfo", LicenseInfo);
            encoder.WriteString("LicenseOptionsStr", LicenseOptionsStr);
            encoder.WriteString("RuntimeModeStr", RuntimeModeStr);
            encoder.WriteString("SerialNoStr", SerialNoStr);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object using the specified encoder.
        /// </summary>
        /// <param name="decoder">The decoder.</param>
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            LicenseInfo = decoder.ReadString("LicenseInfo");
            LicenseOptionsStr = decoder.ReadString("LicenseOptionsStr");
            RuntimeModeStr = decoder.ReadString("RuntimeModeStr");
            SerialNoStr = decoder.ReadString("SerialNoStr");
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

            IcsDrvLicenseInformationSummaryDataType value = encodeable as IcsDrvLicenseInformationSummaryDataType;

            if (value == null)
            {
                return false;
            }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_LicenseInfo, value.m_LicenseInfo)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_LicenseOptionsStr, value.m_LicenseOptionsStr)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RuntimeModeStr, value.m_RuntimeModeStr)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_SerialNoStr, value.m_SerialNoStr)) return false;
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDrvLicenseInformationSummaryDataType clone = (IcsDrvLicenseInformationSummaryDataType)this.MemberwiseClone();
            clone.m_LicenseInfo = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_LicenseInfo);
            clone.m_LicenseOptionsStr = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_LicenseOptionsStr);
            clone.m_RuntimeModeStr = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RuntimeModeStr);
            clone.m_SerialNoStr = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_SerialNoStr);
            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsDrvLicenseInformationSummaryDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDrvLicenseInformationSummaryDataTypeCollection)
    /// <summary>
    /// A collection of IcsDrvLicenseInformationSummaryDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "ListOfIcsDrvLicenseInformationSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvLicenseInformationSummaryDataType")]
    public class IcsDrvLicenseInformationSummaryDataTypeCollection : System.Collections.Generic.List<IcsDrvLicenseInformationSummaryDataType>, System.ICloneable
    {
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDrvLicenseInformationSummaryDataTypeCollection(IcsDrvLicenseInformationSummaryDataType[] values)
        {
            if (values != null)
            {
                return new IcsDrvLicenseInformationSummaryDataTypeCollection(values);
            }

            return new IcsDrvLicenseInformationSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDrvLicenseInformationSummaryDataType[](IcsDrvLicenseInformationSummaryDataTypeCollection values)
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
        public IcsDrvLicenseInformationSummaryDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDrvLicenseInformationSummaryDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDrvLicenseInformationSummaryDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDrvLicenseInformationSummaryDataType> collection) : base(collection) {}
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDrvLicenseInformationSummaryDataTypeCollection clone = new IcsDrvLicenseInformationSummaryDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDrvLicenseInformationSummaryDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
	}
    #endif
    #endregion
}
