namespace GalvaVan.GALSAREX
{
    #region IcsPerformanceSummaryPhysCommonDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysCommonDataTypeCollection)
    /// <summary>
    /// A collection of IcsPerformanceSummaryPhysCommonDataType objects.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsPerformanceSummaryPhysCommonDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsPerformanceSummaryPhysCommonDataType")]
    public class IcsPerformanceSummaryPhysCommonDataTypeCollection : global::System.Collections.Generic.List<IcsPerformanceSummaryPhysCommonDataType>, global::System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsPerformanceSummaryPhysCommonDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with an intial capacity.
        /// </summary>
        public IcsPerformanceSummaryPhysCommonDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsPerformanceSummaryPhysCommonDataTypeCollection(global::System.Collections.Generic.IEnumerable<IcsPerformanceSummaryPhysCommonDataType> collection) : base(collection) {}
        #endregion

        #region Public Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsPerformanceSummaryPhysCommonDataTypeCollection(IcsPerformanceSummaryPhysCommonDataType[] values)
        {
            if (values != null)
            {
                return new IcsPerformanceSummaryPhysCommonDataTypeCollection(values);
            }
            
            return new IcsPerformanceSummaryPhysCommonDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsPerformanceSummaryPhysCommonDataType[](IcsPerformanceSummaryPhysCommonDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsPerformanceSummaryPhysCommonDataTypeCollection clone = new IcsPerformanceSummaryPhysCommonDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsPerformanceSummaryPhysCommonDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsPerformanceSummaryPhysS7TcpCommonDataType Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysS7TcpCommonDataType)
    /// <summary>
    /// ICSPerformanceSummaryPhysS7TCPCommonDataType
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class IcsPerformanceSummaryPhysS7TcpCommonDataType : IcsPerformanceSummaryPhysCommonDataType
    {
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataType()
        {
            Initialize();
        }
        
        /// <summary cref="IEncodeable.Initialize" />
        [global::System.Runtime.Serialization.OnDeserializing]
        private void Initialize(global::System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        
        /// <summary cref="IEncodeable.Initialize" />
        private void Initialize()
        {
            m_DemandedBytes = (uint)0;
            m_DemandedFragments = (uint)0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The DemandedBytes for the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="DemandedBytes", IsRequired=false, Order=1)]
        public uint DemandedBytes
        {
            get { return m_DemandedBytes;  }
            set { m_DemandedBytes = value; }
        }
        
        /// <summary>
        /// The DemandedFragments for the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="DemandedFragments", IsRequired=false, Order=2)]
        public uint DemandedFragments
        {
            get { return m_DemandedFragments;  }
            set { m_DemandedFragments = value; }
        }
        #endregion
        
        #region IEncodeable Methods
        /// <summary>
        /// Gets the id used to identify the type in a GetEncodeable request.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId TypeId { get => DataTypeIds.IcsPerformanceSummaryPhysS7TcpCommonDataType; }

        /// <summary>
        /// Gets the Binary encoding id used to identify the type in binary encoded messages.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId { get => ObjectIds.IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultBinary; }

        /// <summary>
        /// Gets the XML encoding id used to identify the type in Xml encoded messages.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId { get => ObjectIds.IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultXml; }
        
        /// <summary>
        /// Encodes the object using a binary encoder.
        /// </summary>
        public override void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            base.Encode(encoder); // encode the base class before
            
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            encoder.WriteUInt32("DemandedBytes", DemandedBytes);
            encoder.WriteUInt32("DemandedFragments", DemandedFragments);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object using a binary decoder.
        /// </summary>
        public override void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            base.Decode(decoder); // decode the base class before
            
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            DemandedBytes = decoder.ReadUInt32("DemandedBytes");
            DemandedFragments = decoder.ReadUInt32("DemandedFragments");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two objects have equal values.
        /// </summary>
        public override bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsPerformanceSummaryPhysS7TcpCommonDataType value = encodeable as IcsPerformanceSummaryPhysS7TcpCommonDataType;

            if (value == null)
            {
                return false;
            }

            if (!base.IsEqual(encodeable))
            {
                return false;
            }
            
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedBytes, value.m_DemandedBytes)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedFragments, value.m_DemandedFragments)) return false;
            return true;
        }
        
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public override object Clone()
        {
            IcsPerformanceSummaryPhysS7TcpCommonDataType clone = (IcsPerformanceSummaryPhysS7TcpCommonDataType)base.Clone();
            clone.m_DemandedBytes = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedBytes);
            clone.m_DemandedFragments = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedFragments);
            return clone;
        }
        #endregion

        #region Private Fields
        private uint m_DemandedBytes;
        private uint m_DemandedFragments;
        #endregion
    }
    #endif
    #endregion
    
    #region IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection)
    /// <summary>
    /// A collection of IcsPerformanceSummaryPhysS7TcpCommonDataType objects.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsPerformanceSummaryPhysS7TcpCommonDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsPerformanceSummaryPhysS7TcpCommonDataType")]
    public class IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection : global::System.Collections.Generic.List<IcsPerformanceSummaryPhysS7TcpCommonDataType>, global::System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with an intial capacity.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(global::System.Collections.Generic.IEnumerable<IcsPerformanceSummaryPhysS7TcpCommonDataType> collection) : base(collection) {}
        #endregion

        #region Public Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(IcsPerformanceSummaryPhysS7TcpCommonDataType[] values)
        {
            if (values != null)
            {
                return new IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(values);
            }
            
            return new IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsPerformanceSummaryPhysS7TcpCommonDataType[](IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection clone = new IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsPerformanceSummaryPhysS7TcpCommonDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsPerformanceSummaryPhysS7TcpDataBlockDataType Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysS7TcpDataBlockDataType)
    /// <summary>
    /// ICSPerformanceSummaryPhysS7TCPDataBlockDataType
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class IcsPerformanceSummaryPhysS7TcpDataBlockDataType : IcsPerformanceSummaryPhysS7TcpCommonDataType
    {
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpDataBlockDataType()
        {
            Initialize();
        }
        
        /// <summary cref="IEncodeable.Initialize" />
        [global::System.Runtime.Serialization.OnDeserializing]
        private void Initialize(global::System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        
        /// <summary cref="IEncodeable.Initialize" />
        private void Initialize()
        {
            m_PollTimeSet = null;
            m_PollTimeActual = null;
            m_ScansPerSecond = (uint)0;
            m_Runtime = (uint)0;
            m_RuntimeMax = (uint)0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The PollTimeSet for the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="PollTimeSet", IsRequired=false, Order=1)]
        public string PollTimeSet
        {
            get { return m_PollTimeSet;  }
            set { m_PollTimeSet = value; }
        }
        
        /// <summary>
        /// The PollTimeActual for the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="PollTimeActual", IsRequired=false, Order=2)]
        public string PollTimeActual
        {
            get { return m_PollTimeActual;  }
            set { m_PollTimeActual = value; }
        }
        
        /// <summary>
        /// The ScansPerSecond for the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="ScansPerSecond", IsRequired=false, Order=3)]
        public uint ScansPerSecond
        {
            get { return m_ScansPerSecond;  }
            set { m_ScansPerSecond = value; }
        }
        
        /// <summary>
        /// The Runtime for the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="Runtime", IsRequired=false, Order=4)]
        public uint Runtime
        {
            get { return m_Runtime;  }
            set { m_Runtime = value; }
        }
        
        /// <summary>
        /// The RuntimeMax for the object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="RuntimeMax", IsRequired=false, Order=5)]
        public uint RuntimeMax
        {
            get { return m_RuntimeMax;  }
            set { m_RuntimeMax = value; }
        }
        #endregion
        
        #region IEncodeable Methods
        /// <summary>
        /// Gets the id used to identify the type in a GetEncodeable request.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId TypeId { get => DataTypeIds.IcsPerformanceSummaryPhysS7TcpDataBlockDataType; }

        /// <summary>
        /// Gets the Binary encoding id used to identify the type in binary encoded messages.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId { get => ObjectIds.IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultBinary; }

        /// <summary>
        /// Gets the XML encoding id used to identify the type in Xml encoded messages.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId { get => ObjectIds.IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultXml; }
        
        /// <summary>
        /// Encodes the object using a binary encoder.
        /// </summary>
        public override void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            base.Encode(encoder); // encode the base class before
            
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            encoder.WriteString("PollTimeSet", PollTimeSet);
            encoder.WriteString("PollTimeActual", PollTimeActual);
            encoder.WriteUInt32("ScansPerSecond", ScansPerSecond);
            encoder.WriteUInt32("Runtime", Runtime);
            encoder.WriteUInt32("RuntimeMax", RuntimeMax);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object using a binary decoder.
        /// </summary>
        public override void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            base.Decode(decoder); // decode the base class before
            
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            PollTimeSet = decoder.ReadString("PollTimeSet");
            PollTimeActual = decoder.ReadString("PollTimeActual");
            ScansPerSecond = decoder.ReadUInt32("ScansPerSecond");
            Runtime = decoder.ReadUInt32("Runtime");
            RuntimeMax = decoder.ReadUInt32("RuntimeMax");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two objects have equal values.
        /// </summary>
        public override bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsPerformanceSummaryPhysS7TcpDataBlockDataType value = encodeable as IcsPerformanceSummaryPhysS7TcpDataBlockDataType;

            if (value == null)
            {
                return false;
            }

            if (!base.IsEqual(encodeable))
            {
                return false;
            }
            
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PollTimeSet, value.m_PollTimeSet)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PollTimeActual, value.m_PollTimeActual)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_ScansPerSecond, value.m_ScansPerSecond)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Runtime, value.m_Runtime)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RuntimeMax, value.m_RuntimeMax)) return false;
            return true;
        }
        
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public override object Clone()
        {
            IcsPerformanceSummaryPhysS7TcpDataBlockDataType clone = (IcsPerformanceSummaryPhysS7TcpDataBlockDataType)base.Clone();
            clone.m_PollTimeSet = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PollTimeSet);
            clone.m_PollTimeActual = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PollTimeActual);
            clone.m_ScansPerSecond = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_ScansPerSecond);
            clone.m_Runtime = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Runtime);
            clone.m_RuntimeMax = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RuntimeMax);
            return clone;
        }
        #endregion

        #region Private Fields
        private string m_PollTimeSet;
        private string m_PollTimeActual;
        private uint m_ScansPerSecond;
        private uint m_Runtime;
        private uint m_RuntimeMax;
        #endregion
    }
    #endif
    #endregion
    
    #region IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection)
    /// <summary>
    /// A collection of IcsPerformanceSummaryPhysS7TcpDataBlockDataType objects.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsPerformanceSummaryPhysS7TcpDataBlockDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsPerformanceSummaryPhysS7TcpDataBlockDataType")]
    public class IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection : global::System.Collections.Generic.List<IcsPerformanceSummaryPhysS7TcpDataBlockDataType>, global::System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with an intial capacity.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(global::System.Collections.Generic.IEnumerable<IcsPerformanceSummaryPhysS7TcpDataBlockDataType> collection) : base(collection) {}
        #endregion

        #region Public Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(IcsPerformanceSummaryPhysS7TcpDataBlockDataType[] values)
        {
            if (values != null)
            {
                return new IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(values);
            }
            
            return new IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsPerformanceSummaryPhysS7TcpDataBlockDataType[](IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection clone = new IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsPerformanceSummaryPhysS7TcpDataBlockDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
    
    #region IcsPerformanceSummaryTiaCommonDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaCommonDataTypeCollection)
    /// <summary>
    /// A collection of IcsPerformanceSummaryTiaCommonDataType objects.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsPerformanceSummaryTiaCommonDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "IcsPerformanceSummaryTiaCommonDataType")]
    public class IcsPerformanceSummaryTiaCommonDataTypeCollection : global::System.Collections.Generic.List<IcsPerformanceSummaryTiaCommonDataType>, global::System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsPerformanceSummaryTiaCommonDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with an intial capacity.
        /// </summary>
        public IcsPerformanceSummaryTiaCommonDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsPerformanceSummaryTiaCommonDataTypeCollection(global::System.Collections.Generic.IEnumerable<IcsPerformanceSummaryTiaCommonDataType> collection) : base(collection) {}
        #endregion

        #region Public Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsPerformanceSummaryTiaCommonDataTypeCollection(IcsPerformanceSummaryTiaCommonDataType[] values)
        {
            if (values != null)
            {
                return new IcsPerformanceSummaryTiaCommonDataTypeCollection(values);
            }
            
            return new IcsPerformanceSummaryTiaCommonDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsPerformanceSummaryTiaCommonDataType[](IcsPerformanceSummaryTiaCommonDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsPerformanceSummaryTiaCommonDataTypeCollection clone = new IcsPerformanceSummaryTiaCommonDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsPerformanceSummaryTiaCommonDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
