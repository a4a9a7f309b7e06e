/*
 * Defines three OPC UA structure types that carry driver summaries: configuration counts, license
 * description strings and performance counters. Each type keeps private fields behind plain
 * get/set properties and resets them in a shared Initialize method, which runs both from the
 * constructor and before DataContract deserialization. Encode and Decode move the fields through
 * the SDK's IEncoder and IDecoder in a fixed order, inside a pushed XML namespace. IsEqual
 * compares two instances field by field, and Clone makes a memberwise copy and then reassigns each
 * field through TypeUtils.Clone.
 */
namespace GalvaVan.GALSAREX
{
	using System;
	using System.IO.Compression;
	using System.Runtime.Serialization;

	using UnifiedAutomation.UaBase;

    /// <summary>
    ///  Summary of the driver configuration.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
	public class IcsDrvConfigurationSummaryDataType : IEncodeable, System.ICloneable
	{
		#region Private Fields
		/// <summary>
		/// The four counters start at zero and travel as UInt32 on the wire, so each can hold 0
		/// through 4294967295; no setter checks a range or keeps the counters consistent with one
		/// another.
		/// </summary>
		private uint m_NumberOfChannels;
		private uint m_NumberOfDevices;
		private uint m_NumberOfDataBlocks;
		private uint m_TotalDataBytes;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes the object with default values.
		/// </summary>
		public IcsDrvConfigurationSummaryDataType()
		{
			Initialize();
		}

		/// <summary>
		/// DataContractSerializer builds objects without running their constructors, so this hook
		/// is the only way deserialized instances get the same starting values as ones built with
		/// new.
		/// </summary>
		[OnDeserializing()]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// The constructor and the deserialization hook both call this method, so the default field
		/// values are kept in one place.
		/// </summary>
		private void Initialize()
		{
			m_NumberOfChannels = (uint)0;
			m_NumberOfDevices = (uint)0;
			m_NumberOfDataBlocks = (uint)0;
			m_TotalDataBytes = (uint)0;
		}
		#endregion

		#region Number of Channels
		/// <summary>
		/// Number of defined channels.
		/// </summary>
        [DataMember(Name = "NumberOfChannels", IsRequired = false, Order = 1)]
		public uint NumberOfChannels
		{
			get
			{
				return m_NumberOfChannels;
			}
			set
			{
				m_NumberOfChannels = value;
			}
		}
		#endregion

		#region Number of Devices
		/// <summary>
		/// Number of defined remote devices.
		/// </summary>
        [DataMember(Name = "NumberOfDevices", IsRequired = false, Order = 2)]
		public uint NumberOfDevices
		{
			get
			{
				return m_NumberOfDevices;
			}
			set
			{
				m_NumberOfDevices = value;
			}
		}
		#endregion

		#region Number of Data Blocks
		/// <summary>
		/// Number of defined data blocks.
		/// </summary>
        [DataMember(Name = "NumberOfDataBlocks", IsRequired = false, Order = 3)]
		public uint NumberOfDataBlocks
		{
			get
			{
				return m_NumberOfDataBlocks;
			}
			set
			{
				m_NumberOfDataBlocks = value;
			}
		}
		#endregion

