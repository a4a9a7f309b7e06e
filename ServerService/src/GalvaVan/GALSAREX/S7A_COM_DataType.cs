using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7TcpBackupSettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TcpBackupSettingsDataType)
    [DataContractAttribute(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevS7TcpBackupSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Private Fields
        protected uint m_encodingMask = 0;
        private string m_DestinationIPAddress;
        private string m_SourceIPAddress;
        private int m_TCPPortNumber;
        private int m_Rack;
        private int m_Slot;
        private int m_ConnectionResouce;
        private bool m_AutoSwitchBackToPrimary;
        private string m_Timeout;
        private int m_Retries;
        private string m_DelayTime;
        private IcsDevS7TcpSubNetDataType m_SubNet;
        private IcsDevS7Tcp400HDataType m_S7400H;
        #endregion
        
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TcpBackupSettingsDataType()
        {
            Initialize();
        }
        #endregion
        
        #region Enums
        [System.Flags]
        private enum IcsDevS7TcpBackupSettingsDataTypeSet : int
        {
            SubNet = 0x1,
            S7400H = 0x2,
        }
        #endregion
        
        #region Private Methods
        /// <summary>
        /// Initializes the object during deserialization.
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
            m_encodingMask = 0;
            m_DestinationIPAddress = null;
            m_SourceIPAddress = null;
            m_TCPPortNumber = 0;
            m_Rack = 0;
            m_Slot = 0;
            m_ConnectionResouce = 0;
            m_AutoSwitchBackToPrimary = false;
            m_Timeout = null;
            m_Retries = 0;
            m_DelayTime = null;
            m_SubNet = null;
            m_S7400H = null;
        }
        #endregion
        
        #region Public Properties
        [DataMemberAttribute(Name="EncodingMask", IsRequired=false, Order=1)]
        private uint EncodingMask
        {
            get { return m_encodingMask;}
            set { m_encodingMask = value;}
        }

        [DataMemberAttribute(Name="DestinationIPAddress", IsRequired=false, Order=2)]
        public string DestinationIPAddress
        {
            get { return m_DestinationIPAddress; }
            set { m_DestinationIPAddress = value; }
        }

        [DataMemberAttribute(Name="SourceIPAddress", IsRequired=false, Order=3)]
        public string SourceIPAddress
        {
            get { return m_SourceIPAddress; }
            set { m_SourceIPAddress = value; }
        }

        [DataMemberAttribute(Name="TCPPortNumber", IsRequired=false, Order=4)]
        public int TCPPortNumber
        {
            get { return m_TCPPortNumber; }
            set { m_TCPPortNumber = value; }
        }

        [DataMemberAttribute(Name="Rack", IsRequired=false, Order=5)]
        public int Rack
        {
            get { return m_Rack; }
            set { m_Rack = value; }
        }

        [DataMemberAttribute(Name="Slot", IsRequired=false, Order=6)]
        public int Slot
        {
            get { return m_Slot; }
            set { m_Slot = value; }
        }

        [DataMemberAttribute(Name="ConnectionResouce", IsRequired=false, Order=7)]
        public int ConnectionResouce
        {
            get { return m_ConnectionResouce; }
            set { m_ConnectionResouce = value; }
        }

        [DataMemberAttribute(Name="AutoSwitchBackToPrimary", IsRequired=false, Order=8)]
        public bool AutoSwitchBackToPrimary
        {
            get { return m_AutoSwitchBackToPrimary; }
            set { m_AutoSwitchBackToPrimary = value; }
        }

        [DataMemberAttribute(Name="Timeout", IsRequired=false, Order=9)]
        public string Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        [DataMemberAttribute(Name="Retries", IsRequired=false, Order=10)]
        public int Retries
        {
            get { return m_Retries; }
            set { m_Retries = value; }
        }

        [DataMemberAttribute(Name="DelayTime", IsRequired=false, Order=11)]
        public string DelayTime
        {
            get { return m_DelayTime; }
            set { m_DelayTime = value; }
        }

        [DataMemberAttribute(Name="SubNet", IsRequired=false, Order=12)]
        public IcsDevS7TcpSubNetDataType SubNet
        {
            get { return m_SubNet; }
            
            set
            {
                m_SubNet = value;
                m_encodingMask |= (uint)IcsDevS7TcpBackupSettingsDataTypeSet.SubNet;
            }
        }

        [DataMemberAttribute(Name="S7400H", IsRequired=false, Order=13)]
        public IcsDevS7Tcp400HDataType S7400H
        {
            get { return m_S7400H; }
            
            set
            {
                m_S7400H = value;
                m_encodingMask |= (uint)IcsDevS7TcpBackupSettingsDataTypeSet.S7400H;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns whether optional field SubNet is set.
        /// </summary>
        public bool IsSubNetSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpBackupSettingsDataTypeSet.SubNet) != 0;
        }

        /// <summary>
        /// Unsets optional field SubNet.
        /// </summary>
        public void UnsetSubNet()
        {
            m_encodingMask &= ~((uint)IcsDevS7TcpBackupSettingsDataTypeSet.SubNet);
            m_SubNet = null;
        }

        /// <summary>
        /// Returns whether optional field S7400H is set.
        /// </summary>
        public bool IsS7400HSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpBackupSettingsDataTypeSet.S7400H) != 0;
        }

        /// <summary>
        /// Unsets optional field S7400H.
        /// </summary>
        public void UnsetS7400H()
        {
            m_encodingMask &= ~((uint)IcsDevS7TcpBackupSettingsDataTypeSet.S7400H);
            m_S7400H = null;
        }
        #endregion
        
        #region IEncodeable Members
        /// <summary>
        /// The identifier for the type node in the address space.
        /// </summary>
        public virtual ExpandedNodeId TypeId { get { return DataTypeIds.IcsDevS7TcpBackupSettingsDataType; } }

        /// <summary>
        /// The identifier for the data type encoding in the address space.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// The identifier for the XML encoding for the data type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDevS7TcpBackupSettingsDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object in a data stream.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("EncodingMask", m_encodingMask);
            
            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteString("SourceIPAddress", SourceIPAddress);
            encoder.WriteInt32("TCPPortNumber", TCPPortNumber);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteInt32("ConnectionResouce", ConnectionResouce);
            encoder.WriteBoolean("AutoSwitchBackToPrimary", AutoSwitchBackToPrimary);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);

            if (IsSubNetSet())
            {
                encoder.WriteEncodeable("SubNet", SubNet, typeof(IcsDevS7TcpSubNetDataType));
            }

            if (IsS7400HSet())
            {
                encoder.WriteEncodeable("S7400H", S7400H, typeof(IcsDevS7Tcp400HDataType));
            }

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data stream.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            m_encodingMask = decoder.ReadUInt32("EncodingMask");
            
            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            SourceIPAddress = decoder.ReadString("SourceIPAddress");
            TCPPortNumber = decoder.ReadInt32("TCPPortNumber");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            ConnectionResouce = decoder.ReadInt32("ConnectionResouce");
            AutoSwitchBackToPrimary = decoder.ReadBoolean("AutoSwitchBackToPrimary");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");
            
            if (IsSubNetSet())
            {
                SubNet = (IcsDevS7TcpSubNetDataType)decoder.ReadEncodeable("SubNet", typeof(IcsDevS7TcpSubNetDataType));
            }

            if (IsS7400HSet())
            {
                S7400H = (IcsDevS7Tcp400HDataType)decoder.ReadEncodeable("S7400H", typeof(IcsDevS7Tcp400HDataType));
            }

            decoder.PopNamespace();
        }

        /// <summary>
        /// Returns true if the objects have the same encoding.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDevS7TcpBackupSettingsDataType value = encodeable as IcsDevS7TcpBackupSettingsDataType;
            
            if (value == null)
            {
                return false;
            }

            if (m_encodingMask != value.m_encodingMask)
            {
                return false;
            }
            
            if (!TypeUtils.IsEqual(m_DestinationIPAddress, value.m_DestinationIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_SourceIPAddress, value.m_SourceIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_TCPPortNumber, value.m_TCPPortNumber)) return false;
            if (!TypeUtils.IsEqual(m_Rack, value.m_Rack)) return false;
            if (!TypeUtils.IsEqual(m_Slot, value.m_Slot)) return false;
            if (!TypeUtils.IsEqual(m_ConnectionResouce, value.m_ConnectionResouce)) return false;
            if (!TypeUtils.IsEqual(m_AutoSwitchBackToPrimary, value.m_AutoSwitchBackToPrimary)) return false;
            if (!TypeUtils.IsEqual(m_Timeout, value.m_Timeout)) return false;
            if (!TypeUtils.IsEqual(m_Retries, value.m_Retries)) return false;
            if (!TypeUtils.IsEqual(m_DelayTime, value.m_DelayTime)) return false;
            if (IsSubNetSet() && !TypeUtils.IsEqual(m_SubNet, value.m_SubNet)) return false;
            if (IsS7400HSet() && !TypeUtils.IsEqual(m_S7400H, value.m_S7400H)) return false;

            return true;
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDevS7TcpBackupSettingsDataType clone = (IcsDevS7TcpBackupSettingsDataType)base.MemberwiseClone();
            
            clone.m_encodingMask = m_encodingMask;

            clone.m_DestinationIPAddress = (string)TypeUtils.Clone(this.m_DestinationIPAddress);
            clone.m_SourceIPAddress = (string)TypeUtils.Clone(this.m_SourceIPAddress);
            clone.m_TCPPortNumber = (int)TypeUtils.Clone(this.m_TCPPortNumber);
            clone.m_Rack = (int)TypeUtils.Clone(this.m_Rack);
            clone.m_Slot = (int)TypeUtils.Clone(this.m_Slot);
            clone.m_ConnectionResouce = (int)TypeUtils.Clone(this.m_ConnectionResouce);
            clone.m_AutoSwitchBackToPrimary = (bool)TypeUtils.Clone(this.m_AutoSwitchBackToPrimary);
            clone.m_Timeout = (string)TypeUtils.Clone(this.m_Timeout);
            clone.m_Retries = (int)TypeUtils.Clone(this.m_Retries);
            clone.m_DelayTime = (string)TypeUtils.Clone(this.m_DelayTime);
            clone.m_SubNet = (IcsDevS7TcpSubNetDataType)TypeUtils.Clone(this.m_SubNet);
            clone.m_S7400H = (IcsDevS7Tcp400HDataType)TypeUtils.Clone(this.m_S7400H);

            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsDevS7TcpPrimarySettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TcpPrimarySettingsDataType)
    [DataContractAttribute(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevS7TcpPrimarySettingsDataType : IEncodeable, System.ICloneable
    {
        #region Private Fields
        protected uint m_encodingMask = 0;
        private string m_DestinationIPAddress;
        private string m_SourceIPAddress;
        private int m_TCPPortNumber;
        private int m_PLCType;
        private int m_Rack;
        private int m_Slot;
        private int m_ConnectionResource;
        private bool m_SyncPLCTimeEnabled;
        private DateTime m_SyncStartTime;
        private int m_SyncInterval;
        private string m_Timeout;
        private int m_Retries;
        private string m_DelayTime;
        private IcsDevS7TcpSubNetDataType m_SubNet;
        private IcsDevS7TcpAlarmSettingsDataType m_AlarmSettings;
        #endregion
        
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataType()
        {
            Initialize();
        }
        #endregion
        
        #region Enums
        [System.Flags]
        private enum IcsDevS7TcpPrimarySettingsDataTypeSet : int
        {
            SubNet = 0x1,
            AlarmSettings = 0x2,
        }
        #endregion
        
        #region Private Methods
        /// <summary>
        /// Initializes the object during deserialization.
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
            m_encodingMask = 0;
            m_DestinationIPAddress = null;
            m_SourceIPAddress = null;
            m_TCPPortNumber = 0;
            m_PLCType = 0;
            m_Rack = 0;
            m_Slot = 0;
            m_ConnectionResource = 0;
            m_SyncPLCTimeEnabled = false;
            m_SyncStartTime = DateTime.MinValue;
            m_SyncInterval = 0;
            m_Timeout = null;
            m_Retries = 0;
            m_DelayTime = null;
            m_SubNet = null;
            m_AlarmSettings = null;
        }
        #endregion
        
        #region Public Properties
        [DataMemberAttribute(Name="EncodingMask", IsRequired=false, Order=1)]
        private uint EncodingMask
        {
            get { return m_encodingMask;}
            set { m_encodingMask = value;}
        }

        [DataMemberAttribute(Name="DestinationIPAddress", IsRequired=false, Order=2)]
        public string DestinationIPAddress
        {
            get { return m_DestinationIPAddress; }
            set { m_DestinationIPAddress = value; }
        }

        [DataMemberAttribute(Name="SourceIPAddress", IsRequired=false, Order=3)]
        public string SourceIPAddress
        {
            get { return m_SourceIPAddress; }
            set { m_SourceIPAddress = value; }
        }

        [DataMemberAttribute(Name="TCPPortNumber", IsRequired=false, Order=4)]
        public int TCPPortNumber
        {
            get { return m_TCPPortNumber; }
            set { m_TCPPortNumber = value; }
        }

        [DataMemberAttribute(Name="PLCType", IsRequired=false, Order=5)]
        public int PLCType
        {
            get { return m_PLCType; }
            set { m_PLCType = value; }
        }

        [DataMemberAttribute(Name="Rack", IsRequired=false, Order=6)]
        public int Rack
        {
            get { return m_Rack; }
            set { m_Rack = value; }
        }

        [DataMemberAttribute(Name="Slot", IsRequired=false, Order=7)]
        public int Slot
        {
            get { return m_Slot; }
            set { m_Slot = value; }
        }

        [DataMemberAttribute(Name="ConnectionResource", IsRequired=false, Order=8)]
        public int ConnectionResource
        {
            get { return m_ConnectionResource; }
            set { m_ConnectionResource = value; }
        }

        [DataMemberAttribute(Name="SyncPLCTimeEnabled", IsRequired=false, Order=9)]
        public bool SyncPLCTimeEnabled
        {
            get { return m_SyncPLCTimeEnabled; }
            set { m_SyncPLCTimeEnabled = value; }
        }

        [DataMemberAttribute(Name="SyncStartTime", IsRequired=false, Order=10)]
        public DateTime SyncStartTime
        {
            get { return m_SyncStartTime; }
            set { m_SyncStartTime = value; }
        }

        [DataMemberAttribute(Name="SyncInterval", IsRequired=false, Order=11)]
        public int SyncInterval
        {
            get { return m_SyncInterval; }
            set { m_SyncInterval = value; }
        }

        [DataMemberAttribute(Name="Timeout", IsRequired=false, Order=12)]
        public string Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        [DataMemberAttribute(Name="Retries", IsRequired=false, Order=13)]
        public int Retries
        {
            get { return m_Retries; }
            set { m_Retries = value; }
        }

        [DataMemberAttribute(Name="DelayTime", IsRequired=false, Order=14)]
        public string DelayTime
        {
            get { return m_DelayTime; }
            set { m_DelayTime = value; }
        }

        [DataMemberAttribute(Name="SubNet", IsRequired=false, Order=15)]
        public IcsDevS7TcpSubNetDataType SubNet
        {
            get { return m_SubNet; }
            
            set
            {
                m_SubNet = value;
                m_encodingMask |= (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.SubNet;
            }
        }

        [DataMemberAttribute(Name="AlarmSettings", IsRequired=false, Order=16)]
        public IcsDevS7TcpAlarmSettingsDataType AlarmSettings
        {
            get { return m_AlarmSettings; }
            
            set
            {
                m_AlarmSettings = value;
                m_encodingMask |= (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.AlarmSettings;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns whether optional field SubNet is set.
        /// </summary>
        public bool IsSubNetSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.SubNet) != 0;
        }

        /// <summary>
        /// Unsets optional field SubNet.
        /// </summary>
        public void UnsetSubNet()
        {
            m_encodingMask &= ~((uint)IcsDevS7TcpPrimarySettingsDataTypeSet.SubNet);
            m_SubNet = null;
        }

        /// <summary>
        /// Returns whether optional field AlarmSettings is set.
        /// </summary>
        public bool IsAlarmSettingsSet()
        {
            return (m_encodingMask & (uint)IcsDevS7TcpPrimarySettingsDataTypeSet.AlarmSettings) != 0;
        }

        /// <summary>
        /// Unsets optional field AlarmSettings.
        /// </summary>
        public void UnsetAlarmSettings()
        {
            m_encodingMask &= ~((uint)IcsDevS7TcpPrimarySettingsDataTypeSet.AlarmSettings);
            m_AlarmSettings = null;
        }
        #endregion
        
        #region IEncodeable Members
        /// <summary>
        /// The identifier for the type node in the address space.
        /// </summary>
        public virtual ExpandedNodeId TypeId { get { return DataTypeIds.IcsDevS7TcpPrimarySettingsDataType; } }

        /// <summary>
        /// The identifier for the data type encoding in the address space.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId { get { return ObjectIds.IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultBinary; } }

        /// <summary>
        /// The identifier for the XML encoding for the data type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId { get { return ObjectIds.IcsDevS7TcpPrimarySettingsDataType_Encoding_DefaultXml; } }

        /// <summary>
        /// Encodes the object in a data stream.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("EncodingMask", m_encodingMask);
            
            encoder.WriteString("DestinationIPAddress", DestinationIPAddress);
            encoder.WriteString("SourceIPAddress", SourceIPAddress);
            encoder.WriteInt32("TCPPortNumber", TCPPortNumber);
            encoder.WriteInt32("PLCType", PLCType);
            encoder.WriteInt32("Rack", Rack);
            encoder.WriteInt32("Slot", Slot);
            encoder.WriteInt32("ConnectionResource", ConnectionResource);
            encoder.WriteBoolean("SyncPLCTimeEnabled", SyncPLCTimeEnabled);
            encoder.WriteDateTime("SyncStartTime", SyncStartTime);
            encoder.WriteInt32("SyncInterval", SyncInterval);
            encoder.WriteString("Timeout", Timeout);
            encoder.WriteInt32("Retries", Retries);
            encoder.WriteString("DelayTime", DelayTime);

            if (IsSubNetSet())
            {
                encoder.WriteEncodeable("SubNet", SubNet, typeof(IcsDevS7TcpSubNetDataType));
            }

            if (IsAlarmSettingsSet())
            {
                encoder.WriteEncodeable("AlarmSettings", AlarmSettings, typeof(IcsDevS7TcpAlarmSettingsDataType));
            }

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data stream.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");
            m_encodingMask = decoder.ReadUInt32("EncodingMask");
            
            DestinationIPAddress = decoder.ReadString("DestinationIPAddress");
            SourceIPAddress = decoder.ReadString("SourceIPAddress");
            TCPPortNumber = decoder.ReadInt32("TCPPortNumber");
            PLCType = decoder.ReadInt32("PLCType");
            Rack = decoder.ReadInt32("Rack");
            Slot = decoder.ReadInt32("Slot");
            ConnectionResource = decoder.ReadInt32("ConnectionResource");
            SyncPLCTimeEnabled = decoder.ReadBoolean("SyncPLCTimeEnabled");
            SyncStartTime = decoder.ReadDateTime("SyncStartTime");
            SyncInterval = decoder.ReadInt32("SyncInterval");
            Timeout = decoder.ReadString("Timeout");
            Retries = decoder.ReadInt32("Retries");
            DelayTime = decoder.ReadString("DelayTime");
            
            if (IsSubNetSet())
            {
                SubNet = (IcsDevS7TcpSubNetDataType)decoder.ReadEncodeable("SubNet", typeof(IcsDevS7TcpSubNetDataType));
            }

            if (IsAlarmSettingsSet())
            {
                AlarmSettings = (IcsDevS7TcpAlarmSettingsDataType)decoder.ReadEncodeable("AlarmSettings", typeof(IcsDevS7TcpAlarmSettingsDataType));
            }

            decoder.PopNamespace();
        }

        /// <summary>
        /// Returns true if the objects have the same encoding.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDevS7TcpPrimarySettingsDataType value = encodeable as IcsDevS7TcpPrimarySettingsDataType;
            
            if (value == null)
            {
                return false;
            }

            if (m_encodingMask != value.m_encodingMask)
            {
                return false;
            }
            
            if (!TypeUtils.IsEqual(m_DestinationIPAddress, value.m_DestinationIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_SourceIPAddress, value.m_SourceIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_TCPPortNumber, value.m_TCPPortNumber)) return false;
            if (!TypeUtils.IsEqual(m_PLCType, value.m_PLCType)) return false;
            if (!TypeUtils.IsEqual(m_Rack, value.m_Rack)) return false;
            if (!TypeUtils.IsEqual(m_Slot, value.m_Slot)) return false;
            if (!TypeUtils.IsEqual(m_ConnectionResource, value.m_ConnectionResource)) return false;
            if (!TypeUtils.IsEqual(m_SyncPLCTimeEnabled, value.m_SyncPLCTimeEnabled)) return false;
            if (!TypeUtils.IsEqual(m_SyncStartTime, value.m_SyncStartTime)) return false;
            if (!TypeUtils.IsEqual(m_SyncInterval, value.m_SyncInterval)) return false;
            if (!TypeUtils.IsEqual(m_Timeout, value.m_Timeout)) return false;
            if (!TypeUtils.IsEqual(m_Retries, value.m_Retries)) return false;
            if (!TypeUtils.IsEqual(m_DelayTime, value.m_DelayTime)) return false;
            if (IsSubNetSet() && !TypeUtils.IsEqual(m_SubNet, value.m_SubNet)) return false;
            if (IsAlarmSettingsSet() && !TypeUtils.IsEqual(m_AlarmSettings, value.m_AlarmSettings)) return false;

            return true;
        }

        /// <summary>
        /// Deep clones the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDevS7TcpPrimarySettingsDataType clone = (IcsDevS7TcpPrimarySettingsDataType)base.MemberwiseClone();
            
            clone.m_encodingMask = m_encodingMask;

            clone.m_DestinationIPAddress = (string)TypeUtils.Clone(this.m_DestinationIPAddress);
            clone.m_SourceIPAddress = (string)TypeUtils.Clone(this.m_SourceIPAddress);
            clone.m_TCPPortNumber = (int)TypeUtils.Clone(this.m_TCPPortNumber);
            clone.m_PLCType = (int)TypeUtils.Clone(this.m_PLCType);
            clone.m_Rack = (int)TypeUtils.Clone(this.m_Rack);
            clone.m_Slot = (int)TypeUtils.Clone(this.m_Slot);
            clone.m_ConnectionResource = (int)TypeUtils.Clone(this.m_ConnectionResource);
            clone.m_SyncPLCTimeEnabled = (bool)TypeUtils.Clone(this.m_SyncPLCTimeEnabled);
            clone.m_SyncStartTime = (DateTime)TypeUtils.Clone(this.m_SyncStartTime);
            clone.m_SyncInterval = (int)TypeUtils.Clone(this.m_SyncInterval);
            clone.m_Timeout = (string)TypeUtils.Clone(this.m_Timeout);
            clone.m_Retries = (int)TypeUtils.Clone(this.m_Retries);
            clone.m_DelayTime = (string)TypeUtils.Clone(this.m_DelayTime);
            clone.m_SubNet = (IcsDevS7TcpSubNetDataType)TypeUtils.Clone(this.m_SubNet);
            clone.m_AlarmSettings = (IcsDevS7TcpAlarmSettingsDataType)TypeUtils.Clone(this.m_AlarmSettings);

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
