using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region LantaviaChnConfigurationSummaryDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_LantaviaChnConfigurationSummaryDataType)

	/// <summary>
	/// A collection of LantaviaChnConfigurationSummaryDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfLantaviaChnConfigurationSummaryDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName="LantaviaChnConfigurationSummaryDataType")]
	public class LantaviaChnConfigurationSummaryDataTypeCollection : List<LantaviaChnConfigurationSummaryDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public LantaviaChnConfigurationSummaryDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public LantaviaChnConfigurationSummaryDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public LantaviaChnConfigurationSummaryDataTypeCollection(IEnumerable<LantaviaChnConfigurationSummaryDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator LantaviaChnConfigurationSummaryDataTypeCollection(LantaviaChnConfigurationSummaryDataType[] values)
		{
			if (values != null)
			{
				return new LantaviaChnConfigurationSummaryDataTypeCollection(values);
			}

			return new LantaviaChnConfigurationSummaryDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator LantaviaChnConfigurationSummaryDataType[](LantaviaChnConfigurationSummaryDataTypeCollection values)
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
			var clone = new LantaviaChnConfigurationSummaryDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((LantaviaChnConfigurationSummaryDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endif
	#endregion

	#region LantaviaDBLoggingPhysTiaCommonDataType Class
	#if (!OPCUA_EXCLUDE_LantaviaDBLoggingPhysTiaCommonDataType)

	/// <summary>
	/// The storage for the LantaviaDBLoggingPhysTiaCommonDataType data type.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
	public class LantaviaDBLoggingPhysTiaCommonDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public LantaviaDBLoggingPhysTiaCommonDataType()
		{
			Initialize();
		}

		/// <summary>
		/// Called by constructor and during deserialization.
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
			m_log = LantaviaEnumDBLogging.Off;
		}
		#endregion

		#region Public Properties
		[DataMember(Name = "Log", IsRequired = false, Order = 1)]
		public LantaviaEnumDBLogging Log
		{
			get { return m_log;  }
			set { m_log = value; }
		}
		#endregion

		#region IEncodeable Members
		/// <summary>
		/// The identifier for the data type.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.LantaviaDBLoggingPhysTiaCommonDataType; }
		}

		/// <summary>
		/// The identifier for the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.LantaviaDBLoggingPhysTiaCommonDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// The identifier for the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.LantaviaDBLoggingPhysTiaCommonDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object using the encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{			
			encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

			encoder.WriteEnumerated("Log", (Enum)this.Log);

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes an object using the decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

			this.Log = (LantaviaEnumDBLogging)decoder.ReadEnumerated("Log",typeof(LantaviaEnumDBLogging));

			decoder.PopNamespace();
		}

		/// <summary>
		/// Checks if two objects are equal.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			LantaviaDBLoggingPhysTiaCommonDataType value = encodeable as LantaviaDBLoggingPhysTiaCommonDataType;

			if (value == null)
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_log, value.m_log)) return false;

			return true;
		}

		/// <summary>
		/// Creates a deep copy of the object.
		/// </summary>
		public virtual object Clone()
		{
			LantaviaDBLoggingPhysTiaCommonDataType clone = (LantaviaDBLoggingPhysTiaCommonDataType)this.MemberwiseClone();

			clone.m_log = (LantaviaEnumDBLogging)TypeUtils.Clone(this.m_log);

			return clone;
		}
		#endregion
		
		#region Private Fields
		private LantaviaEnumDBLogging m_log;
		#endregion
	}

	#region LantaviaDBLoggingPhysTiaCommonDataTypeCollection Class
	/// <summary>
	/// A collection of LantaviaDBLoggingPhysTiaCommonDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfLantaviaDBLoggingPhysTiaCommonDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName="LantaviaDBLoggingPhysTiaCommonDataType")]
	public class LantaviaDBLoggingPhysTiaCommonDataTypeCollection : List<LantaviaDBLoggingPhysTiaCommonDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public LantaviaDBLoggingPhysTiaCommonDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public LantaviaDBLoggingPhysTiaCommonDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public LantaviaDBLoggingPhysTiaCommonDataTypeCollection(IEnumerable<LantaviaDBLoggingPhysTiaCommonDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator LantaviaDBLoggingPhysTiaCommonDataTypeCollection(LantaviaDBLoggingPhysTiaCommonDataType[] values)
		{
			if (values != null)
			{
				return new LantaviaDBLoggingPhysTiaCommonDataTypeCollection(values);
			}

			return new LantaviaDBLoggingPhysTiaCommonDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator LantaviaDBLoggingPhysTiaCommonDataType[](LantaviaDBLoggingPhysTiaCommonDataTypeCollection values)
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
			var clone = new LantaviaDBLoggingPhysTiaCommonDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((LantaviaDBLoggingPhysTiaCommonDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endregion
	#endif
	#endregion

	#region LantaviaDevConfigurationSummaryDataType Class
	#if (!OPCUA_EXCLUDE_LantaviaDevConfigurationSummaryDataType)

	/// <summary>
	/// The storage for the LantaviaDevConfigurationSummaryDataType data type.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
	public class LantaviaDevConfigurationSummaryDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public LantaviaDevConfigurationSummaryDataType()
		{
			Initialize();
		}

		/// <summary>
		/// Called by constructor and during deserialization.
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
			m_numberOfDataBlocks = 0;
			m_totalDataBytes = 0;
		}
		#endregion

		#region Public Properties
		[DataMember(Name = "NumberOfDataBlocks", IsRequired = false, Order = 1)]
		public uint NumberOfDataBlocks
		{
			get { return m_numberOfDataBlocks;  }
			set { m_numberOfDataBlocks = value; }
		}

		[DataMember(Name = "TotalDataBytes", IsRequired = false, Order = 2)]
		public uint TotalDataBytes
		{
			get { return m_totalDataBytes;  }
			set { m_totalDataBytes = value; }
		}
		#endregion

		#region IEncodeable Members
		/// <summary>
		/// The identifier for the data type.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.LantaviaDevConfigurationSummaryDataType; }
		}

		/// <summary>
		/// The identifier for the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.LantaviaDevConfigurationSummaryDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// The identifier for the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.LantaviaDevConfigurationSummaryDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object using the encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{			
			encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

			encoder.WriteUInt32("NumberOfDataBlocks", this.NumberOfDataBlocks);

			encoder.WriteUInt32("TotalDataBytes", this.TotalDataBytes);

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes an object using the decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

			this.NumberOfDataBlocks = decoder.ReadUInt32("NumberOfDataBlocks");

			this.TotalDataBytes = decoder.ReadUInt32("TotalDataBytes");

			decoder.PopNamespace();
		}

		/// <summary>
		/// Checks if two objects are equal.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			LantaviaDevConfigurationSummaryDataType value = encodeable as LantaviaDevConfigurationSummaryDataType;

			if (value == null)
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_numberOfDataBlocks, value.m_numberOfDataBlocks)) return false;
			if (!TypeUtils.IsEqual(m_totalDataBytes, value.m_totalDataBytes)) return false;

			return true;
		}

		/// <summary>
		/// Creates a deep copy of the object.
		/// </summary>
		public virtual object Clone()
		{
			LantaviaDevConfigurationSummaryDataType clone = (LantaviaDevConfigurationSummaryDataType)this.MemberwiseClone();

			clone.m_numberOfDataBlocks = (uint)TypeUtils.Clone(this.m_numberOfDataBlocks);
			clone.m_totalDataBytes = (uint)TypeUtils.Clone(this.m_totalDataBytes);

			return clone;
		}
		#endregion
		
		#region Private Fields
		private uint m_numberOfDataBlocks;

		private uint m_totalDataBytes;
		#endregion
	}

	#region LantaviaDevConfigurationSummaryDataTypeCollection Class
	/// <summary>
	/// A collection of LantaviaDevConfigurationSummaryDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfLantaviaDevConfigurationSummaryDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName="LantaviaDevConfigurationSummaryDataType")]
	public class LantaviaDevConfigurationSummaryDataTypeCollection : List<LantaviaDevConfigurationSummaryDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public LantaviaDevConfigurationSummaryDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public LantaviaDevConfigurationSummaryDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public LantaviaDevConfigurationSummaryDataTypeCollection(IEnumerable<LantaviaDevConfigurationSummaryDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator LantaviaDevConfigurationSummaryDataTypeCollection(LantaviaDevConfigurationSummaryDataType[] values)
		{
			if (values != null)
			{
				return new LantaviaDevConfigurationSummaryDataTypeCollection(values);
			}

			return new LantaviaDevConfigurationSummaryDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator LantaviaDevConfigurationSummaryDataType[](LantaviaDevConfigurationSummaryDataTypeCollection values)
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
			var clone = new LantaviaDevConfigurationSummaryDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((LantaviaDevConfigurationSummaryDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endregion
	#endif
	#endregion

	#region LantaviaDevConnectionErrorDataType Class
	#if (!OPCUA_EXCLUDE_LantaviaDevConnectionErrorDataType)

	/// <summary>
	/// The storage for the LantaviaDevConnectionErrorDataType data type.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
	public class LantaviaDevConnectionErrorDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public LantaviaDevConnectionErrorDataType()
		{
			Initialize();
		}

		/// <summary>
		/// Called by constructor and during deserialization.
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
			m_errorClass = 0;
			m_errorCode = 0;
			m_errorText = null;
		}
		#endregion

		#region Public Properties
		[DataMember(Name = "ErrorClass", IsRequired = false, Order = 1)]
		public uint ErrorClass
		{
			get { return m_errorClass;  }
			set { m_errorClass = value; }
		}

		[DataMember(Name = "ErrorCode", IsRequired = false, Order = 2)]
		public uint ErrorCode
		{
			get { return m_errorCode;  }
			set { m_errorCode = value; }
		}

		[DataMember(Name = "ErrorText", IsRequired = false, Order = 3)]
		public string ErrorText
		{
			get { return m_errorText;  }
			set { m_errorText = value; }
		}
		#endregion

		#region IEncodeable Members
		/// <summary>
		/// The identifier for the data type.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.LantaviaDevConnectionErrorDataType; }
		}

		/// <summary>
		/// The identifier for the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.LantaviaDevConnectionErrorDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// The identifier for the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.LantaviaDevConnectionErrorDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object using the encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{			
			encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

			encoder.WriteUInt32("ErrorClass", this.ErrorClass);

			encoder.WriteUInt32("ErrorCode", this.ErrorCode);

			encoder.WriteString("ErrorText", this.ErrorText);

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes an object using the decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

			this.ErrorClass = decoder.ReadUInt32("ErrorClass");

			this.ErrorCode = decoder.ReadUInt32("ErrorCode");

			this.ErrorText = decoder.ReadString("ErrorText");

			decoder.PopNamespace();
		}

		/// <summary>
		/// Checks if two objects are equal.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			LantaviaDevConnectionErrorDataType value = encodeable as LantaviaDevConnectionErrorDataType;

			if (value == null)
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_errorClass, value.m_errorClass)) return false;
			if (!TypeUtils.IsEqual(m_errorCode, value.m_errorCode)) return false;
			if (!TypeUtils.IsEqual(m_errorText, value.m_errorText)) return false;

			return true;
		}

		/// <summary>
		/// Creates a deep copy of the object.
		/// </summary>
		public virtual object Clone()
		{
			LantaviaDevConnectionErrorDataType clone = (LantaviaDevConnectionErrorDataType)this.MemberwiseClone();

			clone.m_errorClass = (uint)TypeUtils.Clone(this.m_errorClass);
			clone.m_errorCode = (uint)TypeUtils.Clone(this.m_errorCode);
			clone.m_errorText = (string)TypeUtils.Clone(this.m_errorText);

			return clone;
		}
		#endregion
		
		#region Private Fields
		private uint m_errorClass;

		private uint m_errorCode;

		private string m_errorText;
		#endregion
	}

	#region LantaviaDevConnectionErrorDataTypeCollection Class
	/// <summary>
	/// A collection of LantaviaDevConnectionErrorDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfLantaviaDevConnectionErrorDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName="LantaviaDevConnectionErrorDataType")]
	public class LantaviaDevConnectionErrorDataTypeCollection : List<LantaviaDevConnectionErrorDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public LantaviaDevConnectionErrorDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public LantaviaDevConnectionErrorDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public LantaviaDevConnectionErrorDataTypeCollection(IEnumerable<LantaviaDevConnectionErrorDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator LantaviaDevConnectionErrorDataTypeCollection(LantaviaDevConnectionErrorDataType[] values)
		{
			if (values != null)
			{
				return new LantaviaDevConnectionErrorDataTypeCollection(values);
			}

			return new LantaviaDevConnectionErrorDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator LantaviaDevConnectionErrorDataType[](LantaviaDevConnectionErrorDataTypeCollection values)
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
			var clone = new LantaviaDevConnectionErrorDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((LantaviaDevConnectionErrorDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endregion
	#endif
	#endregion

    #region LantaviaDevMpiPbCifSettingsDataType Class
    #if (!OPCUA_EXCLUDE_LantaviaDevMpiPbCifSettingsDataType)

    /// <summary>
    /// The storage for the LantaviaDevMpiPbCifSettingsDataType data type.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class LantaviaDevMpiPbCifSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public LantaviaDevMpiPbCifSettingsDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called by constructor and during deserialization.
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
            m_mpipbAddress = 0;
            m_rack = 0;
            m_slot = 0;
            m_timeout = null;
            m_retries = 0;
            m_delayTIme = null;
        }
        #endregion

        #region Public Properties
        [DataMember(Name = "MPIPBAddress", IsRequired = false, Order = 1)]
        public int MPIPBAddress
        {
            get { return m_mpipbAddress; }
            set { m_mpipbAddress = value; }
        }

        [DataMember(Name = "Rack", IsRequired = false, Order = 2)]
        public int Rack
        {
            get { return m_rack; }
            set { m_rack = value; }
        }

        [DataMember(Name = "Slot", IsRequired = false, Order = 3)]
        public int Slot
        {
            get { return m_slot; }
            set { m_slot = value; }
        }

        [DataMember(Name = "Timeout", IsRequired = false, Order = 4)]
        public string Timeout
        {
            get { return m_timeout; }
            set { m_timeout = value; }
        }

        [DataMember(Name = "Retries", IsRequired = false, Order = 5)]
        public int Retries
        {
            get { return m_retries; }
            set { m_retries = value; }
        }

        [DataMember(Name = "DelayTIme", IsRequired = false, Order = 6)]
        public string DelayTIme
        {
            get { return m_delayTIme; }
            set { m_delayTIme = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// The identifier for the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.LantaviaDevMpiPbCifSettingsDataType; }
        }

        /// <summary>
        /// The identifier for the default binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.LantaviaDevMpiPbCifSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The identifier for the default XML encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.LantaviaDevMpiPbCifSettingsDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object using the encoder.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            encoder.WriteInt32("MPIPBAddress", this.MPIPBAddress);

            encoder.WriteInt32("Rack", this.Rack);

            encoder.WriteInt32("Slot", this.Slot);

            encoder.WriteString("Timeout", this.Timeout);

            encoder.WriteInt32("Retries", this.Retries);

            encoder.WriteString("DelayTIme", this.DelayTIme);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes an object using the decoder.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            this.MPIPBAddress = decoder.ReadInt32("MPIPBAddress");

            this.Rack = decoder.ReadInt32("Rack");

            this.Slot = decoder.ReadInt32("Slot");

            this.Timeout = decoder.ReadString("Timeout");

            this.Retries = decoder.ReadInt32("Retries");

            this.DelayTIme = decoder.ReadString("DelayTIme");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two objects are equal.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            LantaviaDevMpiPbCifSettingsDataType value = encodeable as LantaviaDevMpiPbCifSettingsDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_mpipbAddress, value.m_mpipbAddress)) return false;
            if (!TypeUtils.IsEqual(m_rack, value.m_rack)) return false;
            if (!TypeUtils.IsEqual(m_slot, value.m_slot)) return false;
            if (!TypeUtils.IsEqual(m_timeout, value.m_timeout)) return false;
            if (!TypeUtils.IsEqual(m_retries, value.m_retries)) return false;
            if (!TypeUtils.IsEqual(m_delayTIme, value.m_delayTIme)) return false;

            return true;
        }

        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            LantaviaDevMpiPbCifSettingsDataType clone = (LantaviaDevMpiPbCifSettingsDataType)this.MemberwiseClone();

            clone.m_mpipbAddress = (int)TypeUtils.Clone(this.m_mpipbAddress);
            clone.m_rack = (int)TypeUtils.Clone(this.m_rack);
            clone.m_slot = (int)TypeUtils.Clone(this.m_slot);
            clone.m_timeout = (string)TypeUtils.Clone(this.m_timeout);
            clone.m_retries = (int)TypeUtils.Clone(this.m_retries);
            clone.m_delayTIme = (string)TypeUtils.Clone(this.m_delayTIme);

            return clone;
        }
        #endregion

        #region Private Fields
        private int m_mpipbAddress;

        private int m_rack;

        private int m_slot;

        private string m_timeout;

        private int m_retries;

        private string m_delayTIme;
        #endregion
    }

    #region LantaviaDevMpiPbCifSettingsDataTypeCollection Class
    /// <summary>
    /// A collection of LantaviaDevMpiPbCifSettingsDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfLantaviaDevMpiPbCifSettingsDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName = "LantaviaDevMpiPbCifSettingsDataType")]
    public class LantaviaDevMpiPbCifSettingsDataTypeCollection : List<LantaviaDevMpiPbCifSettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public LantaviaDevMpiPbCifSettingsDataTypeCollection() { }

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public LantaviaDevMpiPbCifSettingsDataTypeCollection(int capacity) : base(capacity) { }

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public LantaviaDevMpiPbCifSettingsDataTypeCollection(IEnumerable<LantaviaDevMpiPbCifSettingsDataType> collection) : base(collection) { }
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator LantaviaDevMpiPbCifSettingsDataTypeCollection(LantaviaDevMpiPbCifSettingsDataType[] values)
        {
            if (values != null)
            {
                return new LantaviaDevMpiPbCifSettingsDataTypeCollection(values);
            }

            return new LantaviaDevMpiPbCifSettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator LantaviaDevMpiPbCifSettingsDataType[](LantaviaDevMpiPbCifSettingsDataTypeCollection values)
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
            var clone = new LantaviaDevMpiPbCifSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((LantaviaDevMpiPbCifSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
    #endif
    #endregion

    #region LantaviaDevPgPcSettingsDataType Class
    #if (!OPCUA_EXCLUDE_LantaviaDevPgPcSettingsDataType)

    /// <summary>
    /// The storage for the LantaviaDevPgPcSettingsDataType data type.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class LantaviaDevPgPcSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public LantaviaDevPgPcSettingsDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called by constructor and during deserialization.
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
            m_mpipbAddress = 0;
            m_rack = 0;
            m_slot = 0;
            m_timeout = null;
            m_retries = 0;
            m_delayTime = null;
        }
        #endregion

        #region Public Properties
        [DataMember(Name = "MPIPBAddress", IsRequired = false, Order = 1)]
        public int MPIPBAddress
        {
            get { return m_mpipbAddress; }
            set { m_mpipbAddress = value; }
        }

        [DataMember(Name = "Rack", IsRequired = false, Order = 2)]
        public int Rack
        {
            get { return m_rack; }
            set { m_rack = value; }
        }

        [DataMember(Name = "Slot", IsRequired = false, Order = 3)]
        public int Slot
        {
            get { return m_slot; }
            set { m_slot = value; }
        }

        [DataMember(Name = "Timeout", IsRequired = false, Order = 4)]
        public string Timeout
        {
            get { return m_timeout; }
            set { m_timeout = value; }
        }

        [DataMember(Name = "Retries", IsRequired = false, Order = 5)]
        public int Retries
        {
            get { return m_retries; }
            set { m_retries = value; }
        }

        [DataMember(Name = "DelayTime", IsRequired = false, Order = 6)]
        public string DelayTime
        {
            get { return m_delayTime; }
            set { m_delayTime = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// The identifier for the data type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.LantaviaDevPgPcSettingsDataType; }
        }

        /// <summary>
        /// The identifier for the default binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.LantaviaDevPgPcSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The identifier for the default XML encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.LantaviaDevPgPcSettingsDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object using the encoder.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            encoder.WriteInt32("MPIPBAddress", this.MPIPBAddress);

            encoder.WriteInt32("Rack", this.Rack);

            encoder.WriteInt32("Slot", this.Slot);

            encoder.WriteString("Timeout", this.Timeout);

            encoder.WriteInt32("Retries", this.Retries);

            encoder.WriteString("DelayTime", this.DelayTime);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes an object using the decoder.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            this.MPIPBAddress = decoder.ReadInt32("MPIPBAddress");

            this.Rack = decoder.ReadInt32("Rack");

            this.Slot = decoder.ReadInt32("Slot");

            this.Timeout = decoder.ReadString("Timeout");

            this.Retries = decoder.ReadInt32("Retries");

            this.DelayTime = decoder.ReadString("DelayTime");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks if two objects are equal.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            LantaviaDevPgPcSettingsDataType value = encodeable as LantaviaDevPgPcSettingsDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_mpipbAddress, value.m_mpipbAddress)) return false;
            if (!TypeUtils.IsEqual(m_rack, value.m_rack)) return false;
            if (!TypeUtils.IsEqual(m_slot, value.m_slot)) return false;
            if (!TypeUtils.IsEqual(m_timeout, value.m_timeout)) return false;
            if (!TypeUtils.IsEqual(m_retries, value.m_retries)) return false;
            if (!TypeUtils.IsEqual(m_delayTime, value.m_delayTime)) return false;

            return true;
        }

        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            LantaviaDevPgPcSettingsDataType clone = (LantaviaDevPgPcSettingsDataType)this.MemberwiseClone();

            clone.m_mpipbAddress = (int)TypeUtils.Clone(this.m_mpipbAddress);
            clone.m_rack = (int)TypeUtils.Clone(this.m_rack);
            clone.m_slot = (int)TypeUtils.Clone(this.m_slot);
            clone.m_timeout = (string)TypeUtils.Clone(this.m_timeout);
            clone.m_retries = (int)TypeUtils.Clone(this.m_retries);
            clone.m_delayTime = (string)TypeUtils.Clone(this.m_delayTime);

            return clone;
        }
        #endregion

        #region Private Fields
        private int m_mpipbAddress;

        private int m_rack;

        private int m_slot;

        private string m_timeout;

        private int m_retries;

        private string m_delayTime;
        #endregion
    }
    #endif
    #endregion

}
