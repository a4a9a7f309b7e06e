using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsChnConfigurationSummaryDataType Class
	#if (!OPCUA_EXCLUDE_IcsChnConfigurationSummaryDataType)
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsChnConfigurationSummaryDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsChnConfigurationSummaryDataType()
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
			m_NumberOfDevices = 0;
			m_NumberOfDataBlocks = 0;
			m_TotalDataBytes = 0;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The NumberOfDevices.
		/// </summary>
		[DataMember(Name="NumberOfDevices", IsRequired=false, Order=1)]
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
		
		/// <summary>
		/// The NumberOfDataBlocks.
		/// </summary>
		[DataMember(Name="NumberOfDataBlocks", IsRequired=false, Order=2)]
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
		
		/// <summary>
		/// The TotalDataBytes.
		/// </summary>
		[DataMember(Name="TotalDataBytes", IsRequired=false, Order=3)]
		public uint TotalDataBytes
		{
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
		/// Gets the id used to identify the type in a Variant.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsChnConfigurationSummaryDataType; }
		}
		
		/// <summary>
		/// Gets the id used to identify the type when encoding in binary format.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsChnConfigurationSummaryDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the type when encoding in XML format.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsChnConfigurationSummaryDataType_Encoding_DefaultXml; }
		}
		
		/// <summary>
		/// Encodes the object using the specified encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			encoder.WriteUInt32("NumberOfDevices", NumberOfDevices);
			encoder.WriteUInt32("NumberOfDataBlocks", NumberOfDataBlocks);
			encoder.WriteUInt32("TotalDataBytes", TotalDataBytes);
			encoder.PopNamespace();
		}
		
		/// <summary>
		/// Decodes the object using the specified decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			NumberOfDevices = decoder.ReadUInt32("NumberOfDevices");
			NumberOfDataBlocks = decoder.ReadUInt32("NumberOfDataBlocks");
			TotalDataBytes = decoder.ReadUInt32("TotalDataBytes");
			decoder.PopNamespace();
		}
		
		/// <summary>
		/// Checks if two object have same values.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}
			
			IcsChnConfigurationSummaryDataType value = encodeable as IcsChnConfigurationSummaryDataType;
			
			if (value == null)
			{
				return false;
			}
			
			if (!TypeUtils.IsEqual(m_NumberOfDevices, value.m_NumberOfDevices)) return false;
			if (!TypeUtils.IsEqual(m_NumberOfDataBlocks, value.m_NumberOfDataBlocks)) return false;
			if (!TypeUtils.IsEqual(m_TotalDataBytes, value.m_TotalDataBytes)) return false;
			return true;
		}
		
		/// <summary>
		/// Makes a deep copy of the object.
		/// </summary>
		public virtual object Clone()
		{
			IcsChnConfigurationSummaryDataType clone = (IcsChnConfigurationSummaryDataType)base.MemberwiseClone();
			
			clone.m_NumberOfDevices = (uint)TypeUtils.Clone(m_NumberOfDevices);
			clone.m_NumberOfDataBlocks = (uint)TypeUtils.Clone(m_NumberOfDataBlocks);
			clone.m_TotalDataBytes = (uint)TypeUtils.Clone(m_TotalDataBytes);
			
			return clone;
		}
		#endregion

		#region Private Fields
		private uint m_NumberOfDevices;
		private uint m_NumberOfDataBlocks;
		private uint m_TotalDataBytes;
		#endregion
	}
	#endif
	#endregion

	#region IcsDBLoggingPhysTiaCommonDataType Class
	#if (!OPCUA_EXCLUDE_IcsDBLoggingPhysTiaCommonDataType)
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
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
		
		[OnDeserializing()]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}
		
		private void Initialize()
		{
			m_Log = IcsEnumDBLogging.Off;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The Log.
		/// </summary>
		[DataMember(Name="Log", IsRequired=false, Order=1)]
		public IcsEnumDBLogging Log
		{
			get
			{
				return m_Log;
			}
			
			set
			{
				m_Log = value;
			}
		}
		#endregion

		#region IEncodeable Members
		/// <summary>
		/// Gets the id used to identify the type in a Variant.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsDBLoggingPhysTiaCommonDataType; }
		}
		
		/// <summary>
		/// Gets the id used to identify the type when encoding in binary format.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the type when encoding in XML format.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsDBLoggingPhysTiaCommonDataType_Encoding_DefaultXml; }
		}
		
		/// <summary>
		/// Encodes the object using the specified encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			encoder.WriteEnumerated("Log", Log);
			encoder.PopNamespace();
		}
		
		/// <summary>
		/// Decodes the object using the specified decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			Log = (IcsEnumDBLogging)decoder.ReadEnumerated("Log", typeof(IcsEnumDBLogging));
			decoder.PopNamespace();
		}
		
		/// <summary>
		/// Checks if two object have same values.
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
			
			if (!TypeUtils.IsEqual(m_Log, value.m_Log)) return false;
			return true;
		}
		
		/// <summary>
		/// Makes a deep copy of the object.
		/// </summary>
		public virtual object Clone()
		{
			IcsDBLoggingPhysTiaCommonDataType clone = (IcsDBLoggingPhysTiaCommonDataType)base.MemberwiseClone();
			
			clone.m_Log = (IcsEnumDBLogging)TypeUtils.Clone(m_Log);
			
			return clone;
		}
		#endregion

		#region Private Fields
		private IcsEnumDBLogging m_Log;
		#endregion
	}
	#endif
	#endregion

	#region IcsDBStatusDataType Class
	#if (!OPCUA_EXCLUDE_IcsDBStatusDataType)
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsDBStatusDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsDBStatusDataType()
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
			m_DataQuality = null;
			m_LastErrorClass = 0;
			m_LastErrorCode = 0;
			m_LastErrorText = null;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The DataQuality.
		/// </summary>
		[DataMember(Name="DataQuality", IsRequired=false, Order=1)]
		public string DataQuality
		{
			get
			{
				return m_DataQuality;
			}
			
			set
			{
				m_DataQuality = value;
			}
		}
		
		/// <summary>
		/// The LastErrorClass.
		/// </summary>
		[DataMember(Name="LastErrorClass", IsRequired=false, Order=2)]
		public uint LastErrorClass
		{
			get
			{
				return m_LastErrorClass;
			}
			
			set
			{
				m_LastErrorClass = value;
			}
		}
		
		/// <summary>
		/// The LastErrorCode.
		/// </summary>
		[DataMember(Name="LastErrorCode", IsRequired=false, Order=3)]
		public uint LastErrorCode
		{
			get
			{
				return m_LastErrorCode;
			}
			
			set
			{
				m_LastErrorCode = value;
			}
		}
		
		/// <summary>
		/// The LastErrorText.
		/// </summary>
		[DataMember(Name="LastErrorText", IsRequired=false, Order=4)]
		public string LastErrorText
		{
			get
			{
				return m_LastErrorText;
			}
			
			set
			{
				m_LastErrorText = value;
			}
		}
		#endregion

		#region IEncodeable Members
		/// <summary>
		/// Gets the id used to identify the type in a Variant.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsDBStatusDataType; }
		}
		
		/// <summary>
		/// Gets the id used to identify the type when encoding in binary format.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsDBStatusDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the type when encoding in XML format.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsDBStatusDataType_Encoding_DefaultXml; }
		}
		
		/// <summary>
		/// Encodes the object using the specified encoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			encoder.WriteString("DataQuality", DataQuality);
			encoder.WriteUInt32("LastErrorClass", LastErrorClass);
			encoder.WriteUInt32("LastErrorCode", LastErrorCode);
			encoder.WriteString("LastErrorText", LastErrorText);
			encoder.PopNamespace();
		}
		
		/// <summary>
		/// Decodes the object using the specified decoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

			DataQuality = decoder.ReadString("DataQuality");
			LastErrorClass = decoder.ReadUInt32("LastErrorClass");
			LastErrorCode = decoder.ReadUInt32("LastErrorCode");
			LastErrorText = decoder.ReadString("LastErrorText");
			decoder.PopNamespace();
		}
		
		/// <summary>
		/// Checks if two object have same values.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}
			
			IcsDBStatusDataType value = encodeable as IcsDBStatusDataType;
			
			if (value == null)
			{
				return false;
			}
			
			if (!TypeUtils.IsEqual(m_DataQuality, value.m_DataQuality)) return false;
			if (!TypeUtils.IsEqual(m_LastErrorClass, value.m_LastErrorClass)) return false;
			if (!TypeUtils.IsEqual(m_LastErrorCode, value.m_LastErrorCode)) return false;
			if (!TypeUtils.IsEqual(m_LastErrorText, value.m_LastErrorText)) return false;
			return true;
		}
		
		/// <summary>
		/// Makes a deep copy of the object.
		/// </summary>
		public virtual object Clone()
		{
			IcsDBStatusDataType clone = (IcsDBStatusDataType)base.MemberwiseClone();
			
			clone.m_DataQuality = (string)TypeUtils.Clone(m_DataQuality);
			clone.m_LastErrorClass = (uint)TypeUtils.Clone(m_LastErrorClass);
			clone.m_LastErrorCode = (uint)TypeUtils.Clone(m_LastErrorCode);
			clone.m_LastErrorText = (string)TypeUtils.Clone(m_LastErrorText);
			
			return clone;
		}
		#endregion

		#region Private Fields
		private string m_DataQuality;
		private uint m_LastErrorClass;
		private uint m_LastErrorCode;
		private string m_LastErrorText;
		#endregion
	}
	#endif
	#endregion
}
