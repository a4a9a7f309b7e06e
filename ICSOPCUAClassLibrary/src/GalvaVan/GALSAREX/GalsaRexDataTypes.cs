using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsChnConfigurationSummaryDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsChnConfigurationSummaryDataType)

	/// <summary>
	/// A collection of IcsChnConfigurationSummaryDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsChnConfigurationSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName="IcsChnConfigurationSummaryDataType")]
	public class IcsChnConfigurationSummaryDataTypeCollection : List<IcsChnConfigurationSummaryDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsChnConfigurationSummaryDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public IcsChnConfigurationSummaryDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsChnConfigurationSummaryDataTypeCollection(IEnumerable<IcsChnConfigurationSummaryDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsChnConfigurationSummaryDataTypeCollection(IcsChnConfigurationSummaryDataType[] values)
		{
			if (values != null)
			{
				return new IcsChnConfigurationSummaryDataTypeCollection(values);
			}

			return new IcsChnConfigurationSummaryDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsChnConfigurationSummaryDataType[](IcsChnConfigurationSummaryDataTypeCollection values)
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
			var clone = new IcsChnConfigurationSummaryDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsChnConfigurationSummaryDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endif
	#endregion

	#region IcsDBLoggingPhysTiaCommonDataType Class
	#if (!OPCUA_EXCLUDE_IcsDBLoggingPhysTiaCommonDataType)

	/// <summary>
	/// The storage for the IcsDBLoggingPhysTiaCommonDataType data type.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsDBLoggingPhysTiaCommonDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDBLoggingPhysTiaCommonDataType()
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
			m_log = IcsEnumDBLogging.Off;
		}
		#endregion

		#region Public Properties
		[DataMember(Name = "Log", IsRequired = false, Order = 1)]
		public IcsEnumDBLogging Log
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
			get { return DataTypeIds.IcsDBLoggingPhysTiaCommonDataType; }
		}

		/// <summary>
		/// The identifier for the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// The identifier for the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object using the encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{			
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			encoder.WriteEnumerated("Log", (Enum)this.Log);

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes an object using the decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			this.Log = (IcsEnumDBLogging)decoder.ReadEnumerated("Log",typeof(IcsEnumDBLogging));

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

			IcsDBLoggingPhysTiaCommonDataType value = encodeable as IcsDBLoggingPhysTiaCommonDataType;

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
			IcsDBLoggingPhysTiaCommonDataType clone = (IcsDBLoggingPhysTiaCommonDataType)this.MemberwiseClone();

			clone.m_log = (IcsEnumDBLogging)TypeUtils.Clone(this.m_log);

			return clone;
		}
		#endregion
		
		#region Private Fields
		private IcsEnumDBLogging m_log;
		#endregion
	}

	#region IcsDBLoggingPhysTiaCommonDataTypeCollection Class
	/// <summary>
	/// A collection of IcsDBLoggingPhysTiaCommonDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsDBLoggingPhysTiaCommonDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName="IcsDBLoggingPhysTiaCommonDataType")]
	public class IcsDBLoggingPhysTiaCommonDataTypeCollection : List<IcsDBLoggingPhysTiaCommonDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsDBLoggingPhysTiaCommonDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public IcsDBLoggingPhysTiaCommonDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsDBLoggingPhysTiaCommonDataTypeCollection(IEnumerable<IcsDBLoggingPhysTiaCommonDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsDBLoggingPhysTiaCommonDataTypeCollection(IcsDBLoggingPhysTiaCommonDataType[] values)
		{
			if (values != null)
			{
				return new IcsDBLoggingPhysTiaCommonDataTypeCollection(values);
			}

			return new IcsDBLoggingPhysTiaCommonDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsDBLoggingPhysTiaCommonDataType[](IcsDBLoggingPhysTiaCommonDataTypeCollection values)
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
			var clone = new IcsDBLoggingPhysTiaCommonDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsDBLoggingPhysTiaCommonDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endregion
	#endif
	#endregion

	#region IcsDevConfigurationSummaryDataType Class
	#if (!OPCUA_EXCLUDE_IcsDevConfigurationSummaryDataType)

	/// <summary>
	/// The storage for the IcsDevConfigurationSummaryDataType data type.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsDevConfigurationSummaryDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDevConfigurationSummaryDataType()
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
			get { return DataTypeIds.IcsDevConfigurationSummaryDataType; }
		}

		/// <summary>
		/// The identifier for the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsDevConfigurationSummaryDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// The identifier for the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsDevConfigurationSummaryDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object using the encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{			
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			encoder.WriteUInt32("NumberOfDataBlocks", this.NumberOfDataBlocks);

			encoder.WriteUInt32("TotalDataBytes", this.TotalDataBytes);

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes an object using the decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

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

			IcsDevConfigurationSummaryDataType value = encodeable as IcsDevConfigurationSummaryDataType;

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
			IcsDevConfigurationSummaryDataType clone = (IcsDevConfigurationSummaryDataType)this.MemberwiseClone();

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

	#region IcsDevConfigurationSummaryDataTypeCollection Class
	/// <summary>
	/// A collection of IcsDevConfigurationSummaryDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsDevConfigurationSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName="IcsDevConfigurationSummaryDataType")]
	public class IcsDevConfigurationSummaryDataTypeCollection : List<IcsDevConfigurationSummaryDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsDevConfigurationSummaryDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public IcsDevConfigurationSummaryDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsDevConfigurationSummaryDataTypeCollection(IEnumerable<IcsDevConfigurationSummaryDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsDevConfigurationSummaryDataTypeCollection(IcsDevConfigurationSummaryDataType[] values)
		{
			if (values != null)
			{
				return new IcsDevConfigurationSummaryDataTypeCollection(values);
			}

			return new IcsDevConfigurationSummaryDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsDevConfigurationSummaryDataType[](IcsDevConfigurationSummaryDataTypeCollection values)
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
			var clone = new IcsDevConfigurationSummaryDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsDevConfigurationSummaryDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endregion
	#endif
	#endregion

	#region IcsDevConnectionErrorDataType Class
	#if (!OPCUA_EXCLUDE_IcsDevConnectionErrorDataType)

	/// <summary>
	/// The storage for the IcsDevConnectionErrorDataType data type.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsDevConnectionErrorDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDevConnectionErrorDataType()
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
			get { return DataTypeIds.IcsDevConnectionErrorDataType; }
		}

		/// <summary>
		/// The identifier for the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsDevConnectionErrorDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// The identifier for the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsDevConnectionErrorDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object using the encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{			
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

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
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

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

			IcsDevConnectionErrorDataType value = encodeable as IcsDevConnectionErrorDataType;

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
			IcsDevConnectionErrorDataType clone = (IcsDevConnectionErrorDataType)this.MemberwiseClone();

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

	#region IcsDevConnectionErrorDataTypeCollection Class
	/// <summary>
	/// A collection of IcsDevConnectionErrorDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsDevConnectionErrorDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName="IcsDevConnectionErrorDataType")]
	public class IcsDevConnectionErrorDataTypeCollection : List<IcsDevConnectionErrorDataType>, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsDevConnectionErrorDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public IcsDevConnectionErrorDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsDevConnectionErrorDataTypeCollection(IEnumerable<IcsDevConnectionErrorDataType> collection) : base(collection) {}
		#endregion

		#region Static Operators
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsDevConnectionErrorDataTypeCollection(IcsDevConnectionErrorDataType[] values)
		{
			if (values != null)
			{
				return new IcsDevConnectionErrorDataTypeCollection(values);
			}

			return new IcsDevConnectionErrorDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsDevConnectionErrorDataType[](IcsDevConnectionErrorDataTypeCollection values)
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
			var clone = new IcsDevConnectionErrorDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsDevConnectionErrorDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endregion
	#endif
	#endregion

    #region IcsDevMpiPbCifSettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevMpiPbCifSettingsDataType)

    /// <summary>
    /// The storage for the IcsDevMpiPbCifSettingsDataType data type.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevMpiPbCifSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevMpiPbCifSettingsDataType()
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
            get { return DataTypeIds.IcsDevMpiPbCifSettingsDataType; }
        }

        /// <summary>
        /// The identifier for the default binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDevMpiPbCifSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The identifier for the default XML encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDevMpiPbCifSettingsDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object using the encoder.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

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
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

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

            IcsDevMpiPbCifSettingsDataType value = encodeable as IcsDevMpiPbCifSettingsDataType;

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
            IcsDevMpiPbCifSettingsDataType clone = (IcsDevMpiPbCifSettingsDataType)this.MemberwiseClone();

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

    #region IcsDevMpiPbCifSettingsDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDevMpiPbCifSettingsDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevMpiPbCifSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevMpiPbCifSettingsDataType")]
    public class IcsDevMpiPbCifSettingsDataTypeCollection : List<IcsDevMpiPbCifSettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsDevMpiPbCifSettingsDataTypeCollection() { }

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsDevMpiPbCifSettingsDataTypeCollection(int capacity) : base(capacity) { }

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsDevMpiPbCifSettingsDataTypeCollection(IEnumerable<IcsDevMpiPbCifSettingsDataType> collection) : base(collection) { }
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevMpiPbCifSettingsDataTypeCollection(IcsDevMpiPbCifSettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevMpiPbCifSettingsDataTypeCollection(values);
            }

            return new IcsDevMpiPbCifSettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevMpiPbCifSettingsDataType[](IcsDevMpiPbCifSettingsDataTypeCollection values)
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
            var clone = new IcsDevMpiPbCifSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDevMpiPbCifSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
    #endif
    #endregion

    #region IcsDevPgPcSettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevPgPcSettingsDataType)

    /// <summary>
    /// The storage for the IcsDevPgPcSettingsDataType data type.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevPgPcSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevPgPcSettingsDataType()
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
            get { return DataTypeIds.IcsDevPgPcSettingsDataType; }
        }

        /// <summary>
        /// The identifier for the default binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDevPgPcSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// The identifier for the default XML encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDevPgPcSettingsDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object using the encoder.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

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
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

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

            IcsDevPgPcSettingsDataType value = encodeable as IcsDevPgPcSettingsDataType;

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
            IcsDevPgPcSettingsDataType clone = (IcsDevPgPcSettingsDataType)this.MemberwiseClone();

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
