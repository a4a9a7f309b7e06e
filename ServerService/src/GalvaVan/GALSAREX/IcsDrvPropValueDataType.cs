#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDrvPropValueDataType Class
    #if (!OPCUA_EXCLUDE_IcsDrvPropValueDataType)
    /// <summary>
    /// The IcsDrvPropValueDataType Data Type.
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvPropValueDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDrvPropValueDataType()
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
            m_Value = Variant.Null;
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name="Value", IsRequired=false, Order=1)]
        public Variant Value
        {
            get { return m_Value; }
            
            set { m_Value = value; }
        }
        #endregion

        #region IEncodeable Members
        
        /// <summary>
        /// Returns the id of the default encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDrvPropValueDataType; } 
        }

        /// <summary>
        /// Returns the id of the default binary encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDrvPropValueDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Returns the id of the default XML encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDrvPropValueDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in a data stream.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteVariant("Value", Value);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data stream.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            Value = decoder.ReadVariant("Value");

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

            IcsDrvPropValueDataType value = encodeable as IcsDrvPropValueDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_Value, value.m_Value)) return false;
            
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual System.Object Clone()
        {
            IcsDrvPropValueDataType clone = (IcsDrvPropValueDataType)MemberwiseClone();
            
            clone.m_Value = (Variant)TypeUtils.Clone(m_Value);

            return clone;
        }
        #endregion

        #region Private Fields
        private Variant m_Value;
        #endregion
    }

    #endif
    #endregion
}
#pragma warning restore 1591
