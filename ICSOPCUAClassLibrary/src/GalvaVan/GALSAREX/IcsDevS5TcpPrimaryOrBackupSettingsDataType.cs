using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS5TcpPrimaryOrBackupSettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS5TcpPrimaryOrBackupSettingsDataType)
    /// <remarks />
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevS5TcpPrimaryOrBackupSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Private Fields
        private System.String m_destinationIPAddress;
        private System.String m_localReadTSAP;
        private System.String m_remoteReadTSAP;
        private System.String m_localWriteTSAP;
        private System.String m_remoteWriteTSAP;
        private System.String m_timeout;
        private System.Int32 m_retries;
        private System.String m_delayTime;
        #endregion
        
        #region Constructors
        /// <remarks />
        public IcsDevS5TcpPrimaryOrBackupSettingsDataType()
        {
            Initialize();
        }

        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        private void Initialize()
        {
            m_destinationIPAddress = null;
            m_localReadTSAP = null;
            m_remoteReadTSAP = null;
            m_localWriteTSAP = null;
            m_remoteWriteTSAP = null;
            m_timeout = null;
            m_retries = 0;
            m_delayTime = null;
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [DataMember(Name="DestinationIPAddress", IsRequired=false, Order=1)]
        public System.String DestinationIPAddress
        {
            get
            {
                return m_destinationIPAddress;
            }

            set
            {
                m_destinationIPAddress = value;
            }
        }

        /// <remarks />
        [DataMember(Name="LocalReadTSAP", IsRequired=false, Order=2)]
        public System.String LocalReadTSAP
        {
            get
            {
                return m_localReadTSAP;
            }

            set
            {
                m_localReadTSAP = value;
            }
        }

        /// <remarks />
        [DataMember(Name="RemoteReadTSAP", IsRequired=false, Order=3)]
        public System.String RemoteReadTSAP
        {
            get
            {
                return m_remoteReadTSAP;
            }

            set
            {
                m_remoteReadTSAP = value;
            }
        }

        /// <remarks />
        [DataMember(Name="LocalWriteTSAP", IsRequired=false, Order=4)]
        public System.String LocalWriteTSAP
        {
            get
            {
                return m_localWriteTSAP;
            }

            set
            {
                m_localWriteTSAP = value;
            }
        }

        /// <remarks />
        [DataMember(Name="RemoteWriteTSAP", IsRequired=false, Order=5)]
        public System.String RemoteWriteTSAP
        {
            get
            {
                return m_remoteWriteTSAP;
            }

            set
            {
                m_remoteWriteTSAP = value;
            }
        }

        /// <remarks />
        [DataMember(Name="Timeout", IsRequired=false, Order=6)]
        public System.String Timeout
        {
            get
            {
                return m_timeout;
            }

            set
            {
                m_timeout = value;
            }
        }

        /// <remarks />
        [DataMember(Name="Retries", IsRequired=false, Order=7)]
        public System.Int32 Retries
        {
            get
            {
                return m_retries;
            }

            set
            {
                m_retries = value;
            }
        }

        /// <remarks />
        [DataMember(Name="DelayTime", IsRequired=false, Order=8)]
        public System.String DelayTime
        {
            get
            {
                return m_delayTime;
            }

            set
            {
                m_delayTime = value;
            }
        }
        #endregion

        #region IEncodeable Members
        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            get
            {
                return DataTypeIds.IcsDevS5TcpPrimaryOrBackupSettingsDataType;             
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get
            {
                return ObjectIds.IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultBinary;
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get
            {
                return ObjectIds.IcsDevS5TcpPrimaryOrBackupSettingsDataType_Encoding_DefaultXml;
            }
        }

        /// <remarks />
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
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

        /// <remarks />
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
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

        /// <remarks />
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDevS5TcpPrimaryOrBackupSettingsDataType value = encodeable as IcsDevS5TcpPrimaryOrBackupSettingsDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_destinationIPAddress, value.m_destinationIPAddress)) return false;
            if (!TypeUtils.IsEqual(m_localReadTSAP, value.m_localReadTSAP)) return false;
            if (!TypeUtils.IsEqual(m_remoteReadTSAP, value.m_remoteReadTSAP)) return false;
            if (!TypeUtils.IsEqual(m_localWriteTSAP, value.m_localWriteTSAP)) return false;
            if (!TypeUtils.IsEqual(m_remoteWriteTSAP, value.m_remoteWriteTSAP)) return false;
            if (!TypeUtils.IsEqual(m_timeout, value.m_timeout)) return false;
            if (!TypeUtils.IsEqual(m_retries, value.m_retries)) return false;
            if (!TypeUtils.IsEqual(m_delayTime, value.m_delayTime)) return false;

            return true;
        }

        /// <remarks />
        public virtual object Clone()
        {
            IcsDevS5TcpPrimaryOrBackupSettingsDataType clone = (IcsDevS5TcpPrimaryOrBackupSettingsDataType)MemberwiseClone();

            clone.m_destinationIPAddress = (System.String)TypeUtils.Clone(m_destinationIPAddress);
            clone.m_localReadTSAP = (System.String)TypeUtils.Clone(m_localReadTSAP);
            clone.m_remoteReadTSAP = (System.String)TypeUtils.Clone(m_remoteReadTSAP);
            clone.m_localWriteTSAP = (System.String)TypeUtils.Clone(m_localWriteTSAP);
            clone.m_remoteWriteTSAP = (System.String)TypeUtils.Clone(m_remoteWriteTSAP);
            clone.m_timeout = (System.String)TypeUtils.Clone(m_timeout);
            clone.m_retries = (System.Int32)TypeUtils.Clone(m_retries);
            clone.m_delayTime = (System.String)TypeUtils.Clone(m_delayTime);

            return clone;
        }

        #endregion
    }

    #region IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection Class
    /// <remarks />
    [CollectionDataContract(Name = "ListOfIcsDevS5TcpPrimaryOrBackupSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS5TcpPrimaryOrBackupSettingsDataType")]
    public class IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection : List<IcsDevS5TcpPrimaryOrBackupSettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <remarks />
        public IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection()
        {
        }

        /// <remarks />
        public IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(int capacity) : base(capacity)
        {
        }

        /// <remarks />
        public IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(IEnumerable<IcsDevS5TcpPrimaryOrBackupSettingsDataType> collection) : base(collection)
        {
        }
        #endregion

        #region Static Operators
        /// <remarks />
        public static implicit operator IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(IcsDevS5TcpPrimaryOrBackupSettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(values);
            }

            return new IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection();
        }

        /// <remarks />
        public static explicit operator IcsDevS5TcpPrimaryOrBackupSettingsDataType[](IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion

        #region ICloneable Members
        /// <remarks />
        public object Clone()
        {
            IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection clone = new IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevS5TcpPrimaryOrBackupSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
    

    #endif
    #endregion
}
