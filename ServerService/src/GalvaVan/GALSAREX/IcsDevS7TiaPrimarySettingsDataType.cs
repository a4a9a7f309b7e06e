/*
 * Holds the primary connection settings as eight plain values: destination and source address, TCP
 * port, PLC name, symbol filter, timeout, retry count and delay time. The values pass through the
 * property accessors, with no validation or conversion. Encode and Decode write and read the
 * values in one fixed order inside this type's namespace. Clone and IsEqual work directly on the
 * eight private fields. The same eight fields also carry DataContract attributes, so the type can
 * also go through .NET DataContract serialization.
 */
using System;

using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7TiaPrimarySettingsDataType Class
    /// <summary>
    /// The namespace URI here is the same one pushed in Encode and Decode; changing it in only one
    /// place would put DataContract output and UA-encoded output in different namespaces.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class IcsDevS7TiaPrimarySettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called by the .NET framework during deserialization.
        /// </summary>
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            // DataContract deserialization does not run the constructor, so this hook resets every
            // field before any member is read; since no member is IsRequired, a member missing
            // from the input keeps the Initialize default.
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            // Strings start as null and integers as 0, so two freshly constructed instances
            // compare equal in IsEqual and encode identical content.
            m_DestinationIPAddress = null;
            m_SourceIPAddress = null;
            m_TCPPortNumber = 0;
            m_TIAPLCName = null;
            m_SymbolFilterExpression = null;
            m_Timeout = null;
            m_Retries = 0;
            m_DelayTime = null;
        }
        #endregion

        #region Public Properties
        [DataMember(Name = "DestinationIPAddress", IsRequired = false, Order = 1)]
        public System.String DestinationIPAddress
        {
            get { return m_DestinationIPAddress;  }
            set { m_DestinationIPAddress = value; }
        }
        
        [DataMember(Name = "SourceIPAddress", IsRequired = false, Order = 2)]
        public System.String SourceIPAddress
        {
            get { return m_SourceIPAddress;  }
            set { m_SourceIPAddress = value; }
        }
        
        /// <summary>
        /// Any Int32 is stored and encoded unchanged, including negatives or values above 65535;
        /// nothing in this type checks the range.
        /// </summary>
        [DataMember(Name = "TCPPortNumber", IsRequired = false, Order = 3)]
        public System.Int32 TCPPortNumber
        {
            get { return m_TCPPortNumber;  }
            set { m_TCPPortNumber = value; }
        }
        
        [DataMember(Name = "TIAPLCName", IsRequired = false, Order = 4)]
        public System.String TIAPLCName
        {
            get { return m_TIAPLCName;  }
            set { m_TIAPLCName = value; }
        }
        
        [DataMember(Name = "SymbolFilterExpression", IsRequired = false, Order = 5)]
        public System.String SymbolFilterExpression
        {
            get { return m_SymbolFilterExpression;  }
            set { m_SymbolFilterExpression = value; }
        }
        
        /// <summary>
        /// Timeout and DelayTime are kept as text and never parsed here, so their format is
        /// whatever the writer and the reader agree on.
        /// </summary>
        [DataMember(Name = "Timeout", IsRequired = false, Order = 6)]
        public System.String Timeout
        {
            get { return m_Timeout;  }
            set { m_Timeout = value; }
        }
        
        [DataMember(Name = "Retries", IsRequired = false, Order = 7)]
        public System.Int32 Retries
        {
            get { return m_Retries;  }
            set { m_Retries = value; }
        }
        
        [DataMember(Name = "DelayTime", IsRequired = false, Order = 8)]
        public System.String DelayTime
        {
            get { return m_DelayTime;  }
            set { m_DelayTime = value; }
        }
        
        /// <summary>
        /// The identifier for the data type encoding which is used to persist a Complex Type as a stand alone object.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDevS7TiaPrimarySettingsDataType; }
        }
        
        /// <summary>
        /// The identifier for the default binary encoding which is used to persist a Complex Type as a UA Object with a single encoded value.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultBinary; }        
        }
        
        /// <summary>
        /// The identifier for the default XML encoding which is used to persist a Complex Type as an XML element.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDevS7TiaPrimarySettingsDataType_Encoding_DefaultXml; }        
        }
        #endregion
        
        #region Public Methods

        /// <summary>
        /// Encodes the object in the stream.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            // Every field write happens between this push and the matching pop, which puts all
            // field names in this namespace; an exception from a write would leave the namespace
            // pushed.
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            // The write order matches the DataMember Order values 1 to 8 and the read order in
            // Decode; a binary stream is read by position, so reordering or inserting a write here
            // without the same change in Decode would shift every later field.
            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteString("SourceIPAddress", SourceIPAddress);
            encoder.WriteInt32("TCPPortNumber", TCPPortNumber);
            encoder.WriteString("TIAPLCName", TIAPLCName);
            encoder.WriteString("SymbolFilterExpression", SymbolFilterExpression);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from the stream.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        { 
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            // Each value is assigned through its property setter in the same order as Encode, so a
            // stream written by Encode round-trips all eight fields.
            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            SourceIPAddress = decoder.ReadString("SourceIPAddress");
            TCPPortNumber = decoder.ReadInt32("TCPPortNumber");
            TIAPLCName = decoder.ReadString("TIAPLCName");
            SymbolFilterExpression = decoder.ReadString("SymbolFilterExpression");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");
            
            decoder.PopNamespace();
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        /// <returns>A deep copy of the object.</returns>
        public virtual System.Object Clone()
        {
            // MemberwiseClone first copies every field. The lines below then replace each listed
            // field with the result of TypeUtils.Clone. A field added to the class without a line
            // here would still reach the clone, but only through the memberwise copy.
            IcsDevS7TiaPrimarySettingsDataType clone = (IcsDevS7TiaPrimarySettingsDataType)base.MemberwiseClone();

            clone.m_DestinationIPAddress = (System.String)TypeUtils.Clone(m_DestinationIPAddress);
            clone.m_SourceIPAddress = (System.String)TypeUtils.Clone(m_SourceIPAddress);
            clone.m_TCPPortNumber = (System.Int32)TypeUtils.Clone(m_TCPPortNumber);
            clone.m_TIAPLCName = (System.String)TypeUtils.Clone(m_TIAPLCName);
            clone.m_SymbolFilterExpression = (System.String)TypeUtils.Clone(m_SymbolFilterExpression);
            clone.m_Timeout = (System.String)TypeUtils.Clone(m_Timeout);
            clone.m_Retries = (System.Int32)TypeUtils.Clone(m_Retries);
            clone.m_DelayTime = (System.String)TypeUtils.Clone(m_DelayTime);

            return clone;
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current object.
        /// </summary>
        /// <param name="encodeable">The encodeable object to compare with the current object.</param>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            // Comparing an instance with itself returns true at once, without reading any field.
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // The as cast yields null for a null argument or an unrelated type, and both cases
            // return false. An instance of a derived class passes the cast and is compared on
            // these eight fields only.
            IcsDevS7TiaPrimarySettingsDataType valueX = encodeable as IcsDevS7TiaPrimarySettingsDataType;

            if (Object.ReferenceEquals(valueX, null))
            {
                return false;
            }

            // The checks stop at the first difference. For example, if two instances match on
            // address, port, name, filter and timeout but one has Retries 3 and the other 4, the
            // Retries check returns false and DelayTime is never compared.
            if (!TypeUtils.IsEqual(m_DestinationIPAddress, valueX.m_DestinationIPAddress)) { return false; }
            if (!TypeUtils.IsEqual(m_SourceIPAddress, valueX.m_SourceIPAddress)) { return false; }
            if (!TypeUtils.IsEqual(m_TCPPortNumber, valueX.m_TCPPortNumber)) { return false; }
            if (!TypeUtils.IsEqual(m_TIAPLCName, valueX.m_TIAPLCName)) { return false; }
            if (!TypeUtils.IsEqual(m_SymbolFilterExpression, valueX.m_SymbolFilterExpression)) { return false; }
            if (!TypeUtils.IsEqual(m_Timeout, valueX.m_Timeout)) { return false; }
            if (!TypeUtils.IsEqual(m_Retries, valueX.m_Retries)) { return false; }
            if (!TypeUtils.IsEqual(m_DelayTime, valueX.m_DelayTime)) { return false; }

            return true;
        }
        #endregion
        
        #region Private Fields
        /// <summary>
        /// These fields are the only state of the type; Initialize, Clone, IsEqual and the property
        /// accessors all read or write them directly.
        /// </summary>
        private System.String m_DestinationIPAddress;
        private System.String m_SourceIPAddress;
        private System.Int32 m_TCPPortNumber;
        private System.String m_TIAPLCName;
        private System.String m_SymbolFilterExpression;
        private System.String m_Timeout;
        private System.Int32 m_Retries;
        private System.String m_DelayTime;
        #endregion
    }
    #endregion
}
