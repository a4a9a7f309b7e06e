using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7Tcp400HDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevS7Tcp400HDataType)
    /// <remarks />
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevS7Tcp400HDataType : IEncodeable, System.ICloneable
    {
        #region Private Fields
        private System.Boolean m_autoConnectToMaster;
        private System.Boolean m_autoSwitchBackToMaster;
        #endregion
        
        #region Constructors
        /// <remarks />
        public IcsDevS7Tcp400HDataType()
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
            m_autoConnectToMaster = false;
            m_autoSwitchBackToMaster = false;
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [DataMember(Name="AutoConnectToMaster", IsRequired=false, Order=1)]
        public System.Boolean AutoConnectToMaster
        {
            get
            {
                return m_autoConnectToMaster;
            }

            set
            {
                m_autoConnectToMaster = value;
            }
        }

        /// <remarks />
        [DataMember(Name="AutoSwitchBackToMaster", IsRequired=false, Order=2)]
        public System.Boolean AutoSwitchBackToMaster
        {
            get
            {
                return m_autoSwitchBackToMaster;
            }

            set
            {
                m_autoSwitchBackToMaster = value;
            }
        }
        #endregion

        #region IEncodeable Members
        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            get
            {
                return DataTypeIds.IcsDevS7Tcp400HDataType;             
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get
            {
                return ObjectIds.IcsDevS7Tcp400HDataType_Encoding_DefaultBinary;
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get
            {
                return ObjectIds.IcsDevS7Tcp400HDataType_Encoding_DefaultXml;
            }
        }

        /// <remarks />
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteBoolean("AutoConnectToMaster", AutoConnectToMaster);
            encoder.WriteBoolean("AutoSwitchBackToMaster", AutoSwitchBackToMaster);

            encoder.PopNamespace();
        }

        /// <remarks />
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            AutoConnectToMaster = decoder.ReadBoolean("AutoConnectToMaster");
            AutoSwitchBackToMaster = decoder.ReadBoolean("AutoSwitchBackToMaster");

            decoder.PopNamespace();
        }

        /// <remarks />
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDevS7Tcp400HDataType value = encodeable as IcsDevS7Tcp400HDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_autoConnectToMaster, value.m_autoConnectToMaster)) return false;
            if (!TypeUtils.IsEqual(m_autoSwitchBackToMaster, value.m_autoSwitchBackToMaster)) return false;

            return true;
        }

        /// <remarks />
        public virtual object Clone()
        {
            IcsDevS7Tcp400HDataType clone = (IcsDevS7Tcp400HDataType)MemberwiseClone();

            clone.m_autoConnectToMaster = (System.Boolean)TypeUtils.Clone(m_autoConnectToMaster);
            clone.m_autoSwitchBackToMaster = (System.Boolean)TypeUtils.Clone(m_autoSwitchBackToMaster);

            return clone;
        }

        #endregion
    }

    #region IcsDevS7Tcp400HDataTypeCollection Class
    /// <remarks />
    [CollectionDataContract(Name = "ListOfIcsDevS7Tcp400HDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7Tcp400HDataType")]
    public class IcsDevS7Tcp400HDataTypeCollection : List<IcsDevS7Tcp400HDataType>, System.ICloneable
    {
        #region Constructors
        /// <remarks />
        public IcsDevS7Tcp400HDataTypeCollection()
        {
        }

        /// <remarks />
        public IcsDevS7Tcp400HDataTypeCollection(int capacity) : base(capacity)
        {
        }

        /// <remarks />
        public IcsDevS7Tcp400HDataTypeCollection(IEnumerable<IcsDevS7Tcp400HDataType> collection) : base(collection)
        {
        }
        #endregion

        #region Static Operators
        /// <remarks />
        public static implicit operator IcsDevS7Tcp400HDataTypeCollection(IcsDevS7Tcp400HDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7Tcp400HDataTypeCollection(values);
            }

            return new IcsDevS7Tcp400HDataTypeCollection();
        }

        /// <remarks />
        public static explicit operator IcsDevS7Tcp400HDataType[](IcsDevS7Tcp400HDataTypeCollection values)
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
            IcsDevS7Tcp400HDataTypeCollection clone = new IcsDevS7Tcp400HDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevS7Tcp400HDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
    

    #endif
    #endregion
}
