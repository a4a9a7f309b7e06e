using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	/// <summary>
	/// Stores an instance of the IcsPerformanceSummaryTiaChannelDataType Structured DataType.
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsPerformanceSummaryTiaChannelDataType : IcsPerformanceSummaryTiaCommonDataType
	{
		#region Constructors

        /// <summary>
		/// Initializes the object with default values.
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

		/// <summary>
		/// Sets private members to default values.
		/// </summary>
		private void Initialize()
		{
			m_TelegramsPerSecond = 0;
			m_BytesPerSecond = 0;
		}
		#endregion
		
		#region Public Properties
		[DataMember(Name="TelegramsPerSecond", IsRequired=false, Order=1)]
		public uint TelegramsPerSecond
		{
			get { return m_TelegramsPerSecond;  }
			set { m_TelegramsPerSecond = value; }
		}
		
		[DataMember(Name="BytesPerSecond", IsRequired=false, Order=2)]
		public uint BytesPerSecond
		{
			get { return m_BytesPerSecond;  }
			set { m_BytesPerSecond = value; }
		}
		#endregion

		#region IEncodeable Members

		/// <summary>
		/// Gets the data type id associated with a 
		/// </summary>
		public override ExpandedNodeId TypeId
		{
			get { return GalvaVan.GALSAREX.DataTypeIds.IcsPerformanceSummaryTiaChannelDataType; }
		}
		
		/// <summary>
		/// Gets the DataTypeId used when encoding the class in binary format.
		/// </summary>
		public override ExpandedNodeId BinaryEncodingId
		{
            get { return GalvaVan.GALSAREX.ObjectIds.IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultBinary; }
		}
		
		/// <summary>
		/// Gets the DataTypeId used when encoding the class in Xml format.
		/// </summary>
		public override ExpandedNodeId XmlEncodingId
		{
            get { return GalvaVan.GALSAREX.ObjectIds.IcsPerformanceSummaryTiaChannelDataType_Encoding_DefaultXml; }
		}
		
	    /// <summary>
        /// Encodes the object in a stream.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
		public override void Encode(IEncoder encoder)
		{
            base.Encode(encoder);
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			encoder.WriteUInt32("TelegramsPerSecond", TelegramsPerSecond);
			encoder.WriteUInt32("BytesPerSecond", BytesPerSecond);
			encoder.PopNamespace();
		}

        /// <summary>
        /// Decodes the object from a stream.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
		public override void Decode(IDecoder decoder)
		{
            base.Decode(decoder);
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			TelegramsPerSecond = decoder.ReadUInt32("TelegramsPerSecond");
			BytesPerSecond = decoder.ReadUInt32("BytesPerSecond");
			decoder.PopNamespace();
		}

        /// <summary>
        /// Compares the object against another.
        /// </summary>
        /// <param name="encodeable">The encodeable to compre against.</param>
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

			if (!base.IsEqual(encodeable)) return false;
			if (!TypeUtils.IsEqual(m_TelegramsPerSecond, value.m_TelegramsPerSecond)) return false;
			if (!TypeUtils.IsEqual(m_BytesPerSecond, value.m_BytesPerSecond)) return false;
			return true;
		}

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
		public override object Clone()
		{
			IcsPerformanceSummaryTiaChannelDataType clone = (IcsPerformanceSummaryTiaChannelDataType)base.Clone();
			
			clone.m_TelegramsPerSecond = (uint)TypeUtils.Clone(m_TelegramsPerSecond);
			clone.m_BytesPerSecond = (uint)TypeUtils.Clone(m_BytesPerSecond);
			
			return clone;
		}
        #endregion
		
		#region Private Fields
		private uint m_TelegramsPerSecond;
		private uint m_BytesPerSecond;
		#endregion
	}
	
	#region IcsPerformanceSummaryTiaChannelDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaChannelDataTypeCollection)
    /// <summary>
    /// A collection of IcsPerformanceSummaryTiaChannelDataType.
    /// </summary>
	[CollectionDataContract(Name="ListOfIcsPerformanceSummaryTiaChannelDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsPerformanceSummaryTiaChannelDataType")]
	public class IcsPerformanceSummaryTiaChannelDataTypeCollection : List<IcsPerformanceSummaryTiaChannelDataType>, ICloneable
	{
		#region Public Methods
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
        
        //Make explicit deep copy
        public object Clone()
        {
            IcsPerformanceSummaryTiaChannelDataTypeCollection clone = new IcsPerformanceSummaryTiaChannelDataTypeCollection(this.Count);
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsPerformanceSummaryTiaChannelDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
		#endregion
 		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelDataTypeCollection() {}
		
		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public IcsPerformanceSummaryTiaChannelDataTypeCollection(int capacity ) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		/// <remarks>
        /// This function is called during deserialization.
		/// </remarks>
		public IcsPerformanceSummaryTiaChannelDataTypeCollection(IEnumerable<IcsPerformanceSummaryTiaChannelDataType> collection) : base(collection) {}
        #endregion
	}
    #endif
	#endregion
}
