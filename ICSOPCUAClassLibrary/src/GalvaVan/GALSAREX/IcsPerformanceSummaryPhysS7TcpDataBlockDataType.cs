using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	/// <summary>
	/// Stores an instance of the IcsPerformanceSummaryPhysS7TcpDataBlockDataType Structured DataType.
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsPerformanceSummaryPhysS7TcpDataBlockDataType : IcsPerformanceSummaryPhysS7TcpCommonDataType
	{
		#region Constructors

        /// <summary>
		/// Initializes the object with default values.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpDataBlockDataType()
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
			m_PollTimeSet = null;
			m_PollTimeActual = null;
			m_ScansPerSecond = 0;
			m_Runtime = 0;
			m_RuntimeMax = 0;
		}
		#endregion
		
		#region Public Properties
		[DataMember(Name="PollTimeSet", IsRequired=false, Order=1)]
		public string PollTimeSet
		{
			get { return m_PollTimeSet;  }
			set { m_PollTimeSet = value; }
		}
		
		[DataMember(Name="PollTimeActual", IsRequired=false, Order=2)]
		public string PollTimeActual
		{
			get { return m_PollTimeActual;  }
			set { m_PollTimeActual = value; }
		}
		
		[DataMember(Name="ScansPerSecond", IsRequired=false, Order=3)]
		public uint ScansPerSecond
		{
			get { return m_ScansPerSecond;  }
			set { m_ScansPerSecond = value; }
		}
		
		[DataMember(Name="Runtime", IsRequired=false, Order=4)]
		public uint Runtime
		{
			get { return m_Runtime;  }
			set { m_Runtime = value; }
		}
		
		[DataMember(Name="RuntimeMax", IsRequired=false, Order=5)]
		public uint RuntimeMax
		{
			get { return m_RuntimeMax;  }
			set { m_RuntimeMax = value; }
		}
		#endregion

		#region IEncodeable Members

		/// <summary>
		/// Gets the data type id associated with a 
		/// </summary>
		public override ExpandedNodeId TypeId
		{
			get { return GalvaVan.GALSAREX.DataTypeIds.IcsPerformanceSummaryPhysS7TcpDataBlockDataType; }
		}
		
		/// <summary>
		/// Gets the DataTypeId used when encoding the class in binary format.
		/// </summary>
		public override ExpandedNodeId BinaryEncodingId
		{
            get { return GalvaVan.GALSAREX.ObjectIds.IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultBinary; }
		}
		
		/// <summary>
		/// Gets the DataTypeId used when encoding the class in Xml format.
		/// </summary>
		public override ExpandedNodeId XmlEncodingId
		{
            get { return GalvaVan.GALSAREX.ObjectIds.IcsPerformanceSummaryPhysS7TcpDataBlockDataType_Encoding_DefaultXml; }
		}
		
	    /// <summary>
        /// Encodes the object in a stream.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
		public override void Encode(IEncoder encoder)
		{
            base.Encode(encoder);
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
			encoder.WriteString("PollTimeSet", PollTimeSet);
			encoder.WriteString("PollTimeActual", PollTimeActual);
			encoder.WriteUInt32("ScansPerSecond", ScansPerSecond);
			encoder.WriteUInt32("Runtime", Runtime);
			encoder.WriteUInt32("RuntimeMax", RuntimeMax);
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
			PollTimeSet = decoder.ReadString("PollTimeSet");
			PollTimeActual = decoder.ReadString("PollTimeActual");
			ScansPerSecond = decoder.ReadUInt32("ScansPerSecond");
			Runtime = decoder.ReadUInt32("Runtime");
			RuntimeMax = decoder.ReadUInt32("RuntimeMax");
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
            IcsPerformanceSummaryPhysS7TcpDataBlockDataType value = encodeable as IcsPerformanceSummaryPhysS7TcpDataBlockDataType;
			
			if (value == null)
			{
				return false;
			}

			if (!base.IsEqual(encodeable)) return false;
			if (!TypeUtils.IsEqual(m_PollTimeSet, value.m_PollTimeSet)) return false;
			if (!TypeUtils.IsEqual(m_PollTimeActual, value.m_PollTimeActual)) return false;
			if (!TypeUtils.IsEqual(m_ScansPerSecond, value.m_ScansPerSecond)) return false;
			if (!TypeUtils.IsEqual(m_Runtime, value.m_Runtime)) return false;
			if (!TypeUtils.IsEqual(m_RuntimeMax, value.m_RuntimeMax)) return false;
			return true;
		}

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
		public override object Clone()
		{
			IcsPerformanceSummaryPhysS7TcpDataBlockDataType clone = (IcsPerformanceSummaryPhysS7TcpDataBlockDataType)base.Clone();
			
			clone.m_PollTimeSet = (string)TypeUtils.Clone(m_PollTimeSet);
			clone.m_PollTimeActual = (string)TypeUtils.Clone(m_PollTimeActual);
			clone.m_ScansPerSecond = (uint)TypeUtils.Clone(m_ScansPerSecond);
			clone.m_Runtime = (uint)TypeUtils.Clone(m_Runtime);
			clone.m_RuntimeMax = (uint)TypeUtils.Clone(m_RuntimeMax);
			
			return clone;
		}
        #endregion
		
		#region Private Fields
		private string m_PollTimeSet;
		private string m_PollTimeActual;
		private uint m_ScansPerSecond;
		private uint m_Runtime;
		private uint m_RuntimeMax;
		#endregion
	}
	
	#region IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection)
    /// <summary>
    /// A collection of IcsPerformanceSummaryPhysS7TcpDataBlockDataType.
    /// </summary>
	[CollectionDataContract(Name="ListOfIcsPerformanceSummaryPhysS7TcpDataBlockDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsPerformanceSummaryPhysS7TcpDataBlockDataType")]
	public class IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection : List<IcsPerformanceSummaryPhysS7TcpDataBlockDataType>, ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(IcsPerformanceSummaryPhysS7TcpDataBlockDataType[] values)
		{
			if (values != null)
			{
				return new IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(values);
			}
			
			return new IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection();
		}
		
		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsPerformanceSummaryPhysS7TcpDataBlockDataType[](IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection values)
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
            IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection clone = new IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(this.Count);
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsPerformanceSummaryPhysS7TcpDataBlockDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
		#endregion
 		#region Constructors
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection() {}
		
		/// <summary>
		/// Initializes the collection with an initial capacity.
		/// </summary>
		public IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(int capacity ) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		/// <remarks>
        /// This function is called during deserialization.
		/// </remarks>
		public IcsPerformanceSummaryPhysS7TcpDataBlockDataTypeCollection(IEnumerable<IcsPerformanceSummaryPhysS7TcpDataBlockDataType> collection) : base(collection) {}
        #endregion
	}
    #endif
	#endregion
}
