#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDrvWriteQueueSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvWriteQueueSummaryDataType)
    /// <summary>
    /// The IcsDrvWriteQueueSummaryDataType Data Type.
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvWriteQueueSummaryDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvWriteQueueSummaryDataType()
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
            m_TotalWriteRequests = (uint)0;
            m_WriteQueuePoolCurr = (uint)0;
            m_WriteQueuePoolLow = (uint)0;
            m_WriteQueueQueueNumCurr = (uint)0;
            m_WriteQueueQueueNumHigh = (uint)0;
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"TotalWriteRequests", IsRequired=false, Order=1)]
        public uint TotalWriteRequests
        {
            get { return m_TotalWriteRequests; }
            
            set { m_TotalWriteRequests = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"WriteQueuePoolCurr", IsRequired=false, Order=2)]
        public uint WriteQueuePoolCurr
        {
            get { return m_WriteQueuePoolCurr; }
            
            set { m_WriteQueuePoolCurr = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"WriteQueuePoolLow", IsRequired=false, Order=3)]
        public uint WriteQueuePoolLow
        {
            get { return m_WriteQueuePoolLow; }
            
            set { m_WriteQueuePoolLow = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"WriteQueueQueueNumCurr", IsRequired=false, Order=4)]
        public uint WriteQueueQueueNumCurr
        {
            get { return m_WriteQueueQueueNumCurr; }
            
            set { m_WriteQueueQueueNumCurr = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"WriteQueueQueueNumHigh", IsRequired=false, Order=5)]
        public uint WriteQueueQueueNumHigh
        {
            get { return m_WriteQueueQueueNumHigh; }
            
            set { m_WriteQueueQueueNumHigh = value; }
        }
        #endregion

        #region IEncodeable Members
        
        /// <summary>
        /// Returns the id of the default encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDrvWriteQueueSummaryDataType; } 
        }

        /// <summary>
        /// Returns the id of the default binary encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDrvWriteQueueSummaryDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Returns the id of the default XML encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvWriteQueueSummaryDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in a data stream.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("TotalWriteRequests", TotalWriteRequests);

            encoder.WriteUInt32("WriteQueuePoolCurr", WriteQueuePoolCurr);

            encoder.WriteUInt32("WriteQueuePoolLow", WriteQueuePoolLow);

            encoder.WriteUInt32("WriteQueueQueueNumCurr", WriteQueueQueueNumCurr);

            encoder.WriteUInt32("WriteQueueQueueNumHigh", WriteQueueQueueNumHigh);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data stream.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            TotalWriteRequests = decoder.ReadUInt32("TotalWriteRequests");

            WriteQueuePoolCurr = decoder.ReadUInt32("WriteQueuePoolCurr");

            WriteQueuePoolLow = decoder.ReadUInt32("WriteQueuePoolLow");

            WriteQueueQueueNumCurr = decoder.ReadUInt32("WriteQueueQueueNumCurr");

            WriteQueueQueueNumHigh = decoder.ReadUInt32("WriteQueueQueueNumHigh");

            decoder.PopNamespace();
        }
        
        /// <summary>
        /// Check if the two objects are equal.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDrvWriteQueueSummaryDataType value = encodeable as IcsDrvWriteQueueSummaryDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_TotalWriteRequests, value.m_TotalWriteRequests)) return false;

            if (!TypeUtils.IsEqual(m_WriteQueuePoolCurr, value.m_WriteQueuePoolCurr)) return false;

            if (!TypeUtils.IsEqual(m_WriteQueuePoolLow, value.m_WriteQueuePoolLow)) return false;

            if (!TypeUtils.IsEqual(m_WriteQueueQueueNumCurr, value.m_WriteQueueQueueNumCurr)) return false;

            if (!TypeUtils.IsEqual(m_WriteQueueQueueNumHigh, value.m_WriteQueueQueueNumHigh)) return false;
            
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual System.Object Clone()
        {
            IcsDrvWriteQueueSummaryDataType clone = (IcsDrvWriteQueueSummaryDataType)MemberwiseClone();
            
            clone.m_TotalWriteRequests = (uint)TypeUtils.Clone(m_TotalWriteRequests);

            clone.m_WriteQueuePoolCurr = (uint)TypeUtils.Clone(m_WriteQueuePoolCurr);

            clone.m_WriteQueuePoolLow = (uint)TypeUtils.Clone(m_WriteQueuePoolLow);

            clone.m_WriteQueueQueueNumCurr = (uint)TypeUtils.Clone(m_WriteQueueQueueNumCurr);

            clone.m_WriteQueueQueueNumHigh = (uint)TypeUtils.Clone(m_WriteQueueQueueNumHigh);

            return clone;
        }
        #endregion

        #region Private Fields
        private uint m_TotalWriteRequests;
        private uint m_WriteQueuePoolCurr;
        private uint m_WriteQueuePoolLow;
        private uint m_WriteQueueQueueNumCurr;
        private uint m_WriteQueueQueueNumHigh;
        #endregion
    }

    #endif
    #endregion
}
#pragma warning restore 1591
