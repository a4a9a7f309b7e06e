using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region AssetEventDataType Class
    #if (!OPCUA_EXCLUDE_AssetEventDataType)
    /// <summary>
    /// XML Schema : Types.xsd
    /// <para>
    /// <complexType name="AssetEventDataType">
    ///   <sequence>
    ///     <element name="AssetId" type="opc:String" minOccurs="0" maxOccurs="1"/>
    ///     <element name="AssetType" type="opc:String" minOccurs="0" maxOccurs="1"/>
    ///   </sequence>
    /// </complexType>
    /// </para>
    /// </summary>
    [DataContract(Namespace="http://machinedata.example/MTConnect/")]
    public class AssetEventDataType : IEncodeable, ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public AssetEventDataType()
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
            m_AssetId = null;
            m_AssetType = null;
        }
        #endregion
        
        #region Public Properties
        /// <summary>
        /// The AssetId property of the AssetEventDataType.
        /// </summary>
        [DataMember(Name="AssetId", IsRequired=false, Order=1)]
        public System.String AssetId
        {
            get => m_AssetId;
            set => m_AssetId = value;
        }

        /// <summary>
        /// The AssetType property of the AssetEventDataType.
        /// </summary>
        [DataMember(Name="AssetType", IsRequired=false, Order=2)]
        public System.String AssetType
        {
            get => m_AssetType;
            set => m_AssetType = value;
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type id in the 'current' encoding.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.AssetEventDataType; }
        }

        /// <summary>
        /// Gets the 'binary' encoding id.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.AssetEventDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the 'xml' encoding id.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.AssetEventDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes this object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://machinedata.example/MTConnect/Types.xsd");
            encoder.WriteString("AssetId", AssetId);
            encoder.WriteString("AssetType", AssetType);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes this object using the specified decoder.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://machinedata.example/MTConnect/Types.xsd");
            AssetId = decoder.ReadString("AssetId");
            AssetType = decoder.ReadString("AssetType");
            decoder.PopNamespace();
        }

        /// <summary>
        /// Compares this instance with the specified encodeable to determine if they are equal.
        /// </summary>
        /// <returns>
        /// True of the instances are identical; otherwise false.
        /// </returns>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable)) { return true; }

            AssetEventDataType value = encodeable as AssetEventDataType;

            if (value == null) { return false; }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_AssetId, value.m_AssetId)) { return false; }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_AssetType, value.m_AssetType)) { return false; }

            return true;
        }
        #endregion
        
        #region Declarations
        private System.String m_AssetId;

        private System.String m_AssetType;
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the encodeable.
        /// </summary>
        /// <returns>
        /// A deep copy of the object.
        /// </returns>
        public virtual object Clone()
        {
            AssetEventDataType clone = (AssetEventDataType)this.MemberwiseClone();
            clone.m_AssetId = (System.String)UnifiedAutomation.UaBase.TypeUtils.Clone(m_AssetId);
            clone.m_AssetType = (System.String)UnifiedAutomation.UaBase.TypeUtils.Clone(m_AssetType);
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
