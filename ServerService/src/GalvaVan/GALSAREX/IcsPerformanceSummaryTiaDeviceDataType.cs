using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsPerformanceSummaryTiaDeviceDataType Class

	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaDeviceDataType)

	/// <summary>
	/// Performance data of the S7 Device
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsPerformanceSummaryTiaDeviceDataType : IcsPerformanceSummaryTiaCommonDataType
	{
		#region Private Fields
		private UInt32 m_SymbolsLoaded;
		private UInt32 m_SymbolLoadTime;
		private UInt32 m_TelegramsPerSecond;
		private UInt32 m_BytesPerSecond;
		#endregion

		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsPerformanceSummaryTiaDeviceDataType()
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
			m_SymbolsLoaded = 0;
			m_SymbolLoadTime = 0;
			m_TelegramsPerSecond = 0;
			m_BytesPerSecond = 0;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Symbols loaded
		/// </summary>
		[DataMember(Name="SymbolsLoaded", IsRequired=false, Order=1)]
		public UInt32 SymbolsLoaded
		{
			get { return m_SymbolsLoaded;  }
			set { m_SymbolsLoaded = value; }
		}

		/// <summary>
		/// Symbol load time
		/// </summary>
		[DataMember(Name="SymbolLoadTime", IsRequired=false, Order=2)]
		public UInt32 SymbolLoadTime
		{
			get { return m_SymbolLoadTime;  }
			set { m_SymbolLoadTime = value; }
		}

		/// <summary>
		/// Telegrams per second
		/// </summary>
		[DataMember(Name="TelegramsPerSecond", IsRequired=false, Order=3)]
		public UInt32 TelegramsPerSecond
		{
			get { return m_TelegramsPerSecond;  }
			set { m_TelegramsPerSecond = value; }
		}

		/// <summary>
		/// Bytes per second
		/// </summary>
		[DataMember(Name="BytesPerSecond", IsRequired=false, Order=4)]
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
			get { return DataTypeIds.IcsPerformanceSummaryTiaDeviceDataType; }
		}

		/// <summary>
		/// Gets the id used to identify the default binary encoding.
		/// </summary>
		public override ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the default XML encoding.
		/// </summary>
		public override ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object in a data encoder.
		/// </summary>
		public override void Encode(IEncoder encoder)
		{
			base.Encode(encoder);

			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
	
			encoder.WriteUInt32("SymbolsLoaded", SymbolsLoaded);
			encoder.WriteUInt32("SymbolLoadTime", SymbolLoadTime);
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
	
			SymbolsLoaded = decoder.ReadUInt32("SymbolsLoaded");
			SymbolLoadTime = decoder.ReadUInt32("SymbolLoadTime");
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

			IcsPerformanceSummaryTiaDeviceDataType value = encodeable as IcsPerformanceSummaryTiaDeviceDataType;
			
			if (value == null)
			{
				return false;
			}
			
			if (!base.IsEqual(encodeable))
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_SymbolsLoaded, value.m_SymbolsLoaded)) return false;
			if (!TypeUtils.IsEqual(m_SymbolLoadTime, value.m_SymbolLoadTime)) return false;
			if (!TypeUtils.IsEqual(m_TelegramsPerSecond, value.m_TelegramsPerSecond)) return false;
			if (!TypeUtils.IsEqual(m_BytesPerSecond, value.m_BytesPerSecond)) return false;

			return true;
		}

		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		public override object Clone()
		{
			IcsPerformanceSummaryTiaDeviceDataType clone = (IcsPerformanceSummaryTiaDeviceDataType)base.Clone();

			clone.m_SymbolsLoaded = (UInt32)TypeUtils.Clone(m_SymbolsLoaded);
			clone.m_SymbolLoadTime = (UInt32)TypeUtils.Clone(m_SymbolLoadTime);
			clone.m_TelegramsPerSecond = (UInt32)TypeUtils.Clone(m_TelegramsPerSecond);
			clone.m_BytesPerSecond = (UInt32)TypeUtils.Clone(m_BytesPerSecond);

			return clone;
		}
		#endregion
	}

	#region IcsPerformanceSummaryTiaDeviceDataTypeCollection Class
	/// <summary>
	/// A collection of IcsPerformanceSummaryTiaDeviceDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsPerformanceSummaryTiaDeviceDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsPerformanceSummaryTiaDeviceDataType")]
	public class IcsPerformanceSummaryTiaDeviceDataTypeCollection : System.Collections.Generic.List<IcsPerformanceSummaryTiaDeviceDataType>, ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsPerformanceSummaryTiaDeviceDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with the specified capacity.
		/// </summary>
		public IcsPerformanceSummaryTiaDeviceDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsPerformanceSummaryTiaDeviceDataTypeCollection(System.Collections.Generic.IEnumerable<IcsPerformanceSummaryTiaDeviceDataType> collection) : base(collection) {}

		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsPerformanceSummaryTiaDeviceDataTypeCollection(IcsPerformanceSummaryTiaDeviceDataType[] values)
		{
			if (values != null)
			{
				return new IcsPerformanceSummaryTiaDeviceDataTypeCollection(values);
			}
			
			return new IcsPerformanceSummaryTiaDeviceDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsPerformanceSummaryTiaDeviceDataType[](IcsPerformanceSummaryTiaDeviceDataTypeCollection values)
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
			IcsPerformanceSummaryTiaDeviceDataTypeCollection clone = new IcsPerformanceSummaryTiaDeviceDataTypeCollection(this.Count);
			
			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsPerformanceSummaryTiaDeviceDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
        #endregion
    }
    #endregion

    #endif
    #endregion
}
