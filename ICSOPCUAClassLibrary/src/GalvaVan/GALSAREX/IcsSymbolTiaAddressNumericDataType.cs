using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsSymbolTiaAddressNumericDataType Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaAddressNumericDataType)
	/// <summary>
	/// Features for Siemens TIA Portal symbolic addresses with numeric addressing (i.e. %DB128, %I8, %M10 etc.)
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsSymbolTiaAddressNumericDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		// constructors
		/// <summary>
		/// Initializes a new instance of the IcsSymbolTiaAddressNumericDataType class.
		/// </summary>
		public IcsSymbolTiaAddressNumericDataType()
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
			m_encodingMask = 0;
			m_ShMemOffset = 0;
			m_DBLoadIndex = 0;
			m_ArraySize = new ushort?();
			
		}
		#endregion
		
		#region Public Properties
		///<summary>
		/// The message encoding mask.
		///</summary>
		[DataMember(Name = "EncodingMask", IsRequired = false, Order = 1)]
		private uint EncodingMask
		{
			get { return m_encodingMask; }
			set { m_encodingMask = value;}
		}
		[DataMember(Name = "ShMemOffset", IsRequired = false, Order = 2)]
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

		[DataMember(Name = "DBLoadIndex", IsRequired = false, Order = 3)]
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

		[DataMember(Name = "ArraySize", IsRequired = false, Order = 4)]
		public ushort? ArraySize
		{
			get 
			{ 
				return m_ArraySize;
			}
			
			set
			{
				m_ArraySize = value; 
				
				if (value.HasValue)
				{
					m_encodingMask |= (uint)IcsSymbolTiaAddressNumericDataTypeSet.ArraySize;
				}
				else
				{
					m_encodingMask &= ~(uint)IcsSymbolTiaAddressNumericDataTypeSet.ArraySize;
				}
			}
		}
		#endregion
		#region Public Methods
		 /// <summary>
		 /// Whether ArraySize is set
		 /// </summary>
		public bool IsArraySizeSet()
		{
			return ((m_encodingMask & (uint)IcsSymbolTiaAddressNumericDataTypeSet.ArraySize) != 0);
		}
		
		 /// <summary>
		 /// Unsets ArraySize set flag
		 /// </summary>
		public void UnsetArraySize()
		{
			m_encodingMask &= 0xfffffffe;
			m_ArraySize = new ushort?();
		}		
		
		/// <summary>
		/// Gets the id used to identify the type when it is embedded in extension objects.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsSymbolTiaAddressNumericDataType; }
		}

		/// <summary>
		/// Gets the id used to identify the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressNumericDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressNumericDataType_Encoding_DefaultXml; }
		}		
		/// <summary>
		/// Encodes the message.
		/// </summary>
		/// <param name="encoder">The encoder to use.</param>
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
		/// Decodes the message.
		/// </summary>
		/// <param name="decoder">The decoder to use.</param>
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
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="encodeable">The encodeable.</param>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (object.ReferenceEquals(this, encodeable))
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

			if (IsArraySizeSet())
			{
				if (!TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize)) return false;
			}

			return true;

		}

		/// <summary>
		/// Makes a deep copy of the object.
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
		[Flags]
		private enum IcsSymbolTiaAddressNumericDataTypeSet
		{
			ArraySize = 0x1,
		}

		protected uint m_encodingMask;
		private ushort m_ShMemOffset;
		private ushort m_DBLoadIndex;
		private ushort? m_ArraySize;
		#endregion
	}

	/// <summary>
	/// Collection where the elements are of type IcsSymbolTiaAddressNumericDataType
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsSymbolTiaAddressNumericDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsSymbolTiaAddressNumericDataType")]
	public class IcsSymbolTiaAddressNumericDataTypeCollection : List<IcsSymbolTiaAddressNumericDataType>, System.ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Initializes an instance of the collection.
		/// </summary>
		public IcsSymbolTiaAddressNumericDataTypeCollection() {}

		/// <summary>
		/// Initializes an instance of the collection  with the specified capacity.
		/// </summary>
		public IcsSymbolTiaAddressNumericDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes an instance of the collection with the a list of objects.
		/// </summary>
		/// <param name="collection">The collection.</param>
		public IcsSymbolTiaAddressNumericDataTypeCollection(IEnumerable<IcsSymbolTiaAddressNumericDataType> collection) : base(collection) {}

		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		/// <param name="values">The values.</param>
		public static implicit operator IcsSymbolTiaAddressNumericDataTypeCollection(IcsSymbolTiaAddressNumericDataType[] values)
		{
			if (values != null)
			{
				return new IcsSymbolTiaAddressNumericDataTypeCollection(values);
			}
			
			return new IcsSymbolTiaAddressNumericDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		/// <param name="values">The values.</param>
		public static explicit operator IcsSymbolTiaAddressNumericDataType[](IcsSymbolTiaAddressNumericDataTypeCollection values)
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
			IcsSymbolTiaAddressNumericDataTypeCollection clone = new IcsSymbolTiaAddressNumericDataTypeCollection(this.Count);
			
			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsSymbolTiaAddressNumericDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endif
	#endregion

}
