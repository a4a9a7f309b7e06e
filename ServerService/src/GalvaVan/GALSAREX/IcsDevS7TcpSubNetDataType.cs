using System;

using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7TcpSubNetDataType Class
    /// <summary>
    /// Settings record for a controller's subnet connection. No setter validates and every data
    /// member is optional, so null strings and zero integers are ordinary states that any reader of
    /// this record must accept.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class IcsDevS7TcpSubNetDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TcpSubNetDataType()
        {
            // Both construction paths go through Initialize, so a new instance and a deserialized
            // one start from the same defaults.
            Initialize();
        }

        /// <summary>
        /// Called by the .NET framework during deserialization.
        /// </summary>
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            // DataContractSerializer creates the object without running a constructor. This hook
            // is the only place defaults reach members absent from the input, and any non-zero
            // default later added to Initialize depends on it.
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            m_ID = null;
            m_Type = null;
            m_Rack = 0;
            m_Slot = 0;
            m_MPIPBAddress = 0;
            m_ConnectionType = null;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The Order values 1 to 6 follow the same sequence as Encode and Decode. Keep them aligned
        /// when adding or moving a member.
        /// </summary>
        [DataMember(Name = "ID", IsRequired = false, Order = 1)]
        public System.String ID
        {
            get { return m_ID;  }
            set { m_ID = value; }
        }
        
        [DataMember(Name = "Type", IsRequired = false, Order = 2)]
        public System.String Type
        {
            get { return m_Type;  }
            set { m_Type = value; }
        }
        
        [DataMember(Name = "Rack", IsRequired = false, Order = 3)]
        public System.Int32 Rack
        {
            get { return m_Rack;  }
            set { m_Rack = value; }
        }
        
        [DataMember(Name = "Slot", IsRequired = false, Order = 4)]
        public System.Int32 Slot
        {
            get { return m_Slot;  }
            set { m_Slot = value; }
        }
        
        [DataMember(Name = "MPIPBAddress", IsRequired = false, Order = 5)]
        public System.Int32 MPIPBAddress
        {
            get { return m_MPIPBAddress;  }
            set { m_MPIPBAddress = value; }
        }
        
        [DataMember(Name = "ConnectionType", IsRequired = false, Order = 6)]
        public System.String ConnectionType
        {
            get { return m_ConnectionType;  }
            set { m_ConnectionType = value; }
        }
        
        /// <summary>
        /// The identifier for the data type encoding which is used to persist a Complex Type as a stand alone object.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDevS7TcpSubNetDataType; }
        }
        
        /// <summary>
        /// The identifier for the default binary encoding which is used to persist a Complex Type as a UA Object with a single encoded value.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDevS7TcpSubNetDataType_Encoding_DefaultBinary; }        
        }
        
        /// <summary>
        /// The identifier for the default XML encoding which is used to persist a Complex Type as an XML element.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDevS7TcpSubNetDataType_Encoding_DefaultXml; }        
        }
        #endregion
        
        #region Public Methods

        /// <summary>
        /// Encodes the object in the stream.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            // Uses the same namespace as the DataContract attribute. The Pop at the end must stay
            // paired with this Push, or an enclosing encoder keeps this namespace for the fields
            // that follow.
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            // The binary encoding carries no field names, so Decode must read these fields in
            // exactly this order and with the same types. The names are used only by the XML
            // encoding.
            encoder.WriteString("ID", ID);
            encoder.WriteString("Type", Type);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteInt32("MPIPBAddress", MPIPBAddress);
            encoder.WriteString("ConnectionType", ConnectionType);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from the stream.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        { 
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            // Mirrors Encode one to one. Reordering or retyping either side shifts every later
            // field in the binary stream.
            ID = decoder.ReadString("ID");
            Type = decoder.ReadString("Type");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            MPIPBAddress = decoder.ReadInt32("MPIPBAddress");
            ConnectionType = decoder.ReadString("ConnectionType");
            
            decoder.PopNamespace();
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        /// <returns>A deep copy of the object.</returns>
        public virtual System.Object Clone()
        {
            // MemberwiseClone already copies every field, and each line below then replaces one
            // with its own copy. A mutable reference field left out here would be shared between
            // the original and the clone.
            IcsDevS7TcpSubNetDataType clone = (IcsDevS7TcpSubNetDataType)base.MemberwiseClone();

            clone.m_ID = (System.String)TypeUtils.Clone(m_ID);
            clone.m_Type = (System.String)TypeUtils.Clone(m_Type);
            clone.m_Rack = (System.Int32)TypeUtils.Clone(m_Rack);
            clone.m_Slot = (System.Int32)TypeUtils.Clone(m_Slot);
            clone.m_MPIPBAddress = (System.Int32)TypeUtils.Clone(m_MPIPBAddress);
            clone.m_ConnectionType = (System.String)TypeUtils.Clone(m_ConnectionType);

            return clone;
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current object.
        /// </summary>
        /// <param name="encodeable">The encodeable object to compare with the current object.</param>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // The as cast yields null both for a null argument and for an unrelated type, so both
            // return false. A derived type passes the cast and is compared on these six fields
            // only.
            IcsDevS7TcpSubNetDataType valueX = encodeable as IcsDevS7TcpSubNetDataType;

            if (Object.ReferenceEquals(valueX, null))
            {
                return false;
            }

            // The first differing field ends the comparison. The order of these checks has no
            // effect on the result.
            if (!TypeUtils.IsEqual(m_ID, valueX.m_ID)) { return false; }
            if (!TypeUtils.IsEqual(m_Type, valueX.m_Type)) { return false; }
            if (!TypeUtils.IsEqual(m_Rack, valueX.m_Rack)) { return false; }
            if (!TypeUtils.IsEqual(m_Slot, valueX.m_Slot)) { return false; }
            if (!TypeUtils.IsEqual(m_MPIPBAddress, valueX.m_MPIPBAddress)) { return false; }
            if (!TypeUtils.IsEqual(m_ConnectionType, valueX.m_ConnectionType)) { return false; }

            return true;
        }
        #endregion
        
        #region Private Fields
        private System.String m_ID;
        private System.String m_Type;
        private System.Int32 m_Rack;
        private System.Int32 m_Slot;
        private System.Int32 m_MPIPBAddress;
        private System.String m_ConnectionType;
        #endregion
    }
    #endregion
}
