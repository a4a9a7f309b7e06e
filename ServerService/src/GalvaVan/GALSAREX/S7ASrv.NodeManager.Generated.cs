#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolPhysAddressBooleanDataType Collection Class

    /// <summary>
    /// A collection of IcsSymbolPhysAddressBooleanDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsSymbolPhysAddressBooleanDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsSymbolPhysAddressBooleanDataType")]
    public class IcsSymbolPhysAddressBooleanDataTypeCollection : System.Collections.Generic.List<GalvaVan.GALSAREX.IcsSymbolPhysAddressBooleanDataType>, System.ICloneable
    {
        #region Public Properties
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressBooleanDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressBooleanDataTypeCollection() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressBooleanDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressBooleanDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressBooleanDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressBooleanDataTypeCollection(System.Collections.Generic.IEnumerable<GalvaVan.GALSAREX.IcsSymbolPhysAddressBooleanDataType> collection) : base(collection) {}

        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsSymbolPhysAddressBooleanDataTypeCollection(IcsSymbolPhysAddressBooleanDataType[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPhysAddressBooleanDataTypeCollection(values);
            }

            return new IcsSymbolPhysAddressBooleanDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsSymbolPhysAddressBooleanDataType[](IcsSymbolPhysAddressBooleanDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsSymbolPhysAddressBooleanDataTypeCollection clone = new IcsSymbolPhysAddressBooleanDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsSymbolPhysAddressBooleanDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsSymbolPhysAddressNumericDataType Collection Class

    /// <summary>
    /// A collection of IcsSymbolPhysAddressNumericDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsSymbolPhysAddressNumericDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsSymbolPhysAddressNumericDataType")]
    public class IcsSymbolPhysAddressNumericDataTypeCollection : System.Collections.Generic.List<GalvaVan.GALSAREX.IcsSymbolPhysAddressNumericDataType>, System.ICloneable
    {
        #region Public Properties
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressNumericDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressNumericDataTypeCollection() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressNumericDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressNumericDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressNumericDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressNumericDataTypeCollection(System.Collections.Generic.IEnumerable<GalvaVan.GALSAREX.IcsSymbolPhysAddressNumericDataType> collection) : base(collection) {}

        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsSymbolPhysAddressNumericDataTypeCollection(IcsSymbolPhysAddressNumericDataType[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPhysAddressNumericDataTypeCollection(values);
            }

            return new IcsSymbolPhysAddressNumericDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsSymbolPhysAddressNumericDataType[](IcsSymbolPhysAddressNumericDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsSymbolPhysAddressNumericDataTypeCollection clone = new IcsSymbolPhysAddressNumericDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsSymbolPhysAddressNumericDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsSymbolPropertiesBooleanScalarDataType2 Class
    #if (!OPCUA_EXCLUDE_IcsSymbolPropertiesBooleanScalarDataType2)

    /// <summary>
    /// Stores an instance of the IcsSymbolPropertiesBooleanScalarDataType2 structure.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class IcsSymbolPropertiesBooleanScalarDataType2 : GalvaVan.GALSAREX.IcsSymbolPhysAddressNumericDataType
    {
        #region Private Fields
        private System.UInt16 m_BitNo;
        #endregion

        #region Constructors

        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsSymbolPropertiesBooleanScalarDataType2()
        {
            Initialize();
        }

        [System.Runtime.Serialization.OnDeserializing]
        private void Initialize(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        
        private void Initialize()
        {
            m_encodingMask = 0;
            m_BitNo = 0;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The BitNo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "BitNo", IsRequired = false, Order = 1)]
        public System.UInt16 BitNo
        {
            get { return m_BitNo;  }
            set { m_BitNo = value;  }
        }
        #endregion

        #region ExpandedNodeId Encodings
        /// <summary>
        /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType2 data type.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            get { return GalvaVan.GALSAREX.DataTypeIds.IcsSymbolPropertiesBooleanScalarDataType2; }
        }

        /// <summary>
        /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType2 Binary encoding.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get { return GalvaVan.GALSAREX.ObjectIds.IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The identifier for the IcsSymbolPropertiesBooleanScalarDataType2 Xml encoding.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return GalvaVan.GALSAREX.ObjectIds.IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultXml; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Encodes the object.
        /// </summary>
        public override void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            base.Encode(encoder);

            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            encoder.WriteUInt16("BitNo", this.BitNo);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object.
        /// </summary>
        public override void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            base.Decode(decoder);

            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            this.BitNo = (System.UInt16)decoder.ReadUInt16("BitNo");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsSymbolPropertiesBooleanScalarDataType2 value = encodeable as IcsSymbolPropertiesBooleanScalarDataType2;

            if (value == null)
            {
                return false;
            }

            if (!base.IsEqual(encodeable))
            {
                return false;
            }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_BitNo, value.m_BitNo)) return false;
            return true;
        }

        /// <summary>
        /// Creates a deep copy of the current object.
        /// </summary>
        public override System.Object Clone()
        {
            IcsSymbolPropertiesBooleanScalarDataType2 clone = (IcsSymbolPropertiesBooleanScalarDataType2)base.Clone();

            clone.m_BitNo = (System.UInt16)UnifiedAutomation.UaBase.TypeUtils.Clone(m_BitNo);

            return clone;
        }
        #endregion

        #region Private Methods
        [System.Flags]
        private enum IcsSymbolPropertiesBooleanScalarDataType2Set
        {
            ArraySize = 0x1,
        }
        #endregion
    }

    #region IcsSymbolPropertiesBooleanScalarDataType2 Collection Class

    /// <summary>
    /// A collection of IcsSymbolPropertiesBooleanScalarDataType2 objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsSymbolPropertiesBooleanScalarDataType2", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsSymbolPropertiesBooleanScalarDataType2")]
    public class IcsSymbolPropertiesBooleanScalarDataType2Collection : System.Collections.Generic.List<GalvaVan.GALSAREX.IcsSymbolPropertiesBooleanScalarDataType2>, System.ICloneable
    {
        #region Public Properties
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPropertiesBooleanScalarDataType2Collection"/> class.
        /// </summary>
        public IcsSymbolPropertiesBooleanScalarDataType2Collection() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPropertiesBooleanScalarDataType2Collection"/> class.
        /// </summary>
        public IcsSymbolPropertiesBooleanScalarDataType2Collection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPropertiesBooleanScalarDataType2Collection"/> class.
        /// </summary>
        public IcsSymbolPropertiesBooleanScalarDataType2Collection(System.Collections.Generic.IEnumerable<GalvaVan.GALSAREX.IcsSymbolPropertiesBooleanScalarDataType2> collection) : base(collection) {}

        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsSymbolPropertiesBooleanScalarDataType2Collection(IcsSymbolPropertiesBooleanScalarDataType2[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPropertiesBooleanScalarDataType2Collection(values);
            }

            return new IcsSymbolPropertiesBooleanScalarDataType2Collection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsSymbolPropertiesBooleanScalarDataType2[](IcsSymbolPropertiesBooleanScalarDataType2Collection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsSymbolPropertiesBooleanScalarDataType2Collection clone = new IcsSymbolPropertiesBooleanScalarDataType2Collection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsSymbolPropertiesBooleanScalarDataType2)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion

    #endif
    #endregion

    #region IcsSymbolPhysAddressStringDataType Collection Class

    /// <summary>
    /// A collection of IcsSymbolPhysAddressStringDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsSymbolPhysAddressStringDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsSymbolPhysAddressStringDataType")]
    public class IcsSymbolPhysAddressStringDataTypeCollection : System.Collections.Generic.List<GalvaVan.GALSAREX.IcsSymbolPhysAddressStringDataType>, System.ICloneable
    {
        #region Public Properties
        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressStringDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressStringDataTypeCollection() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressStringDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressStringDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="IcsSymbolPhysAddressStringDataTypeCollection"/> class.
        /// </summary>
        public IcsSymbolPhysAddressStringDataTypeCollection(System.Collections.Generic.IEnumerable<GalvaVan.GALSAREX.IcsSymbolPhysAddressStringDataType> collection) : base(collection) {}

        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsSymbolPhysAddressStringDataTypeCollection(IcsSymbolPhysAddressStringDataType[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPhysAddressStringDataTypeCollection(values);
            }

            return new IcsSymbolPhysAddressStringDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsSymbolPhysAddressStringDataType[](IcsSymbolPhysAddressStringDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsSymbolPhysAddressStringDataTypeCollection clone = new IcsSymbolPhysAddressStringDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsSymbolPhysAddressStringDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
