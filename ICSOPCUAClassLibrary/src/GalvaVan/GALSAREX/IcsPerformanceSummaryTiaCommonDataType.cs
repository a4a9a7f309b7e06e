using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	/// <summary>
	/// Stores an instance of the IcsPerformanceSummaryTiaCommonDataType Structured DataType.
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsPerformanceSummaryTiaCommonDataType : IEncodeable, System.ICloneable
	{
		#region Constructors

        /// <summary>
		/// Initializes the object with default values.
		/// </summary>
		public IcsPerformanceSummaryTiaCommonDataType()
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
			m_Overruns = 0;
			m_DemandedBytes = 0;
			m_DemandedSymbols = 0;
			m_PendingWriteRequests = 0;
			m_PendingWriteRequestsMax = 0;
		}
		#endregion
		
		#region Public Properties
		[DataMember(Name="Overruns", IsRequired=false, Order=1)]
		public uint Overruns
		{
			get { return m_Overruns;  }
			set { m_Overruns = value; }
		}
		
		[DataMember(Name="DemandedBytes", IsRequired=false, Order=2)]
		public uint DemandedBytes
		{
			get { return m_DemandedBytes;  }
			set { m_DemandedBytes = value; }
		}
		
		[DataMember(Name="DemandedSymbols", IsRequired=false, Order=3)]
		public uint DemandedSymbols
		{
			get { return m_DemandedSymbols;  }
			set { m_DemandedSymbols = value; }
		}
		
		[DataMember(Name="PendingWriteRequests", IsRequired=false, Order=4)]
		public uint PendingWriteRequests
		{
			get { return m_PendingWriteRequests;  }
			set { m_PendingWriteRequests = value; }
		}
		
		[DataMember(Name="PendingWriteRequestsMax", IsRequired=false, Order=5)]
		public uint PendingWriteRequestsMax
		{
			get { return m_PendingWriteRequestsMax;  }
			set { m_PendingWriteRequestsMax = value; }
		}
		
		#endregion
		
		#region IEncodeable Members
		
		/// <summary>
		/// Gets the data type id associated with a 
		/// </summary>
		public virtual ExpandedNodeId TypeId
		{
            get { return GalvaVan.GALSAREX.DataTypeIds.IcsPerformanceSummaryTiaCommonDataType; }
		}
		
		/// <summary>
		/// Gets the DataTypeId used when encoding the class in binary format.
		/// </summary>
		public virtual ExpandedNodeId BinaryEncodingId
		{
            get { return GalvaVan.GALSAREX.ObjectIds.IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultBinary; }
		}
		
		/// <summary>
		/// Gets the DataTypeId used when encoding the class in Xml format.
		/// </summary>
		public virtual ExpandedNodeId XmlEncodingId
		{
            get { return GalvaVan.GALSAREX.ObjectIds.IcsPerformanceSummaryTiaCommonDataType_Encoding_DefaultXml; }
		}
		
	    /// <summary>
        /// Encodes the object in a stream.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
		public virtual void Encode(IEncoder encoder)
		{
			encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			encoder.WriteUInt32("Overruns", Overruns);
			encoder.WriteUInt32("DemandedBytes", DemandedBytes);
			encoder.WriteUInt32("DemandedSymbols", DemandedSymbols);
			encoder.WriteUInt32("PendingWriteRequests", PendingWriteRequests);
			encoder.WriteUInt32("PendingWriteRequestsMax", PendingWriteRequestsMax);
			encoder.PopNamespace();
		}

        /// <summary>
        /// Decodes the object from a stream.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
		public virtual void Decode(IDecoder decoder)
		{
			decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            Overruns = decoder.ReadUInt32("Overruns");
			DemandedBytes = decoder.ReadUInt32("DemandedBytes");
			DemandedSymbols = decoder.ReadUInt32("DemandedSymbols");
			PendingWriteRequests = decoder.ReadUInt32("PendingWriteRequests");
			PendingWriteRequestsMax = decoder.ReadUInt32("PendingWriteRequestsMax");
			decoder.PopNamespace();
		}

        /// <summary>
        /// Compares the object against another.
        /// </summary>
        /// <param name="encodeable">The encodeable to compre against.</param>
		public virtual bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}
            IcsPerformanceSummaryTiaCommonDataType value = encodeable as IcsPerformanceSummaryTiaCommonDataType;
			
			if (value == null)
			{
				return false;
			}
            if (!TypeUtils.IsEqual(m_Overruns, value.m_Overruns)) return false;
			if (!TypeUtils.IsEqual(m_DemandedBytes, value.m_DemandedBytes)) return false;
			if (!TypeUtils.IsEqual(m_DemandedSymbols, value.m_DemandedSymbols)) return false;
			if (!TypeUtils.IsEqual(m_PendingWriteRequests, value.m_PendingWriteRequests)) return false;
			if (!TypeUtils.IsEqual(m_PendingWriteRequestsMax, value.m_PendingWriteRequestsMax)) return false;
			return true;
		}

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsPerformanceSummaryTiaCommonDataType clone = (IcsPerformanceSummaryTiaCommonDataType)this.MemberwiseClone();
            clone.m_Overruns = (uint)TypeUtils.Clone(m_Overruns);
			clone.m_DemandedBytes = (uint)TypeUtils.Clone(m_DemandedBytes);
			clone.m_DemandedSymbols = (uint)TypeUtils.Clone(m_DemandedSymbols);
			clone.m_PendingWriteRequests = (uint)TypeUtils.Clone(m_PendingWriteRequests);
			clone.m_PendingWriteRequestsMax = (uint)TypeUtils.Clone(m_PendingWriteRequestsMax);
			return clone;
        }
        #endregion
		
		#region Private Fields
		private uint m_Overruns;
		private uint m_DemandedBytes;
		private uint m_DemandedSymbols;
		private uint m_PendingWriteRequests;
		private uint m_PendingWriteRequestsMax;
		#endregion
	}
	
	#region IcsPerformanceSummaryTiaCommonDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaCommonDataTypeCollection)
    /// <summary>
    /// A collection of IcsPerformanceSummaryTiaCommonDataType.
    /// </summary>
	[CollectionDataContract(Name="ListOfIcsPerformanceSummaryTiaCommonDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsPerformanceSummaryTiaCommonDataType")]
	public class IcsPerformanceSummaryTiaCommonDataTypeCollection : List<IcsPerformanceSummaryTiaCommonDataType>, ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsPerformanceSummaryTiaCommonDataTypeCollection(IcsPerformanceSummaryTiaCommonDataType[] values)
		{
			if (values != null)
			{
				return new IcsPerformanceSummaryTiaCommonDataTypeCollection(values);
			}
			
			return new IcsPerformanceSummaryTiaCommonDataTypeCollection();
		}
		
		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsPerformanceSummaryTiaCommonDataType[](IcsPerformanceSummaryTiaCommonDataTypeCollection values)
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
            IcsPerformanceSummaryTiaCommonDataTypeCollection clone = new IcsPerformanceSummaryTiaCommonDataTypeCollection(this.Count);
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsPerformanceSummaryTiaCommonDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
		#endregion
 		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsPerformanceSummaryTiaCommonDataTypeCollection() {}
		
		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public IcsPerformanceSummaryTiaCommonDataTypeCollection(int capacity ) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		/// <remarks>
        /// This function is called during deserialization.
		/// </remarks>
		public IcsPerformanceSummaryTiaCommonDataTypeCollection(IEnumerable<IcsPerformanceSummaryTiaCommonDataType> collection) : base(collection) {}
        #endregion
	}
    #endif
	#endregion
}
