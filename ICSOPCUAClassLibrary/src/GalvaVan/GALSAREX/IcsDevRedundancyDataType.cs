using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevRedundancyDataType Class
    #if (!OPCUA_EXCLUDE_IcsDevRedundancyDataType)
    /// <remarks />
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDevRedundancyDataType : IEncodeable, System.ICloneable
    {
        #region Private Fields
        private System.String m_deviceInUse;
        private System.Boolean m_switchedDueToCommError;
        #endregion
        
        #region Constructors
        /// <remarks />
        public IcsDevRedundancyDataType()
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
            m_deviceInUse = null;
            m_switchedDueToCommError = false;
        }
        #endregion

        #region Public Properties
        /// <remarks />
        [DataMember(Name="DeviceInUse", IsRequired=false, Order=1)]
        public System.String DeviceInUse
        {
            get
            {
                return m_deviceInUse;
            }

            set
            {
                m_deviceInUse = value;
            }
        }

        /// <remarks />
        [DataMember(Name="SwitchedDueToCommError", IsRequired=false, Order=2)]
        public System.Boolean SwitchedDueToCommError
        {
            get
            {
                return m_switchedDueToCommError;
            }

            set
            {
                m_switchedDueToCommError = value;
            }
        }
        #endregion

        #region IEncodeable Members
        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId TypeId
        {
            get
            {
                return DataTypeIds.IcsDevRedundancyDataType;             
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId BinaryEncodingId
        {
            get
            {
                return ObjectIds.IcsDevRedundancyDataType_Encoding_DefaultBinary;
            }
        }

        /// <remarks />
        public virtual UnifiedAutomation.UaBase.ExpandedNodeId XmlEncodingId
        {
            get
            {
                return ObjectIds.IcsDevRedundancyDataType_Encoding_DefaultXml;
            }
        }

        /// <remarks />
        public virtual void Encode(UnifiedAutomation.UaBase.IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteString("DeviceInUse", DeviceInUse);
            encoder.WriteBoolean("SwitchedDueToCommError", SwitchedDueToCommError);

            encoder.PopNamespace();
        }

        /// <remarks />
        public virtual void Decode(UnifiedAutomation.UaBase.IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            DeviceInUse = decoder.ReadString("DeviceInUse");
            SwitchedDueToCommError = decoder.ReadBoolean("SwitchedDueToCommError");

            decoder.PopNamespace();
        }

        /// <remarks />
        public virtual bool IsEqual(UnifiedAutomation.UaBase.IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDevRedundancyDataType value = encodeable as IcsDevRedundancyDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_deviceInUse, value.m_deviceInUse)) return false;
            if (!TypeUtils.IsEqual(m_switchedDueToCommError, value.m_switchedDueToCommError)) return false;

            return true;
        }

        /// <remarks />
        public virtual object Clone()
        {
            IcsDevRedundancyDataType clone = (IcsDevRedundancyDataType)MemberwiseClone();

            clone.m_deviceInUse = (System.String)TypeUtils.Clone(m_deviceInUse);
            clone.m_switchedDueToCommError = (System.Boolean)TypeUtils.Clone(m_switchedDueToCommError);

            return clone;
        }

        #endregion
    }

    #region IcsDevRedundancyDataTypeCollection Class
    /// <remarks />
    [CollectionDataContract(Name = "ListOfIcsDevRedundancyDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevRedundancyDataType")]
    public class IcsDevRedundancyDataTypeCollection : List<IcsDevRedundancyDataType>, System.ICloneable
    {
        #region Constructors
        /// <remarks />
        public IcsDevRedundancyDataTypeCollection()
        {
        }

        /// <remarks />
        public IcsDevRedundancyDataTypeCollection(int capacity) : base(capacity)
        {
        }

        /// <remarks />
        public IcsDevRedundancyDataTypeCollection(IEnumerable<IcsDevRedundancyDataType> collection) : base(collection)
        {
        }
        #endregion

        #region Static Operators
        /// <remarks />
        public static implicit operator IcsDevRedundancyDataTypeCollection(IcsDevRedundancyDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevRedundancyDataTypeCollection(values);
            }

            return new IcsDevRedundancyDataTypeCollection();
        }

        /// <remarks />
        public static explicit operator IcsDevRedundancyDataType[](IcsDevRedundancyDataTypeCollection values)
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
            IcsDevRedundancyDataTypeCollection clone = new IcsDevRedundancyDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevRedundancyDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
    

    #endif
    #endregion
}
