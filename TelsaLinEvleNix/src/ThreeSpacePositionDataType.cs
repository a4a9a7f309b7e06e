using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region ThreeSpacePositionDataType Class
    #if (!OPCUA_EXCLUDE_ThreeSpacePositionDataType)
    /// <summary>
    /// XML Schema : Types.xsd
    /// <para>
    /// <complexType name="ThreeSpacePositionDataType">
    ///   <sequence>
    ///     <element name="X" type="opc:Double" minOccurs="0" maxOccurs="1"/>
    ///     <element name="Y" type="opc:Double" minOccurs="0" maxOccurs="1"/>
    ///     <element name="Z" type="opc:Double" minOccurs="0" maxOccurs="1"/>
    ///   </sequence>
    /// </complexType>
    /// </para>
    /// </summary>
    [DataContract(Namespace="http://machinedata.example/MTConnect/")]
    public class ThreeSpacePositionDataType : IEncodeable, ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public ThreeSpacePositionDataType()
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
            m_X = 0.0;
            m_Y = 0.0;
            m_Z = 0.0;
        }
        #endregion
        
        #region Public Properties
        /// <summary>
        /// The X property of the ThreeSpacePositionDataType.
        /// </summary>
        [DataMember(Name="X", IsRequired=false, Order=1)]
        public System.Double X
        {
            get => m_X;
            set => m_X = value;
        }

        /// <summary>
        /// The Y property of the ThreeSpacePositionDataType.
        /// </summary>
        [DataMember(Name="Y", IsRequired=false, Order=2)]
        public System.Double Y
        {
            get => m_Y;
            set => m_Y = value;
        }

        /// <summary>
        /// The Z property of the ThreeSpacePositionDataType.
        /// </summary>
        [DataMember(Name="Z", IsRequired=false, Order=3)]
        public System.Double Z
        {
            get => m_Z;
            set => m_Z = value;
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the data type id in the 'current' encoding.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.ThreeSpacePositionDataType; }
        }

        /// <summary>
        /// Gets the 'binary' encoding id.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.ThreeSpacePositionDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Gets the 'xml' encoding id.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.ThreeSpacePositionDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes this object using the specified encoder.
        /// </summary>
        /// <param name="encoder">The encoder to use.</param>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://machinedata.example/MTConnect/Types.xsd");
            encoder.WriteDouble("X", X);
            encoder.WriteDouble("Y", Y);
            encoder.WriteDouble("Z", Z);
            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes this object using the specified decoder.
        /// </summary>
        /// <param name="decoder">The decoder to use.</param>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://machinedata.example/MTConnect/Types.xsd");
            X = decoder.ReadDouble("X");
            Y = decoder.ReadDouble("Y");
            Z = decoder.ReadDouble("Z");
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

            ThreeSpacePositionDataType value = encodeable as ThreeSpacePositionDataType;

            if (value == null) { return false; }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_X, value.m_X)) { return false; }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Y, value.m_Y)) { return false; }

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_Z, value.m_Z)) { return false; }

            return true;
        }
        #endregion
        
        #region Declarations
        private System.Double m_X;

        private System.Double m_Y;

        private System.Double m_Z;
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
            ThreeSpacePositionDataType clone = (ThreeSpacePositionDataType)this.MemberwiseClone();
            clone.m_X = (System.Double)UnifiedAutomation.UaBase.TypeUtils.Clone(m_X);
            clone.m_Y = (System.Double)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Y);
            clone.m_Z = (System.Double)UnifiedAutomation.UaBase.TypeUtils.Clone(m_Z);
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
