#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDrvTotalsSummaryDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvTotalsSummaryDataType)
    /// <summary>
    /// The IcsDrvTotalsSummaryDataType Data Type.
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvTotalsSummaryDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvTotalsSummaryDataType()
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
            m_Errors = (uint)0;
            m_RW_Responses = (uint)0;
            m_Retries = (uint)0;
            m_Timeouts = (uint)0;
            m_RW_Requests = (uint)0;
            m_Unsolicited = (uint)0;
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"Errors", IsRequired=false, Order=1)]
        public uint Errors
        {
            get { return m_Errors; }
            
            set { m_Errors = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"RW_Responses", IsRequired=false, Order=2)]
        public uint RW_Responses
        {
            get { return m_RW_Responses; }
            
            set { m_RW_Responses = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"Retries", IsRequired=false, Order=3)]
        public uint Retries
        {
            get { return m_Retries; }
            
            set { m_Retries = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"Timeouts", IsRequired=false, Order=4)]
        public uint Timeouts
        {
            get { return m_Timeouts; }
            
            set { m_Timeouts = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"RW_Requests", IsRequired=false, Order=5)]
        public uint RW_Requests
        {
            get { return m_RW_Requests; }
            
            set { m_RW_Requests = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"Unsolicited", IsRequired=false, Order=6)]
        public uint Unsolicited
        {
            get { return m_Unsolicited; }
            
            set { m_Unsolicited = value; }
        }
        #endregion

        #region IEncodeable Members
        
        /// <summary>
        /// Returns the id of the default encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDrvTotalsSummaryDataType; } 
        }

        /// <summary>
        /// Returns the id of the default binary encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDrvTotalsSummaryDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Returns the id of the default XML encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvTotalsSummaryDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in a data stream.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("Errors", Errors);

            encoder.WriteUInt32("RW_Responses", RW_Responses);

            encoder.WriteUInt32("Retries", Retries);

            encoder.WriteUInt32("Timeouts", Timeouts);

            encoder.WriteUInt32("RW_Requests", RW_Requests);

            encoder.WriteUInt32("Unsolicited", Unsolicited);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data stream.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            Errors = decoder.ReadUInt32("Errors");

            RW_Responses = decoder.ReadUInt32("RW_Responses");

            Retries = decoder.ReadUInt32("Retries");

            Timeouts = decoder.ReadUInt32("Timeouts");

            RW_Requests = decoder.ReadUInt32("RW_Requests");

            Unsolicited = decoder.ReadUInt32("Unsolicited");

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

            IcsDrvTotalsSummaryDataType value = encodeable as IcsDrvTotalsSummaryDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_Errors, value.m_Errors)) return false;

            if (!TypeUtils.IsEqual(m_RW_Responses, value.m_RW_Responses)) return false;

            if (!TypeUtils.IsEqual(m_Retries, value.m_Retries)) return false;

            if (!TypeUtils.IsEqual(m_Timeouts, value.m_Timeouts)) return false;

            if (!TypeUtils.IsEqual(m_RW_Requests, value.m_RW_Requests)) return false;

            if (!TypeUtils.IsEqual(m_Unsolicited, value.m_Unsolicited)) return false;
            
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual System.Object Clone()
        {
            IcsDrvTotalsSummaryDataType clone = (IcsDrvTotalsSummaryDataType)MemberwiseClone();
            
            clone.m_Errors = (uint)TypeUtils.Clone(m_Errors);

            clone.m_RW_Responses = (uint)TypeUtils.Clone(m_RW_Responses);

            clone.m_Retries = (uint)TypeUtils.Clone(m_Retries);

            clone.m_Timeouts = (uint)TypeUtils.Clone(m_Timeouts);

            clone.m_RW_Requests = (uint)TypeUtils.Clone(m_RW_Requests);

            clone.m_Unsolicited = (uint)TypeUtils.Clone(m_Unsolicited);

            return clone;
        }
        #endregion

        #region Private Fields
        private uint m_Errors;
        private uint m_RW_Responses;
        private uint m_Retries;
        private uint m_Timeouts;
        private uint m_RW_Requests;
        private uint m_Unsolicited;
        #endregion
    }

    #endif
    #endregion
}
#pragma warning restore 1591
