#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDBOthersPhysTiaCommonDataType Class
    #if (!OPCUA_EXCLUDE_IcsDBOthersPhysTiaCommonDataType)
    /// <summary>
    /// The IcsDBOthersPhysTiaCommonDataType Data Type.
    /// </summary>
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDBOthersPhysTiaCommonDataType : IEncodeable, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDBOthersPhysTiaCommonDataType()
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
            m_DeadBand = (float)0;
            m_BlockWriteMode = IcsEnumBlockWriteMode.Disabled;
            m_LatchData = (bool)false;
            m_DisableOutput = (bool)false;
            m_SuppressCOMMAlarms = (bool)false;
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// The percentage of full scale that PV must change before it is reported.
        /// </summary>
        [DataMember(Name=@"DeadBand", IsRequired=false, Order=1)]
        public float DeadBand
        {
            get { return m_DeadBand; }
            
            set { m_DeadBand = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"BlockWriteMode", IsRequired=false, Order=2)]
        public IcsEnumBlockWriteMode BlockWriteMode
        {
            get { return m_BlockWriteMode; }
            
            set { m_BlockWriteMode = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"LatchData", IsRequired=false, Order=3)]
        public bool LatchData
        {
            get { return m_LatchData; }
            
            set { m_LatchData = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"DisableOutput", IsRequired=false, Order=4)]
        public bool DisableOutput
        {
            get { return m_DisableOutput; }
            
            set { m_DisableOutput = value; }
        }

        /// <summary>
        /// A vendor-specific value.
        /// </summary>
        [DataMember(Name=@"SuppressCOMMAlarms", IsRequired=false, Order=5)]
        public bool SuppressCOMMAlarms
        {
            get { return m_SuppressCOMMAlarms; }
            
            set { m_SuppressCOMMAlarms = value; }
        }
        #endregion

        #region IEncodeable Members
        
        /// <summary>
        /// Returns the id of the default encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDBOthersPhysTiaCommonDataType; } 
        }

        /// <summary>
        /// Returns the id of the default binary encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultBinary; }
        }

        /// <summary>
        /// Returns the id of the default XML encoding node for the type.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultXml; }
        }

        /// <summary>
        /// Encodes the object in a data stream.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteFloat("DeadBand", DeadBand);

            encoder.WriteEnumerated("BlockWriteMode", BlockWriteMode);

            encoder.WriteBoolean("LatchData", LatchData);

            encoder.WriteBoolean("DisableOutput", DisableOutput);

            encoder.WriteBoolean("SuppressCOMMAlarms", SuppressCOMMAlarms);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object from a data stream.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            DeadBand = decoder.ReadFloat("DeadBand");

            BlockWriteMode = (IcsEnumBlockWriteMode)decoder.ReadEnumerated("BlockWriteMode", typeof(IcsEnumBlockWriteMode));

            LatchData = decoder.ReadBoolean("LatchData");

            DisableOutput = decoder.ReadBoolean("DisableOutput");

            SuppressCOMMAlarms = decoder.ReadBoolean("SuppressCOMMAlarms");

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

            IcsDBOthersPhysTiaCommonDataType value = encodeable as IcsDBOthersPhysTiaCommonDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_DeadBand, value.m_DeadBand)) return false;

            if (!TypeUtils.IsEqual(m_BlockWriteMode, value.m_BlockWriteMode)) return false;

            if (!TypeUtils.IsEqual(m_LatchData, value.m_LatchData)) return false;

            if (!TypeUtils.IsEqual(m_DisableOutput, value.m_DisableOutput)) return false;

            if (!TypeUtils.IsEqual(m_SuppressCOMMAlarms, value.m_SuppressCOMMAlarms)) return false;
            
            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual System.Object Clone()
        {
            IcsDBOthersPhysTiaCommonDataType clone = (IcsDBOthersPhysTiaCommonDataType)MemberwiseClone();
            
            clone.m_DeadBand = (float)TypeUtils.Clone(m_DeadBand);

            clone.m_BlockWriteMode = (IcsEnumBlockWriteMode)TypeUtils.Clone(m_BlockWriteMode);

            clone.m_LatchData = (bool)TypeUtils.Clone(m_LatchData);

            clone.m_DisableOutput = (bool)TypeUtils.Clone(m_DisableOutput);

            clone.m_SuppressCOMMAlarms = (bool)TypeUtils.Clone(m_SuppressCOMMAlarms);

            return clone;
        }
        #endregion

        #region Private Fields
        private float m_DeadBand;
        private IcsEnumBlockWriteMode m_BlockWriteMode;
        private bool m_LatchData;
        private bool m_DisableOutput;
        private bool m_SuppressCOMMAlarms;
        #endregion
    }

    #endif
    #endregion
}
#pragma warning restore 1591