		#region Total Data Bytes
		/// <summary>
		/// Sum of the length of all data block definitions.
		/// </summary>
        [DataMember(Name = "TotalDataBytes", IsRequired = false, Order = 4)]
		public uint TotalDataBytes
		{
			// Nothing here computes this sum from the data block count or from anything else;
			// whatever a caller stores is encoded and compared as is.
			get
			{
				return m_TotalDataBytes;
			}
			set
			{
				m_TotalDataBytes = value;
			}
		}
		#endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type of the encodeable object.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            // The stack reads this id to tell which data type the structure holds, for example
            // when it is wrapped in an ExtensionObject.
            get { return DataTypeIds.IcsDrvConfigurationSummaryDataType; }
        }
        /// <summary>
        /// These two ids name the encoding nodes. An ExtensionObject body carries one of them,
        /// depending on whether it was written in binary or XML, and a decoder uses that id to map
        /// the body back to this class.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDrvConfigurationSummaryDataType_Encoding_DefaultBinary; }
        }
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvConfigurationSummaryDataType_Encoding_DefaultXml; }
        }
        // encode
        public virtual void Encode(IEncoder encoder)
        {
            // The pushed namespace qualifies the XML element names written below, and the
            // PopNamespace at the end must stay paired with it. OPC UA binary encoding is
            // positional and drops the field names. Decode must therefore read the fields in
            // exactly this order, and a new field has to go into both methods at the same
            // position. With four UInt32 values, the binary body is 4 × 4 = 16 bytes.
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            encoder.WriteUInt32("NumberOfChannels", this.NumberOfChannels);
            encoder.WriteUInt32("NumberOfDevices", this.NumberOfDevices);
            encoder.WriteUInt32("NumberOfDataBlocks", this.NumberOfDataBlocks);
            encoder.WriteUInt32("TotalDataBytes", this.TotalDataBytes);
            encoder.PopNamespace();
        }
        // decode
        public virtual void Decode(IDecoder decoder)
        {
            // Each read is assigned through the public property in the same order Encode wrote it.
            // A body whose fields come in a different order would land in the wrong members, for
            // example the device count would end up in NumberOfChannels.
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            this.NumberOfChannels = decoder.ReadUInt32("NumberOfChannels");
            this.NumberOfDevices = decoder.ReadUInt32("NumberOfDevices");
            this.NumberOfDataBlocks = decoder.ReadUInt32("NumberOfDataBlocks");
            this.TotalDataBytes = decoder.ReadUInt32("TotalDataBytes");
            decoder.PopNamespace();
        }
        // IsEqual
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            // If both sides are the same instance, the method returns true at once. If the
            // argument is null or of another class, the as-cast below yields null and the method
            // returns false.
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }
            IcsDrvConfigurationSummaryDataType value = encodeable as IcsDrvConfigurationSummaryDataType;
            if (value == null)
            {
                return false;
            }
            // Fields are compared in declaration order, and the first mismatch ends the check with
            // false; true comes only when all four match.
            if (!TypeUtils.IsEqual(m_NumberOfChannels, value.m_NumberOfChannels))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_NumberOfDevices, value.m_NumberOfDevices))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_NumberOfDataBlocks, value.m_NumberOfDataBlocks))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_TotalDataBytes, value.m_TotalDataBytes))
            {
                return false;
            }
            return true;
        }
        public virtual object Clone()
        {
            // MemberwiseClone already copies every field. Each field is then reassigned from
            // TypeUtils.Clone and cast back to uint. All the fields are value types, so the clone
            // never shares state with the original.
            IcsDrvConfigurationSummaryDataType clone = (IcsDrvConfigurationSummaryDataType)this.MemberwiseClone();
            clone.m_NumberOfChannels = (uint)TypeUtils.Clone(m_NumberOfChannels);
            clone.m_NumberOfDevices = (uint)TypeUtils.Clone(m_NumberOfDevices);
            clone.m_NumberOfDataBlocks = (uint)TypeUtils.Clone(m_NumberOfDataBlocks);
            clone.m_TotalDataBytes = (uint)TypeUtils.Clone(m_TotalDataBytes);
            return clone;
        }
        #endregion
    }

    #region IcsDrvLicenseInformationSummaryDataType Class
    /// <summary>
    ///  Summary of the driver license information.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
	public class IcsDrvLicenseInformationSummaryDataType : IEncodeable, System.ICloneable
	{
		#region Private Fields
		/// <summary>
		/// These four strings default to null rather than empty. In OPC UA binary, a null string
		/// (length -1) is encoded differently from an empty one (length 0).
		/// </summary>
		private string m_LicenseInfo;
		private string m_LicenseOptionsStr;
		private string m_RuntimeModeStr;
		private string m_SerialNoStr;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes the object with default values.
		/// </summary>
		public IcsDrvLicenseInformationSummaryDataType()
		{
			Initialize();
		}

		[OnDeserializing()]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}

		private void Initialize()
		{
			// Resetting to null means a new instance encodes four null strings until a caller sets
			// them.
			m_LicenseInfo = null;
			m_LicenseOptionsStr = null;
			m_RuntimeModeStr = null;
			m_SerialNoStr = null;
		}
		#endregion

		#region License Information Describing String
		/// <summary>
		/// License information as a human readable string.
		/// </summary>
        [DataMember(Name = "LicenseInfo", IsRequired = false, Order = 1)]
		public string LicenseInfo
		{
			get
			{
				return m_LicenseInfo;
			}
			set
			{
				m_LicenseInfo = value;
			}
		}
		#endregion

		#region License Information Options Describing String
		/// <summary>
		/// License information as a human readable string for Options.
		/// </summary>
        [DataMember(Name = "LicenseOptionsStr", IsRequired = false, Order = 2)]
		public string LicenseOptionsStr
		{
			get
			{
				return m_LicenseOptionsStr;
			}
			set
			{
				m_LicenseOptionsStr = value;
			}
		}
		#endregion

		#region License Information RuntimeTime Mode Describing String
		/// <summary>
		/// License information as a human readable string for RuntimeMode.
		/// </summary>
        [DataMember(Name = "RuntimeModeStr", IsRequired = false, Order = 3)]
		public string RuntimeModeStr
		{
			get
			{
				return m_RuntimeModeStr;
			}
			set
			{
				m_RuntimeModeStr = value;
			}
		}
		#endregion

		#region License Information SerialNo Describing String
		/// <summary>
		/// License information as a human readable string for SerialNo.
		/// </summary>
        [DataMember(Name = "SerialNoStr", IsRequired = false, Order = 4)]
		public string SerialNoStr
		{
			get
			{
				return m_SerialNoStr;
			}
			set
			{
				m_SerialNoStr = value;
			}
		}
		#endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type of the encodeable object.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDrvLicenseInformationSummaryDataType; }
        }
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultBinary; }
        }
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvLicenseInformationSummaryDataType_Encoding_DefaultXml; }
        }
        // encode
        public virtual void Encode(IEncoder encoder)
        {
            // As in the other types, the write order defines the binary layout. Each string is
            // written with a length prefix followed by its UTF-8 bytes, so Decode must read the
            // four strings in this same sequence.
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            encoder.WriteString("LicenseInfo", this.LicenseInfo);
            encoder.WriteString("LicenseOptionsStr", this.LicenseOptionsStr);
            encoder.WriteString("RuntimeModeStr", this.RuntimeModeStr);
            encoder.WriteString("SerialNoStr", this.SerialNoStr);
            encoder.PopNamespace();
        }
        // decode
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            // The decoded strings go through the setters, which store them without trimming,
            // length checks or null substitution.
            this.LicenseInfo = decoder.ReadString("LicenseInfo");
            this.LicenseOptionsStr = decoder.ReadString("LicenseOptionsStr");
            this.RuntimeModeStr = decoder.ReadString("RuntimeModeStr");
            this.SerialNoStr = decoder.ReadString("SerialNoStr");
            decoder.PopNamespace();
        }
        // IsEqual
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }
            // A null argument or an object of another class fails this cast, so the method returns
            // false.
            IcsDrvLicenseInformationSummaryDataType value = encodeable as IcsDrvLicenseInformationSummaryDataType;
            if (value == null)
            {
                return false;
            }
            // The four strings are compared in declaration order, and the method stops at the
            // first one that differs.
            if (!TypeUtils.IsEqual(m_LicenseInfo, value.m_LicenseInfo))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_LicenseOptionsStr, value.m_LicenseOptionsStr))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_RuntimeModeStr, value.m_RuntimeModeStr))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_SerialNoStr, value.m_SerialNoStr))
            {
                return false;
            }
            return true;
        }
        public virtual object Clone()
        {
            // .NET strings are immutable and the setters replace references rather than change
            // text, so a later change on either object cannot show through in the other.
            IcsDrvLicenseInformationSummaryDataType clone = (IcsDrvLicenseInformationSummaryDataType)this.MemberwiseClone();
            clone.m_LicenseInfo = (string)TypeUtils.Clone(m_LicenseInfo);
            clone.m_LicenseOptionsStr = (string)TypeUtils.Clone(m_LicenseOptionsStr);
            clone.m_RuntimeModeStr = (string)TypeUtils.Clone(m_RuntimeModeStr);
            clone.m_SerialNoStr = (string)TypeUtils.Clone(m_SerialNoStr);
            return clone;
        }
        #endregion
    }
    #endregion

	#region IcsDrvPerformanceSummaryDataType Class
    /// <summary>
    ///  Summary of the driver performance.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
	public class IcsDrvPerformanceSummaryDataType : IEncodeable, System.ICloneable
	{
		#region Private Fields
		/// <summary>
		/// All six counters are plain stored values. Nothing in this class measures or accumulates
		/// them, and nothing keeps PendingWriteRequestsHighest at or above PendingWriteRequests.
		/// </summary>
		private uint m_BytesPerSecond;
		private uint m_DemandedBytes;
		private uint m_TelegramsPerSecond;
		private uint m_PendingWriteRequestsHighest;
		private uint m_Overruns;
		private uint m_PendingWriteRequests;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes the object with default values.
		/// </summary>
		public IcsDrvPerformanceSummaryDataType()
		{
			// Construction resets all six counters to zero, which is also the state a fresh
			// deserialized instance starts from.
			Initialize();
		}

		/// <summary>
		/// This runs before DataContractSerializer fills the members, because that serializer does
		/// not call the public constructor.
		/// </summary>
		[OnDeserializing()]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Every counter starts at zero, so an instance that was never filled reports zero
		/// throughput, zero overruns and no pending writes.
		/// </summary>
		private void Initialize()
		{
			m_BytesPerSecond = (uint)0;
			m_DemandedBytes = (uint)0;
			m_TelegramsPerSecond = (uint)0;
			m_PendingWriteRequestsHighest = (uint)0;
			m_Overruns = (uint)0;
			m_PendingWriteRequests = (uint)0;
		}
		#endregion

		#region Bytes per Second
		/// <summary>
		/// Current length of all reply telegrams within a cycle.
		/// </summary>
        [DataMember(Name = "BytesPerSecond", IsRequired = false, Order = 1)]
		public uint BytesPerSecond
		{
			get
			{
				return m_BytesPerSecond;
			}
			set
			{
				m_BytesPerSecond = value;
			}
		}
		#endregion

		#region Bytes Demanded
		/// <summary>
		/// Current length of all request telegrams within a cycle.
		/// </summary>
        [DataMember(Name = "DemandedBytes", IsRequired = false, Order = 2)]
		public uint DemandedBytes
		{
			get
			{
				return m_DemandedBytes;
			}
			set
			{
				m_DemandedBytes = value;
			}
		}
		#endregion

		#region Telegrams per Second
		/// <summary>
		/// Current number of telegrams within a cycle.
		/// </summary>
        [DataMember(Name = "TelegramsPerSecond", IsRequired = false, Order = 3)]
		public uint TelegramsPerSecond
		{
			get
			{
				return m_TelegramsPerSecond;
			}
			set
			{
				m_TelegramsPerSecond = value;
			}
		}
		#endregion

		#region Pending Write Requests (highest)
		/// <summary>
		/// Max number since startup of pending write requests on one channel.
		/// </summary>
        [DataMember(Name = "PendingWriteRequestsHighest", IsRequired = false, Order = 4)]
		public uint PendingWriteRequestsHighest
		{
			get
			{
				return m_PendingWriteRequestsHighest;
			}
			set
			{
				m_PendingWriteRequestsHighest = value;
			}
		}
		#endregion

		#region Number of Overruns
		/// <summary>
		/// Number of detected overrun since startup.
		/// </summary>
        [DataMember(Name = "Overruns", IsRequired = false, Order = 5)]
		public uint Overruns
		{
			get
			{
				return m_Overruns;
			}
			set
			{
				m_Overruns = value;
			}
		}
		#endregion

		#region Pending Write Requests
		/// <summary>
		/// Current number of pending write requests on one channel.
		/// </summary>
        [DataMember(Name = "PendingWriteRequests", IsRequired = false, Order = 6)]
		public uint PendingWriteRequests
		{
			get
			{
				return m_PendingWriteRequests;
			}
			set
			{
				m_PendingWriteRequests = value;
			}
		}
		#endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type of the encodeable object.
        /// </summary>
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDrvPerformanceSummaryDataType; }
        }
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDrvPerformanceSummaryDataType_Encoding_DefaultBinary; }
        }
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvPerformanceSummaryDataType_Encoding_DefaultXml; }
        }
        // encode
        public virtual void Encode(IEncoder encoder)
        {
            // Six UInt32 fields make a 24-byte binary body, for example 6 × 4 bytes.
            // PendingWriteRequestsHighest comes before Overruns and PendingWriteRequests comes
            // last, and Decode depends on that exact order.
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            encoder.WriteUInt32("BytesPerSecond", this.BytesPerSecond);
            encoder.WriteUInt32("DemandedBytes", this.DemandedBytes);
            encoder.WriteUInt32("TelegramsPerSecond", this.TelegramsPerSecond);
            encoder.WriteUInt32("PendingWriteRequestsHighest", this.PendingWriteRequestsHighest);
            encoder.WriteUInt32("Overruns", this.Overruns);
            encoder.WriteUInt32("PendingWriteRequests", this.PendingWriteRequests);
            encoder.PopNamespace();
        }
        // decode
        public virtual void Decode(IDecoder decoder)
        {
            // This order must match Encode. If the reads were swapped, a value such as Overruns
            // would be stored in TelegramsPerSecond without any error.
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");
            this.BytesPerSecond = decoder.ReadUInt32("BytesPerSecond");
            this.DemandedBytes = decoder.ReadUInt32("DemandedBytes");
            this.TelegramsPerSecond = decoder.ReadUInt32("TelegramsPerSecond");
            this.PendingWriteRequestsHighest = decoder.ReadUInt32("PendingWriteRequestsHighest");
            this.Overruns = decoder.ReadUInt32("Overruns");
            this.PendingWriteRequests = decoder.ReadUInt32("PendingWriteRequests");
            decoder.PopNamespace();
        }
        // IsEqual
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            // Comparison is by value across all six counters. Two snapshots taken at different
            // moments count as equal whenever every counter happens to match.
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }
            IcsDrvPerformanceSummaryDataType value = encodeable as IcsDrvPerformanceSummaryDataType;
            if (value == null)
            {
                return false;
            }
            // The first counter that differs makes the method return false, and later counters are
            // not examined.
            if (!TypeUtils.IsEqual(m_BytesPerSecond, value.m_BytesPerSecond))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_DemandedBytes, value.m_DemandedBytes))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_TelegramsPerSecond, value.m_TelegramsPerSecond))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_PendingWriteRequestsHighest, value.m_PendingWriteRequestsHighest))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_Overruns, value.m_Overruns))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_PendingWriteRequests, value.m_PendingWriteRequests))
            {
                return false;
            }
            return true;
        }
        public virtual object Clone()
        {
            // As in the configuration summary, MemberwiseClone copies the six value-type counters.
            // The reassignments that follow store the same numbers again, so the clone has no
            // state shared with the original.
            IcsDrvPerformanceSummaryDataType clone = (IcsDrvPerformanceSummaryDataType)this.MemberwiseClone();
            clone.m_BytesPerSecond = (uint)TypeUtils.Clone(m_BytesPerSecond);
            clone.m_DemandedBytes = (uint)TypeUtils.Clone(m_DemandedBytes);
            clone.m_TelegramsPerSecond = (uint)TypeUtils.Clone(m_TelegramsPerSecond);
            clone.m_PendingWriteRequestsHighest = (uint)TypeUtils.Clone(m_PendingWriteRequestsHighest);
            clone.m_Overruns = (uint)TypeUtils.Clone(m_Overruns);
            clone.m_PendingWriteRequests = (uint)TypeUtils.Clone(m_PendingWriteRequests);
            return clone;
        }
        #endregion
    }
    #endregion
	
}
