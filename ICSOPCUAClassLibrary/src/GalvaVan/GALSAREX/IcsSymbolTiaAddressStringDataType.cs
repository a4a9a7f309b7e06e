using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsSymbolTiaAddressStringDataType Class
	#if (!OPCUA_EXCLUDE_IcsSymbolTiaAddressStringDataType)
	/// <summary>
	/// Features for Siemens TIA Portal symbolic addresses using string addressing (i.e. %DB.WORD123, %E.0 etc.)
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsSymbolTiaAddressStringDataType : IEncodeable, System.ICloneable
	{
		#region Constructors
		// constructors
		/// <summary>
		/// Initializes a new instance of the IcsSymbolTiaAddressStringDataType class.
		/// </summary>
		public IcsSymbolTiaAddressStringDataType()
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
			m_ShMemOffset = 0;
			m_DBLoadIndex = 0;
			m_Length = 0;
			
		}
		#endregion
		
		#region Public Properties
		[DataMember(Name = "ShMemOffset", IsRequired = false, Order = 1)]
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

		[DataMember(Name = "DBLoadIndex", IsRequired = false, Order = 2)]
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

		[DataMember(Name = "Length", IsRequired = false, Order = 3)]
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
		#region Public Methods
		/// <summary>
		/// Gets the id used to identify the type when it is embedded in extension objects.
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsSymbolTiaAddressStringDataType; }
		}

		/// <summary>
		/// Gets the id used to identify the default binary encoding.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressStringDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the default XML encoding.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsSymbolTiaAddressStringDataType_Encoding_DefaultXml; }
		}		
		/// <summary>
		/// Encodes the message.
		/// </summary>
		/// <param name="encoder">The encoder to use.</param>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			encoder.WriteUInt16("ShMemOffset", ShMemOffset);

			encoder.WriteUInt16("DBLoadIndex", DBLoadIndex);

			encoder.WriteUInt16("Length", Length);

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="decoder">The decoder to use.</param>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			ShMemOffset = decoder.ReadUInt16("ShMemOffset");

			DBLoadIndex = decoder.ReadUInt16("DBLoadIndex");

			Length = decoder.ReadUInt16("Length");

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
		/// Makes a deep copy of the object.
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

	/// <summary>
	/// Collection where the elements are of type IcsSymbolTiaAddressStringDataType
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsSymbolTiaAddressStringDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsSymbolTiaAddressStringDataType")]
	public class IcsSymbolTiaAddressStringDataTypeCollection : List<IcsSymbolTiaAddressStringDataType>, System.ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Initializes an instance of the collection.
		/// </summary>
		public IcsSymbolTiaAddressStringDataTypeCollection() {}

		/// <summary>
		/// Initializes an instance of the collection  with the specified capacity.
		/// </summary>
		public IcsSymbolTiaAddressStringDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes an instance of the collection with the a list of objects.
		/// </summary>
		/// <param name="collection">The collection.</param>
		public IcsSymbolTiaAddressStringDataTypeCollection(IEnumerable<IcsSymbolTiaAddressStringDataType> collection) : base(collection) {}

		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		/// <param name="values">The values.</param>
		public static implicit operator IcsSymbolTiaAddressStringDataTypeCollection(IcsSymbolTiaAddressStringDataType[] values)
		{
			if (values != null)
			{
				return new IcsSymbolTiaAddressStringDataTypeCollection(values);
			}
			
			return new IcsSymbolTiaAddressStringDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		/// <param name="values">The values.</param>
		public static explicit operator IcsSymbolTiaAddressStringDataType[](IcsSymbolTiaAddressStringDataTypeCollection values)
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
			IcsSymbolTiaAddressStringDataTypeCollection clone = new IcsSymbolTiaAddressStringDataTypeCollection(this.Count);
			
			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsSymbolTiaAddressStringDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;
		}
		#endregion
	}
	#endif
	#endregion

}
