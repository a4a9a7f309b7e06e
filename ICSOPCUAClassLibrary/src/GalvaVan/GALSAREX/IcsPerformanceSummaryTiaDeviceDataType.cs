using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsPerformanceSummaryTiaDeviceDataType Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaDeviceDataType)
	/// <summary>
	/// A type that with the performance summary of a S7 Device.
	/// </summary>
	[DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsPerformanceSummaryTiaDeviceDataType : IcsPerformanceSummaryTiaCommonDataType
	{
		#region Private Members
		private uint m_SymbolsLoaded;
		private uint m_SymbolLoadTime;
		private uint m_TelegramsPerSecond;
		private uint m_BytesPerSecond;
		#endregion
			
		#region Public Properties
		[DataMember(Name="SymbolsLoaded", IsRequired=false, Order=1)]
		public uint SymbolsLoaded
		{
			get { return m_SymbolsLoaded;  }
			set { m_SymbolsLoaded = value;}
		}

		[DataMember(Name="SymbolLoadTime", IsRequired=false, Order=2)]
		public uint SymbolLoadTime
		{
			get { return m_SymbolLoadTime;  }
			set { m_SymbolLoadTime = value;}
		}

		[DataMember(Name="TelegramsPerSecond", IsRequired=false, Order=3)]
		public uint TelegramsPerSecond
		{
			get { return m_TelegramsPerSecond;  }
			set { m_TelegramsPerSecond = value;}
		}

		[DataMember(Name="BytesPerSecond", IsRequired=false, Order=4)]
		public uint BytesPerSecond
		{
			get { return m_BytesPerSecond;  }
			set { m_BytesPerSecond = value;}
		}
				
		/// <summary>
		/// The identifier for the data type encoding.
		/// </summary>
		public override ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsPerformanceSummaryTiaDeviceDataType; }
		}

		/// <summary>
		/// The identifier for the default binary encoding of the type.
		/// </summary>
		public override ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// The identifier for the default XML encoding of the type.
		/// </summary>
		public override ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaDeviceDataType_Encoding_DefaultXml; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Initializes the instance with the default values.
		/// </summary>
		public IcsPerformanceSummaryTiaDeviceDataType()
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
            m_SymbolsLoaded = (uint)0;
            m_SymbolLoadTime = (uint)0;
            m_TelegramsPerSecond = (uint)0;
            m_BytesPerSecond = (uint)0;
        }

		/// <summary>
		/// Encodes the instance.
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
		/// Decodes the instance.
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
		/// Returns true if the objects are equal.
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
			
			if (!base.IsEqual(encodeable)) return false;
			if (!TypeUtils.IsEqual(m_SymbolsLoaded, value.m_SymbolsLoaded)) return false;
			if (!TypeUtils.IsEqual(m_SymbolLoadTime, value.m_SymbolLoadTime)) return false;
			if (!TypeUtils.IsEqual(m_TelegramsPerSecond, value.m_TelegramsPerSecond)) return false;
			if (!TypeUtils.IsEqual(m_BytesPerSecond, value.m_BytesPerSecond)) return false;
			return true;
		}

		/// <summary>
		/// Makes a copy of the object.
		/// </summary>
		public override object Clone()
		{
			IcsPerformanceSummaryTiaDeviceDataType clone = (IcsPerformanceSummaryTiaDeviceDataType)base.Clone();
			clone.m_SymbolsLoaded = (uint)TypeUtils.Clone(m_SymbolsLoaded);
			clone.m_SymbolLoadTime = (uint)TypeUtils.Clone(m_SymbolLoadTime);
			clone.m_TelegramsPerSecond = (uint)TypeUtils.Clone(m_TelegramsPerSecond);
			clone.m_BytesPerSecond = (uint)TypeUtils.Clone(m_BytesPerSecond);
			return clone;
		}
		#endregion			
    }
	#endif
	#endregion
	
	#region IcsPerformanceSummaryTiaDeviceDataTypeCollection Class
	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaDeviceDataTypeCollection)
	/// <summary>
	/// A collection of IcsPerformanceSummaryTiaDeviceDataType objects.
	/// </summary>
	[CollectionDataContract(Name="ListOfIcsPerformanceSummaryTiaDeviceDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsPerformanceSummaryTiaDeviceDataType")]
	public class IcsPerformanceSummaryTiaDeviceDataTypeCollection : List<IcsPerformanceSummaryTiaDeviceDataType>, ICloneable
	{
		#region Public Methods
	    /// <summary>
	    /// Initializes the collection with default values.
	    /// </summary>
		public IcsPerformanceSummaryTiaDeviceDataTypeCollection() {}

	    /// <summary>
	    /// Initializes the collection with a specified capacity.
	    /// </summary>
		public IcsPerformanceSummaryTiaDeviceDataTypeCollection(int capacity) : base(capacity) {}

	    /// <summary>
	    /// Initializes the collection with another collection.
	    /// </summary>
		public IcsPerformanceSummaryTiaDeviceDataTypeCollection(IEnumerable<IcsPerformanceSummaryTiaDeviceDataType> collection) : base(collection) {}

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
	    /// Converts the collection to an array.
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
	#endif
	#endregion
}
