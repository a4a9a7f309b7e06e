using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7TcpAlarmSettingsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TcpAlarmSettingsDataType)
    /// <remarks />
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevS7TcpAlarmSettingsDataType : IEncodeable, System.ICloneable
    {
        #region Private Fields
        private System.Int32 m_timestampSource;
        private System.Int32 m_timestampOffset;
        private System.Boolean m_logAlarms;
        #endregion
        
        #region Constructors
        /// <remarks />
        public IcsDevS7TcpAlarmSettingsDataType()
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
            m_timestampSource = 0;
            m_timestampOffset = 0;
            m_logAlarms = false;
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [DataMember(Name="TimestampSource", IsRequired=false, Order=1)]
        public System.Int32 TimestampSource
        {
            get
            {
                return m_timestampSource;
            }

            set
            {
                m_timestampSource = value;
            }
        }

        /// <remarks />
        [DataMember(Name="TimestampOffset", IsRequired=false, Order=2)]
        public System.Int32 TimestampOffset
        {
            get
            {
                return m_timestampOffset;
            }

            set
            {
                m_timestampOffset = value;
            }
        }

        /// <remarks />
        [DataMember(Name="LogAlarms", IsRequired=false, Order=3)]
        public System.Boolean LogAlarms
        {
            get
            {
                return m_logAlarms;
            }

            set
            {
                m_logAlarms = value;
            }
        }
        #endregion

        #region IEncodeable Members
        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            get
            {
                return DataTypeIds.IcsDevS7TcpAlarmSettingsDataType;             
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get
            {
                return ObjectIds.IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultBinary;
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get
            {
                return ObjectIds.IcsDevS7TcpAlarmSettingsDataType_Encoding_DefaultXml;
            }
        }

        /// <remarks />
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteInt32("TimestampSource", TimestampSource);
            encoder.WriteInt32("TimestampOffset", TimestampOffset);
            encoder.WriteBoolean("LogAlarms", LogAlarms);

            encoder.PopNamespace();
        }

        /// <remarks />
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            TimestampSource = decoder.ReadInt32("TimestampSource");
            TimestampOffset = decoder.ReadInt32("TimestampOffset");
            LogAlarms = decoder.ReadBoolean("LogAlarms");

            decoder.PopNamespace();
        }

        /// <remarks />
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDevS7TcpAlarmSettingsDataType value = encodeable as IcsDevS7TcpAlarmSettingsDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_timestampSource, value.m_timestampSource)) return false;
            if (!TypeUtils.IsEqual(m_timestampOffset, value.m_timestampOffset)) return false;
            if (!TypeUtils.IsEqual(m_logAlarms, value.m_logAlarms)) return false;

            return true;
        }

        /// <remarks />
        public virtual object Clone()
        {
            IcsDevS7TcpAlarmSettingsDataType clone = (IcsDevS7TcpAlarmSettingsDataType)MemberwiseClone();

            clone.m_timestampSource = (System.Int32)TypeUtils.Clone(m_timestampSource);
            clone.m_timestampOffset = (System.Int32)TypeUtils.Clone(m_timestampOffset);
            clone.m_logAlarms = (System.Boolean)TypeUtils.Clone(m_logAlarms);

            return clone;
        }

        #endregion
    }

    #region IcsDevS7TcpAlarmSettingsDataTypeCollection Class
    /// <remarks />
    [CollectionDataContract(Name = "ListOfIcsDevS7TcpAlarmSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TcpAlarmSettingsDataType")]
    public class IcsDevS7TcpAlarmSettingsDataTypeCollection : List<IcsDevS7TcpAlarmSettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <remarks />
        public IcsDevS7TcpAlarmSettingsDataTypeCollection()
        {
        }

        /// <remarks />
        public IcsDevS7TcpAlarmSettingsDataTypeCollection(int capacity) : base(capacity)
        {
        }

        /// <remarks />
        public IcsDevS7TcpAlarmSettingsDataTypeCollection(IEnumerable<IcsDevS7TcpAlarmSettingsDataType> collection) : base(collection)
        {
        }
        #endregion

        #region Static Operators
        /// <remarks />
        public static implicit operator IcsDevS7TcpAlarmSettingsDataTypeCollection(IcsDevS7TcpAlarmSettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TcpAlarmSettingsDataTypeCollection(values);
            }

            return new IcsDevS7TcpAlarmSettingsDataTypeCollection();
        }

        /// <remarks />
        public static explicit operator IcsDevS7TcpAlarmSettingsDataType[](IcsDevS7TcpAlarmSettingsDataTypeCollection values)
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
            IcsDevS7TcpAlarmSettingsDataTypeCollection clone = new IcsDevS7TcpAlarmSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevS7TcpAlarmSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
    

    #endif
    #endregion
}
