namespace GalvaVan.GALSAREX
{
    using System;
    using System.Runtime.Serialization;
    using UnifiedAutomation.UaBase;
    
    /// <summary>
    ///  LantaviaDevRedundancyDataType
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class LantaviaDevRedundancyDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public LantaviaDevRedundancyDataType()
        {
            // All defaults live in Initialize, so the constructor and deserialization start from
            // the same state.
            Initialize();
        }

        /// <summary>
        /// Called when the instance is deserialized.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            // DataContractSerializer builds the object without running the constructor, so this
            // hook sets the defaults before any member is read. None of the members is required,
            // so a member missing from the input keeps the value set in Initialize.
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            // DeviceInUse starts null rather than empty, so a fresh instance and one holding an
            // empty string hold different values.
            m_DeviceInUse = null;
            m_SwitchedDueToCommError = (bool)false;
        }
        #endregion
        
        #region Public properties
        /// <summary>
        /// A description for the DeviceInUse Property.
        /// </summary>
        [DataMember(Name="DeviceInUse", IsRequired=false, Order=1)]
        public System.String DeviceInUse
        {
            get { return m_DeviceInUse; }
            set { m_DeviceInUse = value; }
        }
        
        /// <summary>
        /// A description for the SwitchedDueToCommError Property.
        /// </summary>
        [DataMember(Name="SwitchedDueToCommError", IsRequired=false, Order=2)]
        public System.Boolean SwitchedDueToCommError
        {
            get { return m_SwitchedDueToCommError; }
            set { m_SwitchedDueToCommError = value; }
        }
        #endregion
        
        #region IEncodeable members
        /// <summary>
        /// Gets the id used to identify the type in a Variant.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            // TypeId names this class inside a Variant. BinaryEncodingId and XmlEncodingId are the
            // ids a receiver finds on an ExtensionObject when choosing the class to decode into.
            // All three must stay in step with this type's nodes in the address space.
            get { return DataTypeIds.LantaviaDevRedundancyDataType; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.LantaviaDevRedundancyDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized .
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.LantaviaDevRedundancyDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes this object using the IEncoding.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            // Encode and Decode must handle the fields in the same order. The binary encoding
            // carries no field names, so reordering, adding or dropping a write here without the
            // matching change in Decode shifts every later field for the reader. The names matter
            // only to the XML encoding.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteString("DeviceInUse", DeviceInUse);
            encoder.WriteBoolean("SwitchedDueToCommError", SwitchedDueToCommError);
            // The Pop pairs with the Push above and restores the encoder's namespace for whatever
            // encodes next.
            encoder.PopNamespace();
        }
    
        /// <summary>
        /// Decodes this object using the specified IEncoding.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            // This namespace string must be the same one Encode pushes and the DataContract
            // declares. Each Push is paired with the Pop at the end so the decoder's previous
            // namespace is restored for the enclosing structure.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            DeviceInUse = decoder.ReadString("DeviceInUse");
            SwitchedDueToCommError = decoder.ReadBoolean("SwitchedDueToCommError");
            decoder.PopNamespace();
        }
        
        /// <summary>
        /// Compares this instance with another instance.
        /// </summary>
        /// <param name="encodeable">An object to compare.</param>
        /// <returns>True if the object is equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            // The same instance is equal without any field being checked.
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // The as cast yields null both for a null argument and for an object of another type,
            // so both cases return false below. An instance of a derived class passes the cast and
            // is compared on these fields only.
            LantaviaDevRedundancyDataType value = encodeable as LantaviaDevRedundancyDataType;
            
            if (value == null)
            {
                return false;
            }
            
            // Fields are compared in turn, and the first mismatch ends the check. A field added to
            // the class but not to this list is ignored by equality.
            if (!TypeUtils.IsEqual(DeviceInUse, value.DeviceInUse)) return false; 
            if (!TypeUtils.IsEqual(SwitchedDueToCommError, value.SwitchedDueToCommError)) return false;
            return true;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // MemberwiseClone keeps the runtime type, so a derived instance clones as itself.
            // TypeUtils.Clone returns object, which is why each copied member is cast back. A
            // mutable reference-type member added later needs its own line here, or the clone and
            // the original share it.
            LantaviaDevRedundancyDataType clone = (LantaviaDevRedundancyDataType)this.MemberwiseClone();

            clone.DeviceInUse = (System.String)TypeUtils.Clone(this.DeviceInUse);
            clone.SwitchedDueToCommError = (System.Boolean)TypeUtils.Clone(this.SwitchedDueToCommError);

            return clone;
        }
        #endregion

        #region Private Fields
        private System.String m_DeviceInUse;
        private System.Boolean m_SwitchedDueToCommError;
        #endregion
    }

    /// <summary>
    ///  LantaviaDevS5TcpPrimaryOrBackupSettingsDataType
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class LantaviaDevS5TcpPrimaryOrBackupSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public LantaviaDevS5TcpPrimaryOrBackupSettingsDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called when the instance is deserialized.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            // As in the other types, this resets the defaults before deserialization fills in any
            // members present.
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            // Every string setting, including Timeout and DelayTime, starts null. Retries is the
            // only numeric member and starts at 0.
            m_DestinationIPAddress = null;
            m_LocalReadTSAP = null;
            m_RemoteReadTSAP = null;
            m_LocalWriteTSAP = null;
            m_RemoteWriteTSAP = null;
            m_Timeout = null;
            m_Retries = (int)0;
            m_DelayTime = null;
        }
        #endregion
        
        #region Public properties
        /// <summary>
        /// A description for the DestinationIPAddress Property.
        /// </summary>
        [DataMember(Name="DestinationIPAddress", IsRequired=false, Order=1)]
        public System.String DestinationIPAddress
        {
            get { return m_DestinationIPAddress; }
            set { m_DestinationIPAddress = value; }
        }
        
        /// <summary>
        /// A description for the LocalReadTSAP Property.
        /// </summary>
        [DataMember(Name="LocalReadTSAP", IsRequired=false, Order=2)]
        public System.String LocalReadTSAP
        {
            get { return m_LocalReadTSAP; }
            set { m_LocalReadTSAP = value; }
        }
        
        /// <summary>
        /// A description for the RemoteReadTSAP Property.
        /// </summary>
        [DataMember(Name="RemoteReadTSAP", IsRequired=false, Order=3)]
        public System.String RemoteReadTSAP
        {
            get { return m_RemoteReadTSAP; }
            set { m_RemoteReadTSAP = value; }
        }
        
        /// <summary>
        /// A description for the LocalWriteTSAP Property.
        /// </summary>
        [DataMember(Name="LocalWriteTSAP", IsRequired=false, Order=4)]
        public System.String LocalWriteTSAP
        {
            get { return m_LocalWriteTSAP; }
            set { m_LocalWriteTSAP = value; }
        }
        
        /// <summary>
        /// A description for the RemoteWriteTSAP Property.
        /// </summary>
        [DataMember(Name="RemoteWriteTSAP", IsRequired=false, Order=5)]
        public System.String RemoteWriteTSAP
        {
            get { return m_RemoteWriteTSAP; }
            set { m_RemoteWriteTSAP = value; }
        }
        
        /// <summary>
        /// A description for the Timeout Property.
        /// </summary>
        [DataMember(Name="Timeout", IsRequired=false, Order=6)]
        public System.String Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }
        
        /// <summary>
        /// A description for the Retries Property.
        /// </summary>
        [DataMember(Name="Retries", IsRequired=false, Order=7)]
        public System.Int32 Retries
        {
            get { return m_Retries; }
            set { m_Retries = value; }
        }
        
        /// <summary>
        /// A description for the DelayTime Property.
        /// </summary>
        [DataMember(Name="DelayTime", IsRequired=false, Order=8)]
        public System.String DelayTime
        {
            get { return m_DelayTime; }
            set { m_DelayTime = value; }
        }
        #endregion
        
        #region IEncodeable members
        /// <summary>
        /// Gets the id used to identify the type in a Variant.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            // These ids must match the nodes registered for this type so that a received
            // ExtensionObject is decoded into this class.
            get { return DataTypeIds.LantaviaDevS5TcpPrimaryOrBackupSettingsDataType; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.LantaviaDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized .
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.LantaviaDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes this object using the IEncoding.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            // The eight fields go out in a fixed order. Timeout and DelayTime travel as strings,
            // and Retries is the only Int32, so changing the type of any single write alters the
            // layout every peer decodes.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteString("LocalReadTSAP", LocalReadTSAP);
            encoder.WriteString("RemoteReadTSAP", RemoteReadTSAP);
            encoder.WriteString("LocalWriteTSAP", LocalWriteTSAP);
            encoder.WriteString("RemoteWriteTSAP", RemoteWriteTSAP);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);
            encoder.PopNamespace();
        }
    
        /// <summary>
        /// Decodes this object using the specified IEncoding.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            // Reads mirror Encode field for field and type for type. A value written as Int32 must
            // be read back with ReadInt32, as Retries is here.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            LocalReadTSAP = decoder.ReadString("LocalReadTSAP");
            RemoteReadTSAP = decoder.ReadString("RemoteReadTSAP");
            LocalWriteTSAP = decoder.ReadString("LocalWriteTSAP");
            RemoteWriteTSAP = decoder.ReadString("RemoteWriteTSAP");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");
            decoder.PopNamespace();
        }
        
        /// <summary>
        /// Compares this instance with another instance.
        /// </summary>
        /// <param name="encodeable">An object to compare.</param>
        /// <returns>True if the object is equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // A null argument or one of another type fails the cast and gives false. A derived
            // instance is compared on the eight fields below.
            LantaviaDevS5TcpPrimaryOrBackupSettingsDataType value = encodeable as LantaviaDevS5TcpPrimaryOrBackupSettingsDataType;
            
            if (value == null)
            {
                return false;
            }
            
            // A mismatch on any of the eight fields makes the instances unequal. Retries is
            // compared as an integer, the rest as strings.
            if (!TypeUtils.IsEqual(DestinationIPAddress, value.DestinationIPAddress)) return false; 
            if (!TypeUtils.IsEqual(LocalReadTSAP, value.LocalReadTSAP)) return false; 
            if (!TypeUtils.IsEqual(RemoteReadTSAP, value.RemoteReadTSAP)) return false; 
            if (!TypeUtils.IsEqual(LocalWriteTSAP, value.LocalWriteTSAP)) return false; 
            if (!TypeUtils.IsEqual(RemoteWriteTSAP, value.RemoteWriteTSAP)) return false; 
            if (!TypeUtils.IsEqual(Timeout, value.Timeout)) return false; 
            if (!TypeUtils.IsEqual(Retries, value.Retries)) return false; 
            if (!TypeUtils.IsEqual(DelayTime, value.DelayTime)) return false;
            return true;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // Each of the eight members is copied again through TypeUtils.Clone and cast back from
            // object. A new member needs its own line here as well.
            LantaviaDevS5TcpPrimaryOrBackupSettingsDataType clone = (LantaviaDevS5TcpPrimaryOrBackupSettingsDataType)this.MemberwiseClone();

            clone.DestinationIPAddress = (System.String)TypeUtils.Clone(this.DestinationIPAddress);
            clone.LocalReadTSAP = (System.String)TypeUtils.Clone(this.LocalReadTSAP);
            clone.RemoteReadTSAP = (System.String)TypeUtils.Clone(this.RemoteReadTSAP);
            clone.LocalWriteTSAP = (System.String)TypeUtils.Clone(this.LocalWriteTSAP);
            clone.RemoteWriteTSAP = (System.String)TypeUtils.Clone(this.RemoteWriteTSAP);
            clone.Timeout = (System.String)TypeUtils.Clone(this.Timeout);
            clone.Retries = (System.Int32)TypeUtils.Clone(this.Retries);
            clone.DelayTime = (System.String)TypeUtils.Clone(this.DelayTime);

            return clone;
        }
        #endregion

        #region Private Fields
        private System.String m_DestinationIPAddress;
        private System.String m_LocalReadTSAP;
        private System.String m_RemoteReadTSAP;
        private System.String m_LocalWriteTSAP;
        private System.String m_RemoteWriteTSAP;
        private System.String m_Timeout;
        private System.Int32 m_Retries;
        private System.String m_DelayTime;
        #endregion
    }

    /// <summary>
    ///  LantaviaDevS7Tcp400HDataType
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class LantaviaDevS7Tcp400HDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public LantaviaDevS7Tcp400HDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called when the instance is deserialized.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            // This resets both options to false before deserialization, so an input lacking either
            // member leaves it off.
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            // Both automatic options start off and must be set explicitly.
            m_AutoConnectToMaster = (bool)false;
            m_AutoSwitchBackToMaster = (bool)false;
        }
        #endregion
        
        #region Public properties
        /// <summary>
        /// A description for the AutoConnectToMaster Property.
        /// </summary>
        [DataMember(Name="AutoConnectToMaster", IsRequired=false, Order=1)]
        public System.Boolean AutoConnectToMaster
        {
            get { return m_AutoConnectToMaster; }
            set { m_AutoConnectToMaster = value; }
        }
        
        /// <summary>
        /// A description for the AutoSwitchBackToMaster Property.
        /// </summary>
        [DataMember(Name="AutoSwitchBackToMaster", IsRequired=false, Order=2)]
        public System.Boolean AutoSwitchBackToMaster
        {
            get { return m_AutoSwitchBackToMaster; }
            set { m_AutoSwitchBackToMaster = value; }
        }
        #endregion
        
        #region IEncodeable members
        /// <summary>
        /// Gets the id used to identify the type in a Variant.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.LantaviaDevS7Tcp400HDataType; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.LantaviaDevS7Tcp400HDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized .
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.LantaviaDevS7Tcp400HDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes this object using the IEncoding.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            // Both options are written as booleans in this order. Decode reads them back in the
            // same order.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteBoolean("AutoConnectToMaster", AutoConnectToMaster);
            encoder.WriteBoolean("AutoSwitchBackToMaster", AutoSwitchBackToMaster);
            encoder.PopNamespace();
        }
    
        /// <summary>
        /// Decodes this object using the specified IEncoding.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            // The read order matches Encode. Swapping these two lines would exchange the options
            // for any binary-encoded value.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            AutoConnectToMaster = decoder.ReadBoolean("AutoConnectToMaster");
            AutoSwitchBackToMaster = decoder.ReadBoolean("AutoSwitchBackToMaster");
            decoder.PopNamespace();
        }
        
        /// <summary>
        /// Compares this instance with another instance.
        /// </summary>
        /// <param name="encodeable">An object to compare.</param>
        /// <returns>True if the object is equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // Null or a different type gives false. Equality needs both boolean options to match.
            LantaviaDevS7Tcp400HDataType value = encodeable as LantaviaDevS7Tcp400HDataType;
            
            if (value == null)
            {
                return false;
            }
            
            if (!TypeUtils.IsEqual(AutoConnectToMaster, value.AutoConnectToMaster)) return false; 
            if (!TypeUtils.IsEqual(AutoSwitchBackToMaster, value.AutoSwitchBackToMaster)) return false;
            return true;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // TypeUtils.Clone returns object, so each boolean is cast back.
            LantaviaDevS7Tcp400HDataType clone = (LantaviaDevS7Tcp400HDataType)this.MemberwiseClone();

            clone.AutoConnectToMaster = (System.Boolean)TypeUtils.Clone(this.AutoConnectToMaster);
            clone.AutoSwitchBackToMaster = (System.Boolean)TypeUtils.Clone(this.AutoSwitchBackToMaster);

            return clone;
        }
        #endregion

        #region Private Fields
        private System.Boolean m_AutoConnectToMaster;
        private System.Boolean m_AutoSwitchBackToMaster;
        #endregion
    }

    /// <summary>
    ///  LantaviaDevS7TcpAlarmSettingsDataType
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class LantaviaDevS7TcpAlarmSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public LantaviaDevS7TcpAlarmSettingsDataType()
        {
            Initialize();
        }

        /// <summary>
        /// Called when the instance is deserialized.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            // This restores the defaults before deserialization so absent members keep them.
            Initialize();
        }

        /// <summary>
        /// Sets private members to default values.
        /// </summary>
        private void Initialize()
        {
            // Both Int32 members start at 0 and LogAlarms starts false. These are the values any
            // member missing from deserialized input keeps.
            m_TimestampSource = (int)0;
            m_TimestampOffset = (int)0;
            m_LogAlarms = (bool)false;
        }
        #endregion
        
        #region Public properties
        /// <summary>
        /// A description for the TimestampSource Property.
        /// </summary>
        [DataMember(Name="TimestampSource", IsRequired=false, Order=1)]
        public System.Int32 TimestampSource
        {
            get { return m_TimestampSource; }
            set { m_TimestampSource = value; }
        }
        
        /// <summary>
        /// A description for the TimestampOffset Property.
        /// </summary>
        [DataMember(Name="TimestampOffset", IsRequired=false, Order=2)]
        public System.Int32 TimestampOffset
        {
            get { return m_TimestampOffset; }
            set { m_TimestampOffset = value; }
        }
        
        /// <summary>
        /// A description for the LogAlarms Property.
        /// </summary>
        [DataMember(Name="LogAlarms", IsRequired=false, Order=3)]
        public System.Boolean LogAlarms
        {
            get { return m_LogAlarms; }
            set { m_LogAlarms = value; }
        }
        #endregion
        
        #region IEncodeable members
        /// <summary>
        /// Gets the id used to identify the type in a Variant.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.LantaviaDevS7TcpAlarmSettingsDataType; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.LantaviaDevS7TcpAlarmSettingsDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// An identifier for the encoding to use when the type is serialized .
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.LantaviaDevS7TcpAlarmSettingsDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes this object using the IEncoding.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            // TimestampSource and TimestampOffset are each written as Int32 and LogAlarms as a
            // boolean. The order must match Decode.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            encoder.WriteInt32("TimestampSource", TimestampSource);
            encoder.WriteInt32("TimestampOffset", TimestampOffset);
            encoder.WriteBoolean("LogAlarms", LogAlarms);
            encoder.PopNamespace();
        }
    
        /// <summary>
        /// Decodes this object using the specified IEncoding.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            // These reads mirror Encode in order and type. Reading either Int32 with another
            // method would misalign LogAlarms.
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            TimestampSource = decoder.ReadInt32("TimestampSource");
            TimestampOffset = decoder.ReadInt32("TimestampOffset");
            LogAlarms = decoder.ReadBoolean("LogAlarms");
            decoder.PopNamespace();
        }
        
        /// <summary>
        /// Compares this instance with another instance.
        /// </summary>
        /// <param name="encodeable">An object to compare.</param>
        /// <returns>True if the object is equal.</returns>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            // Null or another type gives false. All three members must match for equality.
            LantaviaDevS7TcpAlarmSettingsDataType value = encodeable as LantaviaDevS7TcpAlarmSettingsDataType;
            
            if (value == null)
            {
                return false;
            }
            
            // TimestampSource and TimestampOffset are compared as plain integers, so equal numbers
            // are equal whatever they stand for.
            if (!TypeUtils.IsEqual(TimestampSource, value.TimestampSource)) return false; 
            if (!TypeUtils.IsEqual(TimestampOffset, value.TimestampOffset)) return false; 
            if (!TypeUtils.IsEqual(LogAlarms, value.LogAlarms)) return false;
            return true;
        }
        #endregion
        
        #region ICloneable Methods
        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            // TypeUtils.Clone returns object, so each member is cast back. A member added later
            // needs a line here.
            LantaviaDevS7TcpAlarmSettingsDataType clone = (LantaviaDevS7TcpAlarmSettingsDataType)this.MemberwiseClone();

            clone.TimestampSource = (System.Int32)TypeUtils.Clone(this.TimestampSource);
            clone.TimestampOffset = (System.Int32)TypeUtils.Clone(this.TimestampOffset);
            clone.LogAlarms = (System.Boolean)TypeUtils.Clone(this.LogAlarms);

            return clone;
        }
        #endregion

        #region Private Fields
        private System.Int32 m_TimestampSource;
        private System.Int32 m_TimestampOffset;
        private System.Boolean m_LogAlarms;
        #endregion
    }
}
