using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDBPolledPerformanceDataType Class
    #if (!OPCUA_EXCLUDE_IcsDBPolledPerformanceDataType)
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDBPolledPerformanceDataType : IEncodeable, ICloneable
    {
        #region Constructors
        public IcsDBPolledPerformanceDataType()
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
            m_Overruns = (int)0;
            m_RegisteredExceptions = (int)0;
            m_ScansPerSecond = (int)0;
            m_DemandedBytes = (int)0;
            m_PollTimeSet = (string)null;
            m_PollTimeActual = (string)null;
            m_PendingWriteRequests = (int)0;
            m_PendingWriteRequestsMax = (int)0;
            m_RuntimeLast = (int)0;
            m_RuntimeMax = (int)0;
        }
        #endregion
        
        #region Public Properties

        [DataMember(Name="Overruns", IsRequired=false, Order=1)]
        public int Overruns
        {
            get { return m_Overruns;  }
            set { m_Overruns = value; }
        }

        [DataMember(Name="RegisteredExceptions", IsRequired=false, Order=2)]
        public int RegisteredExceptions
        {
            get { return m_RegisteredExceptions;  }
            set { m_RegisteredExceptions = value; }
        }

        [DataMember(Name="ScansPerSecond", IsRequired=false, Order=3)]
        public int ScansPerSecond
        {
            get { return m_ScansPerSecond;  }
            set { m_ScansPerSecond = value; }
        }

        [DataMember(Name="DemandedBytes", IsRequired=false, Order=4)]
        public int DemandedBytes
        {
            get { return m_DemandedBytes;  }
            set { m_DemandedBytes = value; }
        }

        [DataMember(Name="PollTimeSet", IsRequired=false, Order=5)]
        public string PollTimeSet
        {
            get { return m_PollTimeSet;  }
            set { m_PollTimeSet = value; }
        }

        [DataMember(Name="PollTimeActual", IsRequired=false, Order=6)]
        public string PollTimeActual
        {
            get { return m_PollTimeActual;  }
            set { m_PollTimeActual = value; }
        }

        [DataMember(Name="PendingWriteRequests", IsRequired=false, Order=7)]
        public int PendingWriteRequests
        {
            get { return m_PendingWriteRequests;  }
            set { m_PendingWriteRequests = value; }
        }

        [DataMember(Name="PendingWriteRequestsMax", IsRequired=false, Order=8)]
        public int PendingWriteRequestsMax
        {
            get { return m_PendingWriteRequestsMax;  }
            set { m_PendingWriteRequestsMax = value; }
        }

        [DataMember(Name="RuntimeLast", IsRequired=false, Order=9)]
        public int RuntimeLast
        {
            get { return m_RuntimeLast;  }
            set { m_RuntimeLast = value; }
        }

        [DataMember(Name="RuntimeMax", IsRequired=false, Order=10)]
        public int RuntimeMax
        {
            get { return m_RuntimeMax;  }
            set { m_RuntimeMax = value; }
        }
        #endregion

        #region IEncodeable Members
        [IgnoreDataMember]
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDBPolledPerformanceDataType; }
        }

        [IgnoreDataMember]
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDBPolledPerformanceDataType_Encoding_DefaultBinary; }
        }

        [IgnoreDataMember]
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDBPolledPerformanceDataType_Encoding_DefaultXml; }
        }
        
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteInt32("Overruns", Overruns);
            encoder.WriteInt32("RegisteredExceptions", RegisteredExceptions);
            encoder.WriteInt32("ScansPerSecond", ScansPerSecond);
            encoder.WriteInt32("DemandedBytes", DemandedBytes);
            encoder.WriteString("PollTimeSet", PollTimeSet);
            encoder.WriteString("PollTimeActual", PollTimeActual);
            encoder.WriteInt32("PendingWriteRequests", PendingWriteRequests);
            encoder.WriteInt32("PendingWriteRequestsMax", PendingWriteRequestsMax);
            encoder.WriteInt32("RuntimeLast", RuntimeLast);
            encoder.WriteInt32("RuntimeMax", RuntimeMax);

            encoder.PopNamespace();
        }

        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            Overruns = decoder.ReadInt32("Overruns");
            RegisteredExceptions = decoder.ReadInt32("RegisteredExceptions");
            ScansPerSecond = decoder.ReadInt32("ScansPerSecond");
            DemandedBytes = decoder.ReadInt32("DemandedBytes");
            PollTimeSet = decoder.ReadString("PollTimeSet");
            PollTimeActual = decoder.ReadString("PollTimeActual");
            PendingWriteRequests = decoder.ReadInt32("PendingWriteRequests");
            PendingWriteRequestsMax = decoder.ReadInt32("PendingWriteRequestsMax");
            RuntimeLast = decoder.ReadInt32("RuntimeLast");
            RuntimeMax = decoder.ReadInt32("RuntimeMax");

            decoder.PopNamespace();
        }

        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDBPolledPerformanceDataType value = encodeable as IcsDBPolledPerformanceDataType;

            if (value == null)
            {
                return false;
            }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Overruns, value.m_Overruns)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RegisteredExceptions, value.m_RegisteredExceptions)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_ScansPerSecond, value.m_ScansPerSecond)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DemandedBytes, value.m_DemandedBytes)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PollTimeSet, value.m_PollTimeSet)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PollTimeActual, value.m_PollTimeActual)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PendingWriteRequests, value.m_PendingWriteRequests)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_PendingWriteRequestsMax, value.m_PendingWriteRequestsMax)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RuntimeLast, value.m_RuntimeLast)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_RuntimeMax, value.m_RuntimeMax)) return false;

            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDBPolledPerformanceDataType clone = (IcsDBPolledPerformanceDataType)this.MemberwiseClone();

            clone.m_Overruns = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Overruns);
            clone.m_RegisteredExceptions = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RegisteredExceptions);
            clone.m_ScansPerSecond = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_ScansPerSecond);
            clone.m_DemandedBytes = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DemandedBytes);
            clone.m_PollTimeSet = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PollTimeSet);
            clone.m_PollTimeActual = (string)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PollTimeActual);
            clone.m_PendingWriteRequests = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PendingWriteRequests);
            clone.m_PendingWriteRequestsMax = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_PendingWriteRequestsMax);
            clone.m_RuntimeLast = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RuntimeLast);
            clone.m_RuntimeMax = (int)UnifiedAutomation.UaBase.TypeUtils.Clone(m_RuntimeMax);

            return clone;
        }
        #endregion
        
        #region Private Fields
        private int m_Overruns;
        private int m_RegisteredExceptions;
        private int m_ScansPerSecond;
        private int m_DemandedBytes;
        private string m_PollTimeSet;
        private string m_PollTimeActual;
        private int m_PendingWriteRequests;
        private int m_PendingWriteRequestsMax;
        private int m_RuntimeLast;
        private int m_RuntimeMax;
        #endregion
    }
    #endif
    #endregion

    #region IcsDBPolledPerformanceDataTypeCollection Class
    [CollectionDataContract(Name = "ListOfIcsDBPolledPerformanceDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsDBPolledPerformanceDataType")]
    public class IcsDBPolledPerformanceDataTypeCollection : List<IcsDBPolledPerformanceDataType>, ICloneable
    {
        #region Constructors
        public IcsDBPolledPerformanceDataTypeCollection() {}
        
        public IcsDBPolledPerformanceDataTypeCollection(int capacity) : base(capacity) {}
		
        public IcsDBPolledPerformanceDataTypeCollection(IEnumerable<IcsDBPolledPerformanceDataType> collection) : base (collection) {}
        #endregion
        
        #region Static Operators
        public static implicit operator IcsDBPolledPerformanceDataTypeCollection(IcsDBPolledPerformanceDataType[] values)
        {
            if (values != null)
            {
                return new IcsDBPolledPerformanceDataTypeCollection(values);
            }
            
            return new IcsDBPolledPerformanceDataTypeCollection();
        }

        public static explicit operator IcsDBPolledPerformanceDataType[](IcsDBPolledPerformanceDataTypeCollection values)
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
            IcsDBPolledPerformanceDataTypeCollection clone = new IcsDBPolledPerformanceDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDBPolledPerformanceDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
