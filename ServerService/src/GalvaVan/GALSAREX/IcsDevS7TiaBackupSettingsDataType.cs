using System;

using System.Runtime.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7TiaBackupSettingsDataType Class
    /// <summary>
    /// Settings for the backup network link. It has the primary record's address, port, Timeout,
    /// Retries and DelayTime members, without TIAPLCName and SymbolFilterExpression, and adds
    /// AutoSwitchBackToPrimary. No setter validates, and every data member is optional.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.example/S7A/Types.xsd")]
    public class IcsDevS7TiaBackupSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TiaBackupSettingsDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called by the .NET framework during deserialization.
        /// </summary>
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            // DataContractSerializer skips constructors, so this hook alone applies the Initialize
            // defaults to members missing from the input. AutoSwitchBackToPrimary, for example,
            // stays false when it is absent.
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            m_DestinationIPAddress = null;
            m_SourceIPAddress = null;
            m_TCPPortNumber = 0;
            m_Timeout = null;
            m_Retries = 0;
            m_DelayTime = null;
            m_AutoSwitchBackToPrimary = false;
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
        /// Any Int32 is stored as given, including negative values and values above 65535. The
        /// default is 0.
        /// </summary>
        [DataMember(Name = "TCPPortNumber", IsRequired = false, Order = 3)]
        public System.Int32 TCPPortNumber
        {
            get { return m_TCPPortNumber;  }
            set { m_TCPPortNumber = value; }
        }
        
        /// <summary>
        /// Timeout is held as text. This class neither parses nor checks it, so null, empty and any
        /// other string are accepted alike, and the same holds for DelayTime.
        /// </summary>
        [DataMember(Name = "Timeout", IsRequired = false, Order = 4)]
        public System.String Timeout
        {
            get { return m_Timeout;  }
            set { m_Timeout = value; }
        }
        
        [DataMember(Name = "Retries", IsRequired = false, Order = 5)]
        public System.Int32 Retries
        {
            get { return m_Retries;  }
            set { m_Retries = value; }
        }
        
        [DataMember(Name = "DelayTime", IsRequired = false, Order = 6)]
        public System.String DelayTime
        {
            get { return m_DelayTime;  }
            set { m_DelayTime = value; }
        }
        
        /// <summary>
        /// Order 7 and the final Write and Read calls all place this member last. Keep the three in
        /// step when inserting a member.
        /// </summary>
        [DataMember(Name = "AutoSwitchBackToPrimary", IsRequired = false, Order = 7)]
        public System.Boolean AutoSwitchBackToPrimary
        {
            get { return m_AutoSwitchBackToPrimary;  }
            set { m_AutoSwitchBackToPrimary = value; }
        }
        
        /// <summary>
        /// The identifier for the data type encoding which is used to persist a Complex Type as a stand alone object.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDevS7TiaBackupSettingsDataType; }
        }
        
        /// <summary>
        /// The identifier for the default binary encoding which is used to persist a Complex Type as a UA Object with a single encoded value.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultBinary; }        
        }
        
        /// <summary>
        /// The identifier for the default XML encoding which is used to persist a Complex Type as an XML element.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDevS7TiaBackupSettingsDataType_Encoding_DefaultXml; }        
        }
        #endregion
        
        #region Public Methods

        /// <summary>
        /// Encodes the object in the stream.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            // Uses the same namespace as the DataContract attribute. The Pop below must stay
            // paired with this Push so an enclosing encoder gets its own namespace back.
            encoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            // Binary encoding is positional and carries no names, so Decode must read these seven
            // fields in this exact order and with the same types. Swapping the two address strings
            // would not fail; it would silently exchange their values.
            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteString("SourceIPAddress", SourceIPAddress);
            encoder.WriteInt32("TCPPortNumber", TCPPortNumber);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);
            encoder.WriteBoolean("AutoSwitchBackToPrimary", AutoSwitchBackToPrimary);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from the stream.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        { 
            decoder.PushNamespace("http://GalvaVan.example/S7A/Types.xsd");

            // Mirrors Encode field for field. A mismatch in order or type misreads every field
            // after it.
            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            SourceIPAddress = decoder.ReadString("SourceIPAddress");
            TCPPortNumber = decoder.ReadInt32("TCPPortNumber");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");
            AutoSwitchBackToPrimary = decoder.ReadBoolean("AutoSwitchBackToPrimary");
            
            decoder.PopNamespace();
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        /// <returns>A deep copy of the object.</returns>
        public virtual System.Object Clone()
        {
            // MemberwiseClone already copies every field, and each line below replaces one with
            // its own copy. A mutable reference field added to the class but left out here would
            // be shared with the clone.
            IcsDevS7TiaBackupSettingsDataType clone = (IcsDevS7TiaBackupSettingsDataType)base.MemberwiseClone();

            clone.m_DestinationIPAddress = (System.String)TypeUtils.Clone(m_DestinationIPAddress);
            clone.m_SourceIPAddress = (System.String)TypeUtils.Clone(m_SourceIPAddress);
            clone.m_TCPPortNumber = (System.Int32)TypeUtils.Clone(m_TCPPortNumber);
            clone.m_Timeout = (System.String)TypeUtils.Clone(m_Timeout);
            clone.m_Retries = (System.Int32)TypeUtils.Clone(m_Retries);
            clone.m_DelayTime = (System.String)TypeUtils.Clone(m_DelayTime);
            clone.m_AutoSwitchBackToPrimary = (System.Boolean)TypeUtils.Clone(m_AutoSwitchBackToPrimary);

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

            // The as cast yields null for a null argument and for an unrelated type, and both
            // cases return false. A derived instance passes the cast and is compared on these
            // seven fields only.
            IcsDevS7TiaBackupSettingsDataType valueX = encodeable as IcsDevS7TiaBackupSettingsDataType;

            if (Object.ReferenceEquals(valueX, null))
            {
                return false;
            }

            // The first differing field returns false. Two records that differ only in
            // AutoSwitchBackToPrimary are therefore unequal.
            if (!TypeUtils.IsEqual(m_DestinationIPAddress, valueX.m_DestinationIPAddress)) { return false; }
            if (!TypeUtils.IsEqual(m_SourceIPAddress, valueX.m_SourceIPAddress)) { return false; }
            if (!TypeUtils.IsEqual(m_TCPPortNumber, valueX.m_TCPPortNumber)) { return false; }
            if (!TypeUtils.IsEqual(m_Timeout, valueX.m_Timeout)) { return false; }
            if (!TypeUtils.IsEqual(m_Retries, valueX.m_Retries)) { return false; }
            if (!TypeUtils.IsEqual(m_DelayTime, valueX.m_DelayTime)) { return false; }
            if (!TypeUtils.IsEqual(m_AutoSwitchBackToPrimary, valueX.m_AutoSwitchBackToPrimary)) { return false; }

            return true;
        }
        #endregion
        
        #region Private Fields
        private System.String m_DestinationIPAddress;
        private System.String m_SourceIPAddress;
        private System.Int32 m_TCPPortNumber;
        private System.String m_Timeout;
        private System.Int32 m_Retries;
        private System.String m_DelayTime;
        private System.Boolean m_AutoSwitchBackToPrimary;
        #endregion
    }
    #endregion
}
