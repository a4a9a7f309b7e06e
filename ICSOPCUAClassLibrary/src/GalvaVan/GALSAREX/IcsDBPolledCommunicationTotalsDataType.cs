using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDBPolledCommunicationTotalsDataType Class
    #if (!OPCUA_EXCLUDE_IcsDBPolledCommunicationTotalsDataType)
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDBPolledCommunicationTotalsDataType : IEncodeable, ICloneable
    {
        #region Constructors
        public IcsDBPolledCommunicationTotalsDataType()
        {
            Initialize();
        }

        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        private void Initialize()
        {
            m_RW_Requests = (int)0;
            m_RW_Responses = (int)0;
            m_Errors = (int)0;
            m_Timeouts = (int)0;
            m_Retries = (int)0;
        }
        #endregion
        
        #region Public Properties

        [DataMember(Name="RW_Requests", IsRequired=false, Order=1)]
        public int RW_Requests
        {
            get { return m_RW_Requests;  }
            set { m_RW_Requests = value; }
        }

        [DataMember(Name="RW_Responses", IsRequired=false, Order=2)]
        public int RW_Responses
        {
            get { return m_RW_Responses;  }
            set { m_RW_Responses = value; }
        }

        [DataMember(Name="Errors", IsRequired=false, Order=3)]
        public int Errors
        {
            get { return m_Errors;  }
            set { m_Errors = value; }
        }

        [DataMember(Name="Timeouts", IsRequired=false, Order=4)]
        public int Timeouts
        {
            get { return m_Timeouts;  }
            set { m_Timeouts = value; }
        }

        [DataMember(Name="Retries", IsRequired=false, Order=5)]
        public int Retries
        {
            get { return m_Retries;  }
            set { m_Retries = value; }
        }
        #endregion

        #region IEncodeable Members
        [IgnoreDataMember]
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDBPolledCommunicationTotalsDataType; }
        }

        [IgnoreDataMember]
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultBinary; }
        }

        [IgnoreDataMember]
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDBPolledCommunicationTotalsDataType_Encoding_DefaultXml; }
        }
        
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteInt32("RW_Requests", RW_Requests);
            encoder.WriteInt32("RW_Responses", RW_Responses);
            encoder.WriteInt32("Errors", Errors);
            encoder.WriteInt32("Timeouts", Timeouts);
            encoder.WriteInt32("Retries", Retries);

            encoder.PopNamespace();
        }

        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            RW_Requests = decoder.ReadInt32("RW_Requests");
            RW_Responses = decoder.ReadInt32("RW_Responses");
            Errors = decoder.ReadInt32("Errors");
            Timeouts = decoder.ReadInt32("Timeouts");
            Retries = decoder.ReadInt32("Retries");

            decoder.PopNamespace();
        }

        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDBPolledCommunicationTotalsDataType value = encodeable as IcsDBPolledCommunicationTotalsDataType;

            if (value == null)
            {
                return false;
            }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RW_Requests, value.m_RW_Requests)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RW_Responses, value.m_RW_Responses)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Errors, value.m_Errors)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Timeouts, value.m_Timeouts)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Retries, value.m_Retries)) return false;

            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDBPolledCommunicationTotalsDataType clone = (IcsDBPolledCommunicationTotalsDataType)this.MemberwiseClone();

            clone.m_RW_Requests = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RW_Requests);
            clone.m_RW_Responses = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RW_Responses);
            clone.m_Errors = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Errors);
            clone.m_Timeouts = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Timeouts);
            clone.m_Retries = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Retries);

            return clone;
        }
        #endregion
        
        #region Private Fields
        private int m_RW_Requests;
        private int m_RW_Responses;
        private int m_Errors;
        private int m_Timeouts;
        private int m_Retries;
        #endregion
    }
    #endif
    #endregion

    #region IcsDBPolledCommunicationTotalsDataTypeCollection Class
    [CollectionDataContract(Name = "ListOfIcsDBPolledCommunicationTotalsDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsDBPolledCommunicationTotalsDataType")]
    public class IcsDBPolledCommunicationTotalsDataTypeCollection : List<IcsDBPolledCommunicationTotalsDataType>, ICloneable
    {
        #region Constructors
        public IcsDBPolledCommunicationTotalsDataTypeCollection() {}
        
        public IcsDBPolledCommunicationTotalsDataTypeCollection(int capacity) : base(capacity) {}
		
        public IcsDBPolledCommunicationTotalsDataTypeCollection(IEnumerable<IcsDBPolledCommunicationTotalsDataType> collection) : base (collection) {}
        #endregion
        
        #region Static Operators
        public static implicit operator IcsDBPolledCommunicationTotalsDataTypeCollection(IcsDBPolledCommunicationTotalsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDBPolledCommunicationTotalsDataTypeCollection(values);
            }
            
            return new IcsDBPolledCommunicationTotalsDataTypeCollection();
        }

        public static explicit operator IcsDBPolledCommunicationTotalsDataType[](IcsDBPolledCommunicationTotalsDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            
            return null;
        }
        #endregion

        #region ICloneable Methods
        /// <summary>
        /// Makes a deep copy of the list.
        /// </summary>
        public object Clone()
        {
            IcsDBPolledCommunicationTotalsDataTypeCollection clone = new IcsDBPolledCommunicationTotalsDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDBPolledCommunicationTotalsDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
