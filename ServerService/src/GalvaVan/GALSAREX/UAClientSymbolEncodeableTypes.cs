#region Using Directives

using System;
using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;


#endregion

#pragma warning disable 1591
namespace GalvaVan.GALSAREX
{		
	#region IcsSymbolTiaAddressStringDataType Class

	#if (!OPCUA_EXCLUDE_IcsSymbolTiaAddressStringDataType)

	/// <summary>
	/// ICS S7A/PLC array of string data type per ShareableMemory
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	
	public class IcsSymbolTiaAddressStringDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsSymbolTiaAddressStringDataType()
		{
			Initialize();
		}
		
		[OnDeserializing]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}
		
		private void Initialize()
		{
			m_ShMemOffset = (ushort)0;
			m_DBLoadIndex = (ushort)0;
			m_Length = (ushort)0;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// The ShMemOffset.
		/// </summary>
		[DataMember(Name="ShMemOffset", IsRequired=false, Order=1)]
		public ushort ShMemOffset
		{
			get
			{
				return m_ShMemOffset;
			}
			
			set 
			{ 
				m_ShMemOffset = value;
			}
		}
		
		/// <summary>
		/// The DBLoadIndex.
		/// </summary>
		[DataMember(Name="DBLoadIndex", IsRequired=false, Order=2)]
		public ushort DBLoadIndex
		{
			get
			{
				return m_DBLoadIndex;
			}
			
			set 
			{ 
				m_DBLoadIndex = value;
			}
		}
		
		/// <summary>
		/// The Length.
		/// </summary>
		[DataMember(Name="Length", IsRequired=false, Order=3)]
		public ushort Length
		{
			get
			{
				return m_Length;
			}
			
			set 
			{ 
				m_Length = value;
			}
		}
		#endregion
			
		#region IEncodeable Members
		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId TypeId 
		{ 
			get { return DataTypeIds.IcsSymbolTiaAddressStringDataType; } 
		}

		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressStringDataType_Encoding_DefaultBinary; } 
		}

		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressStringDataType_Encoding_DefaultXml; } 
		}

		/// <summary>
		/// Encodes this object using a IEncoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			encoder.WriteUInt16("ShMemOffset", ShMemOffset);
			encoder.WriteUInt16("DBLoadIndex", DBLoadIndex);
			encoder.WriteUInt16("Length", Length);
			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes this object using a IDecoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			ShMemOffset = decoder.ReadUInt16("ShMemOffset");
			DBLoadIndex = decoder.ReadUInt16("DBLoadIndex");
			Length = decoder.ReadUInt16("Length");
			decoder.PopNamespace();
		}

		/// <summary>
		/// Returns true if the objects are equal.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			IcsSymbolTiaAddressStringDataType value = encodeable as IcsSymbolTiaAddressStringDataType;

			if (value == null)
			{
				return false;
			}
			
			if (!TypeUtils.IsEqual(m_ShMemOffset, value.m_ShMemOffset)) return false;
			if (!TypeUtils.IsEqual(m_DBLoadIndex, value.m_DBLoadIndex)) return false;
			if (!TypeUtils.IsEqual(m_Length, value.m_Length)) return false;

			return true;
		}

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public virtual object Clone()
		{
			IcsSymbolTiaAddressStringDataType clone = (IcsSymbolTiaAddressStringDataType)this.MemberwiseClone();
			
			clone.m_ShMemOffset = (ushort)TypeUtils.Clone(m_ShMemOffset);
			clone.m_DBLoadIndex = (ushort)TypeUtils.Clone(m_DBLoadIndex);
			clone.m_Length = (ushort)TypeUtils.Clone(m_Length);

			return clone;
		}
		#endregion

		#region Private Fields
		private ushort m_ShMemOffset;
		private ushort m_DBLoadIndex;
		private ushort m_Length;
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolTiaAddressBooleanDataType Class

	#if (!OPCUA_EXCLUDE_IcsSymbolTiaAddressBooleanDataType)

	/// <summary>
	/// ICS S7A/PLC boolean data type per ShareableMemory
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	
	public class IcsSymbolTiaAddressBooleanDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsSymbolTiaAddressBooleanDataType()
		{
			Initialize();
		}
		
		[OnDeserializing]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}
		
		private void Initialize()
		{
			m_encodingMask = (uint)0;
			m_ShMemOffset = (ushort)0;
			m_DBLoadIndex = (ushort)0;
			m_ArraySize = default(ushort?);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The Encoding Mask.
		/// </summary>
		[DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
		private uint EncodingMask
		{
			get
			{
				return m_encodingMask;
			}
			
			set 
			{ 
				m_encodingMask = value;
			}
		}
		
		/// <summary>
		/// The ShMemOffset.
		/// </summary>
		[DataMember(Name="ShMemOffset", IsRequired=false, Order=2)]
		public ushort ShMemOffset
		{
			get
			{
				return m_ShMemOffset;
			}
			
			set 
			{ 
				m_ShMemOffset = value;
			}
		}
		
		/// <summary>
		/// The DBLoadIndex.
		/// </summary>
		[DataMember(Name="DBLoadIndex", IsRequired=false, Order=3)]
		public ushort DBLoadIndex
		{
			get
			{
				return m_DBLoadIndex;
			}
			
			set 
			{ 
				m_DBLoadIndex = value;
			}
		}

		/// <summary>
		/// The ArraySize.
		/// </summary>
		[DataMember(Name="ArraySize", IsRequired=false, Order=4)]
		public ushort? ArraySize
		{
			get
			{
				return m_ArraySize;
			}
			
			set 
			{ 
				m_ArraySize = value;
				m_encodingMask |= (uint)IcsSymbolTiaAddressBooleanDataTypeSet.ArraySize;
			}
		}
		
		/// <summary>
		/// Whether ArraySize has been set.
		/// </summary>
		public bool IsArraySizeSet()
		{
			return ((m_encodingMask & (uint)IcsSymbolTiaAddressBooleanDataTypeSet.ArraySize) != 0?true:false);
		}
		
		/// <summary>
		/// Unsets the ArraySize value.
		/// </summary>
		public void UnsetArraySize()
		{
			m_encodingMask &= ~(uint)IcsSymbolTiaAddressBooleanDataTypeSet.ArraySize;
			m_ArraySize = default(ushort?);
		}

		[Flags]
		private enum IcsSymbolTiaAddressBooleanDataTypeSet
		{
			ArraySize = 0x1,
		}

		#endregion
			
		#region IEncodeable Members
		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId TypeId 
		{ 
			get { return DataTypeIds.IcsSymbolTiaAddressBooleanDataType; } 
		}

		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultBinary; } 
		}

		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultXml; } 
		}

		/// <summary>
		/// Encodes this object using a IEncoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			encoder.WriteUInt32("EncodingMask", m_encodingMask);
			encoder.WriteUInt16("ShMemOffset", ShMemOffset);
			encoder.WriteUInt16("DBLoadIndex", DBLoadIndex);
			if (IsArraySizeSet())
			{
				encoder.WriteUInt16("ArraySize", ArraySize.Value);
			}
			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes this object using a IDecoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			m_encodingMask = decoder.ReadUInt32("EncodingMask");
			ShMemOffset = decoder.ReadUInt16("ShMemOffset");
			DBLoadIndex = decoder.ReadUInt16("DBLoadIndex");
			if (IsArraySizeSet())
			{
				ArraySize = decoder.ReadUInt16("ArraySize");
			}
			decoder.PopNamespace();
		}

		/// <summary>
		/// Returns true if the objects are equal.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			IcsSymbolTiaAddressBooleanDataType value = encodeable as IcsSymbolTiaAddressBooleanDataType;

			if (value == null)
			{
				return false;
			}

			if (m_encodingMask != value.m_encodingMask) return false;
			if (!TypeUtils.IsEqual(m_ShMemOffset, value.m_ShMemOffset)) return false;
			if (!TypeUtils.IsEqual(m_DBLoadIndex, value.m_DBLoadIndex)) return false;
			if (IsArraySizeSet() && !TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize)) return false;

			return true;
		}

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public virtual object Clone()
		{
			IcsSymbolTiaAddressBooleanDataType clone = (IcsSymbolTiaAddressBooleanDataType)this.MemberwiseClone();
			
			clone.m_encodingMask = m_encodingMask;
			clone.m_ShMemOffset = (ushort)TypeUtils.Clone(m_ShMemOffset);
			clone.m_DBLoadIndex = (ushort)TypeUtils.Clone(m_DBLoadIndex);
			clone.m_ArraySize = (ushort?)TypeUtils.Clone(m_ArraySize);

			return clone;
		}
		#endregion

		#region Private Fields
		protected uint m_encodingMask;
		private ushort m_ShMemOffset;
		private ushort m_DBLoadIndex;
		private ushort? m_ArraySize;
		#endregion
	}
	#endif
	#endregion

	#region IcsSymbolTiaAddressNumericDataType Class

	#if (!OPCUA_EXCLUDE_IcsSymbolTiaAddressNumericDataType)

	/// <summary>
	/// ICS S7A/PLC byte / int16 / int32 / int64 data type per ShareableMemory
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	
	public class IcsSymbolTiaAddressNumericDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsSymbolTiaAddressNumericDataType()
		{
			Initialize();
		}
		
		[OnDeserializing]
		private void Initialize(StreamingContext context)
		{
			Initialize();
		}
		
		private void Initialize()
		{
			m_encodingMask = (uint)0;
			m_ShMemOffset = (ushort)0;
			m_DBLoadIndex = (ushort)0;
			m_ArraySize = default(ushort?);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// The Encoding Mask.
		/// </summary>
		[DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
		private uint EncodingMask
		{
			get
			{
				return m_encodingMask;
			}
			
			set 
			{ 
				m_encodingMask = value;
			}
		}
		
		/// <summary>
		/// The ShMemOffset.
		/// </summary>
		[DataMember(Name="ShMemOffset", IsRequired=false, Order=2)]
		public ushort ShMemOffset
		{
			get
			{
				return m_ShMemOffset;
			}
			
			set 
			{ 
				m_ShMemOffset = value;
			}
		}
		
		/// <summary>
		/// The DBLoadIndex.
		/// </summary>
		[DataMember(Name="DBLoadIndex", IsRequired=false, Order=3)]
		public ushort DBLoadIndex
		{
			get
			{
				return m_DBLoadIndex;
			}
			
			set 
			{ 
				m_DBLoadIndex = value;
			}
		}

		/// <summary>
		/// The ArraySize.
		/// </summary>
		[DataMember(Name="ArraySize", IsRequired=false, Order=4)]
		public ushort? ArraySize
		{
			get
			{
				return m_ArraySize;
			}
			
			set 
			{ 
				m_ArraySize = value;
				m_encodingMask |= (uint)IcsSymbolTiaAddressNumericDataTypeSet.ArraySize;
			}
		}
		
		/// <summary>
		/// Whether ArraySize has been set.
		/// </summary>
		public bool IsArraySizeSet()
		{
			return ((m_encodingMask & (uint)IcsSymbolTiaAddressNumericDataTypeSet.ArraySize) != 0?true:false);
		}
		
		/// <summary>
		/// Unsets the ArraySize value.
		/// </summary>
		public void UnsetArraySize()
		{
			m_encodingMask &= ~(uint)IcsSymbolTiaAddressNumericDataTypeSet.ArraySize;
			m_ArraySize = default(ushort?);
		}

		[Flags]
		private enum IcsSymbolTiaAddressNumericDataTypeSet
		{
			ArraySize = 0x1,
		}

		#endregion
			
		#region IEncodeable Members
		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId TypeId 
		{ 
			get { return DataTypeIds.IcsSymbolTiaAddressNumericDataType; } 
		}

		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressNumericDataType_Encoding_DefaultBinary; } 
		}

		/// <summary>
		/// Gets the id used to identity the type in a GetStatus call.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressNumericDataType_Encoding_DefaultXml; } 
		}

		/// <summary>
		/// Encodes this object using a IEncoder.
		/// </summary>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			encoder.WriteUInt32("EncodingMask", m_encodingMask);
			encoder.WriteUInt16("ShMemOffset", ShMemOffset);
			encoder.WriteUInt16("DBLoadIndex", DBLoadIndex);
			if (IsArraySizeSet())
			{
				encoder.WriteUInt16("ArraySize", ArraySize.Value);
			}
			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes this object using a IDecoder.
		/// </summary>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			m_encodingMask = decoder.ReadUInt32("EncodingMask");
			ShMemOffset = decoder.ReadUInt16("ShMemOffset");
			DBLoadIndex = decoder.ReadUInt16("DBLoadIndex");
			if (IsArraySizeSet())
			{
				ArraySize = decoder.ReadUInt16("ArraySize");
			}
			decoder.PopNamespace();
		}

		/// <summary>
		/// Returns true if the objects are equal.
		/// </summary>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			IcsSymbolTiaAddressNumericDataType value = encodeable as IcsSymbolTiaAddressNumericDataType;

			if (value == null)
			{
				return false;
			}

			if (m_encodingMask != value.m_encodingMask) return false;
			if (!TypeUtils.IsEqual(m_ShMemOffset, value.m_ShMemOffset)) return false;
			if (!TypeUtils.IsEqual(m_DBLoadIndex, value.m_DBLoadIndex)) return false;
			if (IsArraySizeSet() && !TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize)) return false;

			return true;
		}

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public virtual object Clone()
		{
			IcsSymbolTiaAddressNumericDataType clone = (IcsSymbolTiaAddressNumericDataType)this.MemberwiseClone();
			
			clone.m_encodingMask = m_encodingMask;
			clone.m_ShMemOffset = (ushort)TypeUtils.Clone(m_ShMemOffset);
			clone.m_DBLoadIndex = (ushort)TypeUtils.Clone(m_DBLoadIndex);
			clone.m_ArraySize = (ushort?)TypeUtils.Clone(m_ArraySize);

			return clone;
		}
		#endregion

		#region Private Fields
		protected uint m_encodingMask;
		private ushort m_ShMemOffset;
		private ushort m_DBLoadIndex;
		private ushort? m_ArraySize;
		#endregion
	}
	#endif
	#endregion
}
#pragma warning restore 1591
