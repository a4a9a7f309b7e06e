using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsPerformanceSummaryTiaChannelDataType Class

	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaChannelDataType)

	/// <summary>
	/// Performance data of the S7 Channel
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsPerformanceSummaryTiaChannelDataType : IcsPerformanceSummaryTiaCommonDataType
	{
		#region Private Fields
		private UInt32 m_TelegramsPerSecond;
		private UInt32 m_BytesPerSecond;
		#endregion

		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelDataType()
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
			m_TelegramsPerSecond = 0;
			m_BytesPerSecond = 0;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Telegrams per second
		/// </summary>
		[DataMember(Name="TelegramsPerSecond", IsRequired=false, Order=1)]
		public UInt32 TelegramsPerSecond
		{
			get { return m_TelegramsPerSecond;  }
			set { m_TelegramsPerSecond = value; }
		}

		/// <summary>
		/// Bytes per second
		/// </summary>
		[DataMember(Name="BytesPerSecond", IsRequired=false, Order=2)]
		public UInt32 BytesPerSecond
		{
			get { return m_BytesPerSecond;  }
			set { m_BytesPerSecond = value; }
		}
		#endregion

		#region IEncodeable Methods
		/// <summary>
		/// Gets the id used to identify the type.
		/// </summary>
		public override ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsPerformanceSummaryTiaChannelDataType; }
		}

		/// <summary>
		/// Gets the id used to identify the default binary encoding.
		/// </summary>
		public override ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the default XML encoding.
		/// </summary>
		public override ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object in a data encoder.
		/// </summary>
		public override void Encode(IEncoder encoder)
		{
			base.Encode(encoder);

			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
	
			encoder.WriteUInt32("TelegramsPerSecond", TelegramsPerSecond);
			encoder.WriteUInt32("BytesPerSecond", BytesPerSecond);

			encoder.PopNamespace();
		}

		/// <summary>
		/// Decodes the object from a data decoder.
		/// </summary>
		public override void Decode(IDecoder decoder)
		{
			base.Decode(decoder);

			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
	
			TelegramsPerSecond = decoder.ReadUInt32("TelegramsPerSecond");
			BytesPerSecond = decoder.ReadUInt32("BytesPerSecond");

			decoder.PopNamespace();
		}
		
		/// <summary> 
		/// Determines if two objects are equal.
		/// </summary>
		public override bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			IcsPerformanceSummaryTiaChannelDataType value = encodeable as IcsPerformanceSummaryTiaChannelDataType;
			
			if (value == null)
			{
				return false;
			}
			
			if (!base.IsEqual(encodeable))
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_TelegramsPerSecond, value.m_TelegramsPerSecond)) return false;
			if (!TypeUtils.IsEqual(m_BytesPerSecond, value.m_BytesPerSecond)) return false;

			return true;
		}

		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		public override object Clone()
		{
			IcsPerformanceSummaryTiaChannelDataType clone = (IcsPerformanceSummaryTiaChannelDataType)base.Clone();

			clone.m_TelegramsPerSecond = (UInt32)TypeUtils.Clone(m_TelegramsPerSecond);
			clone.m_BytesPerSecond = (UInt32)TypeUtils.Clone(m_BytesPerSecond);

			return clone;
		}
		#endregion
	}

	#region IcsPerformanceSummaryTiaChannelDataTypeCollection Class
	/// <summary>
	/// A collection of IcsPerformanceSummaryTiaChannelDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsPerformanceSummaryTiaChannelDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsPerformanceSummaryTiaChannelDataType")]
	public class IcsPerformanceSummaryTiaChannelDataTypeCollection : System.Collections.Generic.List<IcsPerformanceSummaryTiaChannelDataType>, ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with the specified capacity.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelDataTypeCollection(System.Collections.Generic.IEnumerable<IcsPerformanceSummaryTiaChannelDataType> collection) : base(collection) {}

		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsPerformanceSummaryTiaChannelDataTypeCollection(IcsPerformanceSummaryTiaChannelDataType[] values)
		{
			if (values != null)
			{
				return new IcsPerformanceSummaryTiaChannelDataTypeCollection(values);
			}
			
			return new IcsPerformanceSummaryTiaChannelDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsPerformanceSummaryTiaChannelDataType[](IcsPerformanceSummaryTiaChannelDataTypeCollection values)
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
			IcsPerformanceSummaryTiaChannelDataTypeCollection clone = new IcsPerformanceSummaryTiaChannelDataTypeCollection(this.Count);
			
			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsPerformanceSummaryTiaChannelDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
        #endregion
    }
    #endregion

    #endif
    #endregion
}
