using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	#region IcsPerformanceSummaryTiaDataBlockDataType Class

	#if (!OPCUA_EXCLUDE_IcsPerformanceSummaryTiaDataBlockDataType)

	/// <summary>
	/// Performance data of a Data Block
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsPerformanceSummaryTiaDataBlockDataType : IcsPerformanceSummaryTiaCommonDataType
	{
		#region Private Fields
		private string m_PollTimeSet;
		private string m_PollTimeActual;
		private UInt32 m_ScansPerSecond;
		private UInt32 m_Runtime;
		private UInt32 m_RuntimeMax;
		#endregion

		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public IcsPerformanceSummaryTiaDataBlockDataType()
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
			m_PollTimeSet = null;
			m_PollTimeActual = null;
			m_ScansPerSecond = 0;
			m_Runtime = 0;
			m_RuntimeMax = 0;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Set Poll Time
		/// </summary>
		[DataMember(Name="PollTimeSet", IsRequired=false, Order=1)]
		public string PollTimeSet
		{
			get { return m_PollTimeSet;  }
			set { m_PollTimeSet = value; }
		}

		/// <summary>
		/// Actual Poll Time
		/// </summary>
		[DataMember(Name="PollTimeActual", IsRequired=false, Order=2)]
		public string PollTimeActual
		{
			get { return m_PollTimeActual;  }
			set { m_PollTimeActual = value; }
		}

		/// <summary>
		/// Scans per second
		/// </summary>
		[DataMember(Name="ScansPerSecond", IsRequired=false, Order=3)]
		public UInt32 ScansPerSecond
		{
			get { return m_ScansPerSecond;  }
			set { m_ScansPerSecond = value; }
		}

		/// <summary>
		/// Runtime
		/// </summary>
		[DataMember(Name="Runtime", IsRequired=false, Order=4)]
		public UInt32 Runtime
		{
			get { return m_Runtime;  }
			set { m_Runtime = value; }
		}

		/// <summary>
		/// Maximum runtime
		/// </summary>
		[DataMember(Name="RuntimeMax", IsRequired=false, Order=5)]
		public UInt32 RuntimeMax
		{
			get { return m_RuntimeMax;  }
			set { m_RuntimeMax = value; }
		}
		#endregion

		#region IEncodeable Methods
		/// <summary>
		/// Gets the id used to identify the type.
		/// </summary>
		public override ExpandedNodeId TypeId
		{
			get { return DataTypeIds.IcsPerformanceSummaryTiaDataBlockDataType; }
		}

		/// <summary>
		/// Gets the id used to identify the default binary encoding.
		/// </summary>
		public override ExpandedNodeId BinaryEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultBinary; }
		}

		/// <summary>
		/// Gets the id used to identify the default XML encoding.
		/// </summary>
		public override ExpandedNodeId XmlEncodingId
		{
			get { return ObjectIds.IcsPerformanceSummaryTiaDataBlockDataType_Encoding_DefaultXml; }
		}

		/// <summary>
		/// Encodes the object in a data encoder.
		/// </summary>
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
		/// Decodes the object from a data decoder.
		/// </summary>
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
		/// Determines if two objects are equal.
		/// </summary>
		public override bool IsEqual(IEncodeable encodeable)
		{
			if (Object.ReferenceEquals(this, encodeable))
			{
				return true;
			}

			IcsPerformanceSummaryTiaDataBlockDataType value = encodeable as IcsPerformanceSummaryTiaDataBlockDataType;
			
			if (value == null)
			{
				return false;
			}
			
			if (!base.IsEqual(encodeable))
			{
				return false;
			}

			if (!TypeUtils.IsEqual(m_PollTimeSet, value.m_PollTimeSet)) return false;
			if (!TypeUtils.IsEqual(m_PollTimeActual, value.m_PollTimeActual)) return false;
			if (!TypeUtils.IsEqual(m_ScansPerSecond, value.m_ScansPerSecond)) return false;
			if (!TypeUtils.IsEqual(m_Runtime, value.m_Runtime)) return false;
			if (!TypeUtils.IsEqual(m_RuntimeMax, value.m_RuntimeMax)) return false;

			return true;
		}

		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		public override object Clone()
		{
			IcsPerformanceSummaryTiaDataBlockDataType clone = (IcsPerformanceSummaryTiaDataBlockDataType)base.Clone();

			clone.m_PollTimeSet = (string)TypeUtils.Clone(m_PollTimeSet);
			clone.m_PollTimeActual = (string)TypeUtils.Clone(m_PollTimeActual);
			clone.m_ScansPerSecond = (UInt32)TypeUtils.Clone(m_ScansPerSecond);
			clone.m_Runtime = (UInt32)TypeUtils.Clone(m_Runtime);
			clone.m_RuntimeMax = (UInt32)TypeUtils.Clone(m_RuntimeMax);

			return clone;
		}
		#endregion
	}

	#region IcsPerformanceSummaryTiaDataBlockDataTypeCollection Class
	/// <summary>
	/// A collection of IcsPerformanceSummaryTiaDataBlockDataType objects.
	/// </summary>
	[CollectionDataContract(Name = "ListOfIcsPerformanceSummaryTiaDataBlockDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsPerformanceSummaryTiaDataBlockDataType")]
	public class IcsPerformanceSummaryTiaDataBlockDataTypeCollection : System.Collections.Generic.List<IcsPerformanceSummaryTiaDataBlockDataType>, ICloneable
	{
		#region Public Methods
		/// <summary>
		/// Initializes the collection with default values.
		/// </summary>
		public IcsPerformanceSummaryTiaDataBlockDataTypeCollection() {}

		/// <summary>
		/// Initializes the collection with the specified capacity.
		/// </summary>
		public IcsPerformanceSummaryTiaDataBlockDataTypeCollection(int capacity) : base(capacity) {}

		/// <summary>
		/// Initializes the collection with another collection.
		/// </summary>
		public IcsPerformanceSummaryTiaDataBlockDataTypeCollection(System.Collections.Generic.IEnumerable<IcsPerformanceSummaryTiaDataBlockDataType> collection) : base(collection) {}

		/// <summary>
		/// Converts an array to a collection.
		/// </summary>
		public static implicit operator IcsPerformanceSummaryTiaDataBlockDataTypeCollection(IcsPerformanceSummaryTiaDataBlockDataType[] values)
		{
			if (values != null)
			{
				return new IcsPerformanceSummaryTiaDataBlockDataTypeCollection(values);
			}
			
			return new IcsPerformanceSummaryTiaDataBlockDataTypeCollection();
		}

		/// <summary>
		/// Converts a collection to an array.
		/// </summary>
		public static explicit operator IcsPerformanceSummaryTiaDataBlockDataType[](IcsPerformanceSummaryTiaDataBlockDataTypeCollection values)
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
			IcsPerformanceSummaryTiaDataBlockDataTypeCollection clone = new IcsPerformanceSummaryTiaDataBlockDataTypeCollection(this.Count);
			
			for (int ii = 0; ii < Count; ii++)
			{
				clone.Add((IcsPerformanceSummaryTiaDataBlockDataType)TypeUtils.Clone(this[ii]));
			}
			
			return clone;
		}
        #endregion
    }
    #endregion

    #endif
    #endregion
}
