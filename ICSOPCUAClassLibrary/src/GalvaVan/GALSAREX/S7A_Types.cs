/*
 * Defines OPC UA structured data types whose fields are all unsigned 32-bit values, plus a
 * list-based collection type for each. Every structure implements the UnifiedAutomation
 * IEncodeable contract: Encode writes its fields in a fixed order, Decode reads them back in that
 * same order, IsEqual compares them field by field, and Clone copies them.
 * IcsPerformanceSummaryPhysS7TcpCommonDataType extends IcsPerformanceSummaryPhysCommonDataType,
 * and each of its members first runs the base class version and then handles its own two fields.
 * Each collection converts to and from arrays and clones element by element through
 * TypeUtils.Clone. IcsDrvSymbPerformanceSummaryDataTypeCollection holds items of a type whose code
 * is not in this file.
 */
namespace GalvaVan.GALSAREX
{
    #region IcsDrvSymbPerformanceSummaryDataType Collection Class
    /// <summary>
    /// A collection of IcsDrvSymbPerformanceSummaryDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsDrvSymbPerformanceSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvSymbPerformanceSummaryDataType")]
    public class IcsDrvSymbPerformanceSummaryDataTypeCollection : System.Collections.Generic.List<IcsDrvSymbPerformanceSummaryDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsDrvSymbPerformanceSummaryDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsDrvSymbPerformanceSummaryDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsDrvSymbPerformanceSummaryDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDrvSymbPerformanceSummaryDataType> collection) : base(collection) {}
        #endregion
        
        #region Implicit Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDrvSymbPerformanceSummaryDataTypeCollection(IcsDrvSymbPerformanceSummaryDataType[] values)
        {
            // A null array does not give a null collection: the conversion yields an empty one
            // instead.
            if (values != null)
            {
                // List<T>'s IEnumerable constructor copies the element references into the new
                // list, so the array and the collection share their items but can be resized
                // independently.
                return new IcsDrvSymbPerformanceSummaryDataTypeCollection(values);
            }

            // With this branch, a null array turned into a collection and then cast back gives an
            // empty array of length 0, not null.
            return new IcsDrvSymbPerformanceSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDrvSymbPerformanceSummaryDataType[](IcsDrvSymbPerformanceSummaryDataTypeCollection values)
        {
            // Unlike the implicit conversion above, this cast keeps null as null.
            if (values != null)
            {
                // ToArray allocates a new array holding the same item references, so replacing
                // array slots does not change the collection.
                return values.ToArray();
            }

            // Callers of the explicit cast must handle a null result.
            return null;
        }
        #endregion

        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            // Presizing the clone to Count means the Add calls below never grow its backing
            // storage.
            var clone = new IcsDrvSymbPerformanceSummaryDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Each element goes through TypeUtils.Clone and the result is cast back to the
                // element type, so the new list refers to copies rather than to the original
                // items.
                clone.Add((IcsDrvSymbPerformanceSummaryDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            // The result is typed as object to satisfy ICloneable; callers cast it back to the
            // collection type.
            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsDrvTotalsSummaryDataType Class
    /// <summary>
    /// Six unsigned 32-bit values that start at zero and travel as an OPC UA structure, in binary
    /// or XML, or through a DataContract serializer.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvTotalsSummaryDataType : UnifiedAutomation.UaBase.IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvTotalsSummaryDataType()
        {
            // Puts every field at zero, so a new instance and a freshly deserialized one start
            // from the same state.
            Initialize();
        }

        /// <summary>
        /// DataContractSerializer creates instances without running a constructor, so this callback
        /// runs the same zeroing before members are read. Any member missing from the input, which
        /// IsRequired = false allows, then stays at 0.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void Initialize(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        
        /// <summary>
        /// Shared by the constructor and the deserializing callback, so it is the one place to set
        /// default values if fields are added.
        /// </summary>
        private void Initialize()
        {
            m_Errors = 0;
            m_RW_Responses = 0;
            m_Retries = 0;
            m_Timeouts = 0;
            m_RW_Requests = 0;
            m_Unsolicited = 0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The DataMember Order values 1 to 6 match the order Encode writes and Decode reads, so
        /// the XML contract and the UA encodings list the fields alike.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Errors", IsRequired = false, Order = 1)]
        public uint Errors
        {
            get { return m_Errors; }
            set { m_Errors = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "RW_Responses", IsRequired = false, Order = 2)]
        public uint RW_Responses
        {
            get { return m_RW_Responses; }
            set { m_RW_Responses = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "Retries", IsRequired = false, Order = 3)]
        public uint Retries
        {
            get { return m_Retries; }
            set { m_Retries = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "Timeouts", IsRequired = false, Order = 4)]
        public uint Timeouts
        {
            get { return m_Timeouts; }
            set { m_Timeouts = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "RW_Requests", IsRequired = false, Order = 5)]
        public uint RW_Requests
        {
            get { return m_RW_Requests; }
            set { m_RW_Requests = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "Unsolicited", IsRequired = false, Order = 6)]
        public uint Unsolicited
        {
            get { return m_Unsolicited; }
            set { m_Unsolicited = value; }
        }

        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            // Encoders and decoders use this id to identify the structure's data type; the id
            // itself is defined outside this file.
            get { return DataTypeIds.IcsDrvTotalsSummaryDataType; }
        }

        /// <summary>
        /// Gets the binary encoding id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            // These two encoding ids let an encoder tag the structure as binary or as XML when it
            // is wrapped for transfer.
            get { return ObjectIds.IcsDrvTotalsSummaryDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the XML encoding id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvTotalsSummaryDataType_Encoding_DefaultXml; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Encodes this object.
        /// </summary>
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            // The pushed namespace is the same URI as the class's DataContract attribute, and
            // every Push must be matched by the PopNamespace at the end.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("Errors", Errors);
            encoder.WriteUInt32("RW_Responses", RW_Responses);
            encoder.WriteUInt32("Retries", Retries);
            encoder.WriteUInt32("Timeouts", Timeouts);
            encoder.WriteUInt32("RW_Requests", RW_Requests);
            encoder.WriteUInt32("Unsolicited", Unsolicited);
            // Popping here restores the encoder's namespace for whatever the caller writes next.
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes this object.
        /// </summary>
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            // Decode must mirror Encode exactly: the binary encoding has no field names, so
            // reading in another order would assign values to the wrong properties.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            // Assignment goes through the property setters, which store into the private fields
            // without checks, so any UInt32 value from 0 to 4294967295 is accepted.
            Errors = decoder.ReadUInt32("Errors");
            RW_Responses = decoder.ReadUInt32("RW_Responses");
            Retries = decoder.ReadUInt32("Retries");
            Timeouts = decoder.ReadUInt32("Timeouts");
            RW_Requests = decoder.ReadUInt32("RW_Requests");
            Unsolicited = decoder.ReadUInt32("Unsolicited");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two values are equal.
        /// </summary>
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            // Comparing an instance with itself returns at once without checking any field.
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // The 'as' cast yields null both for a null argument and for an object of an unrelated
            // type.
            IcsDrvTotalsSummaryDataType value = encodeable as IcsDrvTotalsSummaryDataType;

            // A null argument, or one that is not this type, is never equal, so IsEqual(null) is
            // false.
            if (value == null)
            {
                return false;
            }

            // The fields are checked in declaration order and the first mismatch ends the
            // comparison; for example, Errors 3 against 4 returns false without looking at the
            // other five.
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Errors, value.m_Errors)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RW_Responses, value.m_RW_Responses)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Retries, value.m_Retries)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Timeouts, value.m_Timeouts)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RW_Requests, value.m_RW_Requests)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Unsolicited, value.m_Unsolicited)) { return false; }

            return true;
        }
        
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // MemberwiseClone makes an object of the runtime type, so when a derived class calls
            // this through base.Clone, its cast back to its own type succeeds.
            var clone = (IcsDrvTotalsSummaryDataType)base.MemberwiseClone();

            // Each field goes through TypeUtils.Clone, which returns object, and is unboxed back
            // to uint; the cast requires that the returned value is a boxed uint.
            clone.m_Errors = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Errors);
            clone.m_RW_Responses = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RW_Responses);
            clone.m_Retries = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Retries);
            clone.m_Timeouts = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Timeouts);
            clone.m_RW_Requests = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RW_Requests);
            clone.m_Unsolicited = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Unsolicited);

            return clone;
        }
        #endregion
        
        #region Private Fields
        /// <summary>
        /// Backing storage for the six properties; IsEqual and Clone read and write these fields
        /// directly instead of the properties.
        /// </summary>
        private uint m_Errors;
        private uint m_RW_Responses;
        private uint m_Retries;
        private uint m_Timeouts;
        private uint m_RW_Requests;
        private uint m_Unsolicited;
        #endregion
    }
    #endregion

    #region IcsDrvTotalsSummaryDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDrvTotalsSummaryDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsDrvTotalsSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvTotalsSummaryDataType")]
    public class IcsDrvTotalsSummaryDataTypeCollection : System.Collections.Generic.List<IcsDrvTotalsSummaryDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsDrvTotalsSummaryDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsDrvTotalsSummaryDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsDrvTotalsSummaryDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDrvTotalsSummaryDataType> collection) : base(collection) {}
        #endregion
        
        #region Implicit Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDrvTotalsSummaryDataTypeCollection(IcsDrvTotalsSummaryDataType[] values)
        {
            // As with the other collections, a null array converts to an empty collection rather
            // than null.
            if (values != null)
            {
                return new IcsDrvTotalsSummaryDataTypeCollection(values);
            }

            // A null array therefore never produces a null collection, so code after the implicit
            // conversion can read Count without a null check.
            return new IcsDrvTotalsSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDrvTotalsSummaryDataType[](IcsDrvTotalsSummaryDataTypeCollection values)
        {
            // A null collection casts to a null array, while a null array would become an empty
            // collection.
            if (values != null)
            {
                return values.ToArray();
            }

            // Returning null keeps the explicit cast symmetric only for non-null input.
            return null;
        }
        #endregion

        #region ICloneable Methods
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            // The capacity equals the source Count, so filling the clone needs no reallocation.
            var clone = new IcsDrvTotalsSummaryDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Each element is cloned through TypeUtils.Clone, so the new list holds copies of
                // the IcsDrvTotalsSummaryDataType items rather than shared references.
                clone.Add((IcsDrvTotalsSummaryDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsDrvWriteQueueSummaryDataType Class
    /// <summary>
    /// Five unsigned 32-bit values that start at zero, serialized and encoded in the same way as
    /// IcsDrvTotalsSummaryDataType.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvWriteQueueSummaryDataType : UnifiedAutomation.UaBase.IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvWriteQueueSummaryDataType()
        {
            // Zeroes all five fields so that a default-constructed instance encodes as five zeros.
            Initialize();
        }

        /// <summary>
        /// Runs before DataContract deserialization fills members; any element absent from the
        /// input keeps the 0 set here.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void Initialize(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        
        private void Initialize()
        {
            // The five assignments cover every field; a field added later and left out here would
            // keep the runtime default rather than a value chosen here.
            m_TotalWriteRequests = 0;
            m_WriteQueuePoolCurr = 0;
            m_WriteQueuePoolLow = 0;
            m_WriteQueueQueueNumCurr = 0;
            m_WriteQueueQueueNumHigh = 0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Order 1 to 5 here matches the write order in Encode, keeping the XML member order
        /// aligned with the UA encodings.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "TotalWriteRequests", IsRequired = false, Order = 1)]
        public uint TotalWriteRequests
        {
            get { return m_TotalWriteRequests; }
            set { m_TotalWriteRequests = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "WriteQueuePoolCurr", IsRequired = false, Order = 2)]
        public uint WriteQueuePoolCurr
        {
            get { return m_WriteQueuePoolCurr; }
            set { m_WriteQueuePoolCurr = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "WriteQueuePoolLow", IsRequired = false, Order = 3)]
        public uint WriteQueuePoolLow
        {
            get { return m_WriteQueuePoolLow; }
            set { m_WriteQueuePoolLow = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "WriteQueueQueueNumCurr", IsRequired = false, Order = 4)]
        public uint WriteQueueQueueNumCurr
        {
            get { return m_WriteQueueQueueNumCurr; }
            set { m_WriteQueueQueueNumCurr = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "WriteQueueQueueNumHigh", IsRequired = false, Order = 5)]
        public uint WriteQueueQueueNumHigh
        {
            get { return m_WriteQueueQueueNumHigh; }
            set { m_WriteQueueQueueNumHigh = value; }
        }

        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            // The type id identifies this structure to encoders and decoders; it is defined
            // outside this file.
            get { return DataTypeIds.IcsDrvWriteQueueSummaryDataType; }
        }

        /// <summary>
        /// Gets the binary encoding id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDrvWriteQueueSummaryDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the XML encoding id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvWriteQueueSummaryDataType_Encoding_DefaultXml; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Encodes this object.
        /// </summary>
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            // Fields are written between PushNamespace and PopNamespace in a fixed order, which
            // Decode below reads back field for field.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("TotalWriteRequests", TotalWriteRequests);
            encoder.WriteUInt32("WriteQueuePoolCurr", WriteQueuePoolCurr);
            encoder.WriteUInt32("WriteQueuePoolLow", WriteQueuePoolLow);
            encoder.WriteUInt32("WriteQueueQueueNumCurr", WriteQueueQueueNumCurr);
            encoder.WriteUInt32("WriteQueueQueueNumHigh", WriteQueueQueueNumHigh);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes this object.
        /// </summary>
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            // The reads follow Encode's order one to one; after a call every property holds a
            // decoded value, since none is skipped.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            TotalWriteRequests = decoder.ReadUInt32("TotalWriteRequests");
            WriteQueuePoolCurr = decoder.ReadUInt32("WriteQueuePoolCurr");
            WriteQueuePoolLow = decoder.ReadUInt32("WriteQueuePoolLow");
            WriteQueueQueueNumCurr = decoder.ReadUInt32("WriteQueueQueueNumCurr");
            WriteQueueQueueNumHigh = decoder.ReadUInt32("WriteQueueQueueNumHigh");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two values are equal.
        /// </summary>
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            // An instance compared with itself is equal without any field check.
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDrvWriteQueueSummaryDataType value = encodeable as IcsDrvWriteQueueSummaryDataType;

            // A null argument or an object of another type gives false.
            if (value == null)
            {
                return false;
            }

            // The first differing field returns false; all five must match for the result to be
            // true.
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_TotalWriteRequests, value.m_TotalWriteRequests)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_WriteQueuePoolCurr, value.m_WriteQueuePoolCurr)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_WriteQueuePoolLow, value.m_WriteQueuePoolLow)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_WriteQueueQueueNumCurr, value.m_WriteQueueQueueNumCurr)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_WriteQueueQueueNumHigh, value.m_WriteQueueQueueNumHigh)) { return false; }

            return true;
        }
        
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // The copy has the runtime type of this object, which is what lets a subclass cast the
            // result of this method to its own type.
            var clone = (IcsDrvWriteQueueSummaryDataType)base.MemberwiseClone();

            // Each value is passed through TypeUtils.Clone and unboxed to uint again, so the cast
            // depends on the returned value being a boxed uint.
            clone.m_TotalWriteRequests = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_TotalWriteRequests);
            clone.m_WriteQueuePoolCurr = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_WriteQueuePoolCurr);
            clone.m_WriteQueuePoolLow = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_WriteQueuePoolLow);
            clone.m_WriteQueueQueueNumCurr = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_WriteQueueQueueNumCurr);
            clone.m_WriteQueueQueueNumHigh = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_WriteQueueQueueNumHigh);

            return clone;
        }
        #endregion
        
        #region Private Fields
        /// <summary>
        /// Read directly by IsEqual and Clone, and reached by every other member only through the
        /// properties.
        /// </summary>
        private uint m_TotalWriteRequests;
        private uint m_WriteQueuePoolCurr;
        private uint m_WriteQueuePoolLow;
        private uint m_WriteQueueQueueNumCurr;
        private uint m_WriteQueueQueueNumHigh;
        #endregion
    }
    #endregion

    #region IcsDrvWriteQueueSummaryDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDrvWriteQueueSummaryDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsDrvWriteQueueSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvWriteQueueSummaryDataType")]
    public class IcsDrvWriteQueueSummaryDataTypeCollection : System.Collections.Generic.List<IcsDrvWriteQueueSummaryDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsDrvWriteQueueSummaryDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsDrvWriteQueueSummaryDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsDrvWriteQueueSummaryDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDrvWriteQueueSummaryDataType> collection) : base(collection) {}
        #endregion
        
        #region Implicit Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDrvWriteQueueSummaryDataTypeCollection(IcsDrvWriteQueueSummaryDataType[] values)
        {
            // Turns a null array into an empty collection, so the implicit conversion never yields
            // null.
            if (values != null)
            {
                return new IcsDrvWriteQueueSummaryDataTypeCollection(values);
            }

            return new IcsDrvWriteQueueSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDrvWriteQueueSummaryDataType[](IcsDrvWriteQueueSummaryDataTypeCollection values)
        {
            // Null input gives a null array; otherwise ToArray gives a new array with the same
            // element references.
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
            // Sizing the clone to Count avoids regrowing the list while elements are added.
            var clone = new IcsDrvWriteQueueSummaryDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Elements are cloned one by one through TypeUtils.Clone and cast back, so
                // changing an item in the clone leaves the source item unchanged.
                clone.Add((IcsDrvWriteQueueSummaryDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsPerformanceSummaryPhysCommonDataType Class
    /// <summary>
    /// Base structure with three unsigned 32-bit values;
    /// IcsPerformanceSummaryPhysS7TcpCommonDataType extends it and keeps these three fields first
    /// in every encoding.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsPerformanceSummaryPhysCommonDataType : UnifiedAutomation.UaBase.IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsPerformanceSummaryPhysCommonDataType()
        {
            // For a subclass, C# runs this constructor, and so this class's own Initialize, before
            // the subclass constructor body, so these three fields are zero before the subclass
            // zeroes its own.
            Initialize();
        }

        /// <summary>
        /// Private to this class, so it resets only these three fields; the subclass has its own
        /// callback for its fields.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void Initialize(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        
        private void Initialize()
        {
            // Zeroing happens here rather than in field initializers so that the deserializing
            // callback can share it with the constructor.
            m_Overruns = 0;
            m_PendingWriteRequests = 0;
            m_PendingWriteRequestsMax = 0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// DataContract serialization writes base class members before derived ones, so Order 1 to
        /// 3 here comes ahead of the subclass members whatever numbers those use.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Overruns", IsRequired = false, Order = 1)]
        public uint Overruns
        {
            get { return m_Overruns; }
            set { m_Overruns = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "PendingWriteRequests", IsRequired = false, Order = 2)]
        public uint PendingWriteRequests
        {
            get { return m_PendingWriteRequests; }
            set { m_PendingWriteRequests = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "PendingWriteRequestsMax", IsRequired = false, Order = 3)]
        public uint PendingWriteRequestsMax
        {
            get { return m_PendingWriteRequestsMax; }
            set { m_PendingWriteRequestsMax = value; }
        }

        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            // Virtual, so a subclass instance handled through this type reports the subclass's own
            // id.
            get { return DataTypeIds.IcsPerformanceSummaryPhysCommonDataType; }
        }

        /// <summary>
        /// Gets the binary encoding id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            // The encoding ids are virtual too, letting the subclass replace both with its own.
            get { return ObjectIds.IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the XML encoding id associated with the encodeable type.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultXml; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Encodes this object.
        /// </summary>
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            // A subclass calls this first and then writes its own fields, so these three always
            // come first in the encoded stream.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("Overruns", Overruns);
            encoder.WriteUInt32("PendingWriteRequests", PendingWriteRequests);
            encoder.WriteUInt32("PendingWriteRequestsMax", PendingWriteRequestsMax);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes this object.
        /// </summary>
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            // Reads the same three fields in the order Encode wrote them; the subclass relies on
            // this to leave the decoder positioned at its own fields.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            Overruns = decoder.ReadUInt32("Overruns");
            PendingWriteRequests = decoder.ReadUInt32("PendingWriteRequests");
            PendingWriteRequestsMax = decoder.ReadUInt32("PendingWriteRequestsMax");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two values are equal.
        /// </summary>
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            // The same instance is equal to itself without any field comparison.
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // The 'as' cast also succeeds for subclass instances, so it is null only for null or
            // unrelated arguments.
            IcsPerformanceSummaryPhysCommonDataType value = encodeable as IcsPerformanceSummaryPhysCommonDataType;

            // False for null arguments and for objects that are neither this type nor a subclass
            // of it.
            if (value == null)
            {
                return false;
            }

            // Only the three fields declared here are compared; the subclass adds its own checks
            // after calling this method.
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Overruns, value.m_Overruns)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PendingWriteRequests, value.m_PendingWriteRequests)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PendingWriteRequestsMax, value.m_PendingWriteRequestsMax)) { return false; }

            return true;
        }
        
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // MemberwiseClone keeps the runtime type, so a subclass calling this method through
            // base.Clone gets back an instance of its own type.
            var clone = (IcsPerformanceSummaryPhysCommonDataType)base.MemberwiseClone();

            // Each of the three fields is reassigned from TypeUtils.Clone, unboxed back to uint.
            clone.m_Overruns = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Overruns);
            clone.m_PendingWriteRequests = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PendingWriteRequests);
            clone.m_PendingWriteRequestsMax = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PendingWriteRequestsMax);

            return clone;
        }
        #endregion
        
        #region Private Fields
        /// <summary>
        /// Private, so the subclass reaches these values only through the public properties or
        /// through the base class's Encode, Decode, IsEqual and Clone.
        /// </summary>
        private uint m_Overruns;
        private uint m_PendingWriteRequests;
        private uint m_PendingWriteRequestsMax;
        #endregion
    }
    #endregion

    #region IcsPerformanceSummaryPhysCommonDataTypeCollection Class
    /// <summary>
    /// A collection of IcsPerformanceSummaryPhysCommonDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsPerformanceSummaryPhysCommonDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsPerformanceSummaryPhysCommonDataType")]
    public class IcsPerformanceSummaryPhysCommonDataTypeCollection : System.Collections.Generic.List<IcsPerformanceSummaryPhysCommonDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsPerformanceSummaryPhysCommonDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsPerformanceSummaryPhysCommonDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsPerformanceSummaryPhysCommonDataTypeCollection(System.Collections.Generic.IEnumerable<IcsPerformanceSummaryPhysCommonDataType> collection) : base(collection) {}
        #endregion
        
        #region Implicit Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsPerformanceSummaryPhysCommonDataTypeCollection(IcsPerformanceSummaryPhysCommonDataType[] values)
        {
            // A null array becomes an empty collection instead of null.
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
            // A null collection stays null when cast to an array.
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
            // Capacity is preset to the source Count, so adding the cloned items does not grow the
            // list.
            var clone = new IcsPerformanceSummaryPhysCommonDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // TypeUtils.Clone copies each item; the cast accepts a subclass instance too,
                // since the list's element type is the base class.
                clone.Add((IcsPerformanceSummaryPhysCommonDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsPerformanceSummaryPhysS7TcpCommonDataType Class
    /// <summary>
    /// Adds two unsigned 32-bit values after the three inherited ones; every IEncodeable member
    /// calls the base version first, so the inherited fields always come before these.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsPerformanceSummaryPhysS7TcpCommonDataType : IcsPerformanceSummaryPhysCommonDataType
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataType()
        {
            // By the time this runs, the base constructor has already zeroed the inherited fields,
            // so only this class's two fields remain.
            Initialize();
        }

        /// <summary>
        /// Deserialization callbacks run for each class in the hierarchy, and this one resets only
        /// DemandedBytes and DemandedFragments.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void Initialize(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }
        
        private void Initialize()
        {
            // This private Initialize hides the base class's private method of the same name, so
            // it must set only this class's own fields.
            m_DemandedBytes = 0;
            m_DemandedFragments = 0;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The Order numbers start again at 1 because DataContract serialization places the
        /// inherited members first, before any of these.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "DemandedBytes", IsRequired = false, Order = 1)]
        public uint DemandedBytes
        {
            get { return m_DemandedBytes; }
            set { m_DemandedBytes = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "DemandedFragments", IsRequired = false, Order = 2)]
        public uint DemandedFragments
        {
            get { return m_DemandedFragments; }
            set { m_DemandedFragments = value; }
        }

        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type id associated with the encodeable type.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            // Overriding makes a subclass instance report its own type id even when held as
            // IcsPerformanceSummaryPhysCommonDataType.
            get { return DataTypeIds.IcsPerformanceSummaryPhysS7TcpCommonDataType; }
        }

        /// <summary>
        /// Gets the binary encoding id associated with the encodeable type.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            // The two encoding ids are overridden as well, so binary and XML encodings tag the
            // instance with this class's ids.
            get { return ObjectIds.IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the XML encoding id associated with the encodeable type.
        /// </summary>
        public override UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsPerformanceSummaryPhysS7TcpCommonDataType_Encoding_DefaultXml; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Encodes this object.
        /// </summary>
        public override void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            // The base fields must be written first: Decode reads them first through base.Decode,
            // and the order of the binary stream depends on this sequence.
            base.Encode(encoder);

            // The base call has already popped its own namespace, so this class pushes the same
            // URI again for its two fields.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteUInt32("DemandedBytes", DemandedBytes);
            encoder.WriteUInt32("DemandedFragments", DemandedFragments);
            // Restores the encoder's namespace once both fields are written.
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes this object.
        /// </summary>
        public override void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            // The three inherited fields are read first, which leaves the decoder at
            // DemandedBytes, matching the order Encode wrote.
            base.Decode(decoder);

            // Once base.Decode has popped the namespace, it is pushed again here to read this
            // class's two fields.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            DemandedBytes = decoder.ReadUInt32("DemandedBytes");
            DemandedFragments = decoder.ReadUInt32("DemandedFragments");
            // Pops the namespace pushed above, restoring the decoder's earlier state.
            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two values are equal.
        /// </summary>
        public override bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            // An instance compared with itself returns true before any type or field check.
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // A base-only IcsPerformanceSummaryPhysCommonDataType fails this cast, so it never
            // equals an instance of this class.
            IcsPerformanceSummaryPhysS7TcpCommonDataType value = encodeable as IcsPerformanceSummaryPhysS7TcpCommonDataType;

            // Returns false for null and for any object that is not this class or a subclass of
            // it.
            if (value == null)
            {
                return false;
            }

            // base.IsEqual is reached only after the cast above succeeded, so it compares the
            // three inherited fields of two instances of this class.
            if (!base.IsEqual(encodeable)) { return false; }
            // After the inherited fields match, the two local fields decide the result; for
            // example, DemandedBytes 10 against 12 gives false.
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedBytes, value.m_DemandedBytes)) { return false; }
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedFragments, value.m_DemandedFragments)) { return false; }

            return true;
        }
        
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public override object Clone()
        {
            // base.Clone uses MemberwiseClone on the runtime type, so the cast to this class
            // succeeds and the inherited fields are already copied.
            var clone = (IcsPerformanceSummaryPhysS7TcpCommonDataType)base.Clone();

            // Only this class's two fields remain, each passed through TypeUtils.Clone and unboxed
            // back to uint.
            clone.m_DemandedBytes = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedBytes);
            clone.m_DemandedFragments = (uint)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedFragments);

            return clone;
        }
        #endregion
        
        #region Private Fields
        /// <summary>
        /// These fields hold DemandedBytes and DemandedFragments; the inherited three are stored in
        /// the base class's private fields.
        /// </summary>
        private uint m_DemandedBytes;
        private uint m_DemandedFragments;
        #endregion
    }
    #endregion

    #region IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection Class
    /// <summary>
    /// A collection of IcsPerformanceSummaryPhysS7TcpCommonDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsPerformanceSummaryPhysS7TcpCommonDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsPerformanceSummaryPhysS7TcpCommonDataType")]
    public class IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection : System.Collections.Generic.List<IcsPerformanceSummaryPhysS7TcpCommonDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(System.Collections.Generic.IEnumerable<IcsPerformanceSummaryPhysS7TcpCommonDataType> collection) : base(collection) {}
        #endregion
        
        #region Implicit Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(IcsPerformanceSummaryPhysS7TcpCommonDataType[] values)
        {
            // A null array becomes an empty collection here as well.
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
            // Null gives null; otherwise ToArray gives a new array holding the same element
            // references.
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
            // The clone is presized to the source Count before the items are added.
            var clone = new IcsPerformanceSummaryPhysS7TcpCommonDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Each element is cloned through TypeUtils.Clone, which copies the inherited
                // fields as well as DemandedBytes and DemandedFragments when it uses the element's
                // Clone.
                clone.Add((IcsPerformanceSummaryPhysS7TcpCommonDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
