#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;

#endregion

#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
	#region IcsDevS7TcpSubNetDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TcpSubNetDataType)

    /// <summary>
    /// A complex data type with fields that describe the settings for an S7A subnet.
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevS7TcpSubNetDataType : IEncodeable, ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TcpSubNetDataType()
        {
            Initialize();
        }
        
        /// <summary>
        /// Called when the object is deserialized.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            m_iD = null;
            m_type = null;
            m_rack = 0;
            m_slot = 0;
            m_mPIPBAddress = 0;
            m_connectionType = null;
        }
        #endregion

		#region Public Properties

        [DataMember(Name="ID", IsRequired=false, Order=1)]
        public string ID
        {
            get { return m_iD;  }
            set { m_iD = value; }
        }

        [DataMember(Name="Type", IsRequired=false, Order=2)]
        public string Type
        {
            get { return m_type;  }
            set { m_type = value; }
        }

        [DataMember(Name="Rack", IsRequired=false, Order=3)]
        public int Rack
        {
            get { return m_rack;  }
            set { m_rack = value; }
        }

        [DataMember(Name="Slot", IsRequired=false, Order=4)]
        public int Slot
        {
            get { return m_slot;  }
            set { m_slot = value; }
        }

        [DataMember(Name="MPIPBAddress", IsRequired=false, Order=5)]
        public int MPIPBAddress
        {
            get { return m_mPIPBAddress;  }
            set { m_mPIPBAddress = value; }
        }

        [DataMember(Name="ConnectionType", IsRequired=false, Order=6)]
        public string ConnectionType
        {
            get { return m_connectionType;  }
            set { m_connectionType = value; }
        }
        #endregion
        
        #region IEncodeable Members

        /// <summary>
        /// The identifier for the data type encoding.
        /// </summary>
        public virtual ExpandedNodeId TypeId { get { return DataTypeIds.IcsDevS7TcpSubNetDataType; } }

        /// <summary>
        /// The identifier for the binary encoding.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDevS7TcpSubNetDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// The identifier for the XML encoding.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDevS7TcpSubNetDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteString("ID", ID);
            encoder.WriteString("Type", Type);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteInt32("MPIPBAddress", MPIPBAddress);
            encoder.WriteString("ConnectionType", ConnectionType);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            ID = decoder.ReadString("ID");
            Type = decoder.ReadString("Type");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            MPIPBAddress = decoder.ReadInt32("MPIPBAddress");
            ConnectionType = decoder.ReadString("ConnectionType");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

			IcsDevS7TcpSubNetDataType value = encodeable as IcsDevS7TcpSubNetDataType;

            if (value == null)
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_iD, value.m_iD)) return false;
            if (!TypeUtils.IsEqual(m_type, value.m_type)) return false;
            if (!TypeUtils.IsEqual(m_rack, value.m_rack)) return false;
            if (!TypeUtils.IsEqual(m_slot, value.m_slot)) return false;
            if (!TypeUtils.IsEqual(m_mPIPBAddress, value.m_mPIPBAddress)) return false;
            if (!TypeUtils.IsEqual(m_connectionType, value.m_connectionType)) return false;

            return true;
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        public virtual object Clone()
        {
			IcsDevS7TcpSubNetDataType clone = (IcsDevS7TcpSubNetDataType)base.MemberwiseClone();

            clone.m_iD = (string)TypeUtils.Clone(m_iD);
            clone.m_type = (string)TypeUtils.Clone(m_type);
            clone.m_rack = (int)TypeUtils.Clone(m_rack);
            clone.m_slot = (int)TypeUtils.Clone(m_slot);
            clone.m_mPIPBAddress = (int)TypeUtils.Clone(m_mPIPBAddress);
            clone.m_connectionType = (string)TypeUtils.Clone(m_connectionType);

			return clone;
        }
        #endregion
        
		#region Private Fields
        private string m_iD;
        private string m_type;
        private int m_rack;
        private int m_slot;
        private int m_mPIPBAddress;
        private string m_connectionType;
		#endregion
    }

    #region IcsDevS7TcpSubNetDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDevS7TcpSubNetDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevS7TcpSubNetDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TcpSubNetDataType")]
    public class IcsDevS7TcpSubNetDataTypeCollection : List<IcsDevS7TcpSubNetDataType>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsDevS7TcpSubNetDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TcpSubNetDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDevS7TcpSubNetDataTypeCollection(IEnumerable<IcsDevS7TcpSubNetDataType> collection) : base(collection) {}

        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TcpSubNetDataTypeCollection(IcsDevS7TcpSubNetDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TcpSubNetDataTypeCollection(values);
            }

            return new IcsDevS7TcpSubNetDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TcpSubNetDataType[](IcsDevS7TcpSubNetDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

		/// <summary>
		/// Creates a deep copy of the list.
		/// </summary>
		public object Clone()
        {
			IcsDevS7TcpSubNetDataTypeCollection clone = new IcsDevS7TcpSubNetDataTypeCollection(this.Count);

			for (int ii = 0; ii < this.Count; ii++)
			{
				clone.Add((IcsDevS7TcpSubNetDataType)TypeUtils.Clone(this[ii]));
			}

			return clone;		
        }
        #endregion
    }
    #endregion
    #endif
    #endregion
}
#pragma warning restore 1591
