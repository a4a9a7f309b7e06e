namespace GalvaVan.GALSAREX
{
    #region Using Directives
    using System;
    using System.Runtime.Serialization;
    using UnifiedAutomation.UaBase;
    #endregion

    #region IcsPerformanceSummaryPhysCommonDataType Class
    #if !NET_STANDARD // Data Contracts are supported, also in .Net Core.
    [DataContract(Namespace="http://s7a-server.example/S7A/Types.xsd")]
    #endif
    public class IcsPerformanceSummaryPhysCommonDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        public IcsPerformanceSummaryPhysCommonDataType()
        {
            Initialize();
        }

        #if !NET_STANDARD // Data Contracts are supported, also in .Net Core.
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }
        #endif

        private void Initialize()
        {
            m_Overruns = (uint)0;
            m_PendingWriteRequests = (uint)0;
            m_PendingWriteRequestsMax = (uint)0;
        }      
        #endregion

        #region Public Properties
        #if !NET_STANDARD // Data Contracts & DataMembers are supported, also in .Net Core.
        [DataMember(Name="Overruns", IsRequired=false, Order=1)]
        #endif
        public uint Overruns
        {
            get { return m_Overruns;  }
            set { m_Overruns = value; }
        }

        #if !NET_STANDARD // Data Contracts & DataMembers are supported, also in .Net Core.
        [DataMember(Name="PendingWriteRequests", IsRequired=false, Order=2)]
        #endif
        public uint PendingWriteRequests
        {
            get { return m_PendingWriteRequests;  }
            set { m_PendingWriteRequests = value; }
        }

        #if !NET_STANDARD // Data Contracts & DataMembers are supported, also in .Net Core.
        [DataMember(Name="PendingWriteRequestsMax", IsRequired=false, Order=3)]
        #endif
        public uint PendingWriteRequestsMax
        {
            get { return m_PendingWriteRequestsMax;  }
            set { m_PendingWriteRequestsMax = value; }
        }
        #endregion

        #region IEncodeable Members
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsPerformanceSummaryPhysCommonDataType; }
        }

        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultBinary; }
        }

        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsPerformanceSummaryPhysCommonDataType_Encoding_DefaultXml; }
        }

        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://s7a-server.example/S7A/Types.xsd");
            encoder.WriteUInt32("Overruns", Overruns);
            encoder.WriteUInt32("PendingWriteRequests", PendingWriteRequests);
            encoder.WriteUInt32("PendingWriteRequestsMax", PendingWriteRequestsMax);
            encoder.PopNamespace();
        }

        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://s7a-server.example/S7A/Types.xsd");
            Overruns = decoder.ReadUInt32("Overruns");
            PendingWriteRequests = decoder.ReadUInt32("PendingWriteRequests");
            PendingWriteRequestsMax = decoder.ReadUInt32("PendingWriteRequestsMax");
            decoder.PopNamespace();
        }

        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsPerformanceSummaryPhysCommonDataType value = encodeable as IcsPerformanceSummaryPhysCommonDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_Overruns, value.m_Overruns))
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_PendingWriteRequests, value.m_PendingWriteRequests))
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_PendingWriteRequestsMax, value.m_PendingWriteRequestsMax))
            {
                return false;
            }

            return true;
        }

        public virtual object Clone()
        {
            IcsPerformanceSummaryPhysCommonDataType clone = (IcsPerformanceSummaryPhysCommonDataType)this.MemberwiseClone();

            clone.m_Overruns = (uint)TypeUtils.Clone(m_Overruns);
            clone.m_PendingWriteRequests = (uint)TypeUtils.Clone(m_PendingWriteRequests);
            clone.m_PendingWriteRequestsMax = (uint)TypeUtils.Clone(m_PendingWriteRequestsMax);

            return clone;
        }
        #endregion
        
        #region Private Fields
        private uint m_Overruns;
        private uint m_PendingWriteRequests;
        private uint m_PendingWriteRequestsMax;
        #endregion
    }
    #endregion
}
