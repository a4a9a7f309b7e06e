using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDBOthersPhysTiaCommonDataType Class
    #if (!OPCUA_EXCLUDE_IcsDBOthersPhysTiaCommonDataType)
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDBOthersPhysTiaCommonDataType : IEncodeable, ICloneable
    {
        #region Constructors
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
        #endregion
        
        #region Public Properties

        [DataMember(Name="DeadBand", IsRequired=false, Order=1)]
        public float DeadBand
        {
            get { return m_DeadBand;  }
            set { m_DeadBand = value; }
        }

        [DataMember(Name="BlockWriteMode", IsRequired=false, Order=2)]
        public IcsEnumBlockWriteMode BlockWriteMode
        {
            get { return m_BlockWriteMode;  }
            set { m_BlockWriteMode = value; }
        }

        [DataMember(Name="LatchData", IsRequired=false, Order=3)]
        public bool LatchData
        {
            get { return m_LatchData;  }
            set { m_LatchData = value; }
        }

        [DataMember(Name="DisableOutput", IsRequired=false, Order=4)]
        public bool DisableOutput
        {
            get { return m_DisableOutput;  }
            set { m_DisableOutput = value; }
        }

        [DataMember(Name="SuppressCOMMAlarms", IsRequired=false, Order=5)]
        public bool SuppressCOMMAlarms
        {
            get { return m_SuppressCOMMAlarms;  }
            set { m_SuppressCOMMAlarms = value; }
        }
        #endregion

        #region IEncodeable Members
        [IgnoreDataMember]
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsDBOthersPhysTiaCommonDataType; }
        }

        [IgnoreDataMember]
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultBinary; }
        }

        [IgnoreDataMember]
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDBOthersPhysTiaCommonDataType_Encoding_DefaultXml; }
        }
        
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

            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DeadBand, value.m_DeadBand)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_BlockWriteMode, value.m_BlockWriteMode)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_LatchData, value.m_LatchData)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_DisableOutput, value.m_DisableOutput)) return false;
            if (!UnifiedAutomation.UaBase.TypeUtils.IsEqual(m_SuppressCOMMAlarms, value.m_SuppressCOMMAlarms)) return false;

            return true;
        }

        /// <summary>
        /// Makes a deep copy of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDBOthersPhysTiaCommonDataType clone = (IcsDBOthersPhysTiaCommonDataType)this.MemberwiseClone();

            clone.m_DeadBand = (float)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DeadBand);
            clone.m_BlockWriteMode = (IcsEnumBlockWriteMode)UnifiedAutomation.UaBase.TypeUtils.Clone(m_BlockWriteMode);
            clone.m_LatchData = (bool)UnifiedAutomation.UaBase.TypeUtils.Clone(m_LatchData);
            clone.m_DisableOutput = (bool)UnifiedAutomation.UaBase.TypeUtils.Clone(m_DisableOutput);
            clone.m_SuppressCOMMAlarms = (bool)UnifiedAutomation.UaBase.TypeUtils.Clone(m_SuppressCOMMAlarms);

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

    #region IcsDBOthersPhysTiaCommonDataTypeCollection Class
    [CollectionDataContract(Name = "ListOfIcsDBOthersPhysTiaCommonDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsDBOthersPhysTiaCommonDataType")]
    public class IcsDBOthersPhysTiaCommonDataTypeCollection : List<IcsDBOthersPhysTiaCommonDataType>, ICloneable
    {
        #region Constructors
        public IcsDBOthersPhysTiaCommonDataTypeCollection() {}
        
        public IcsDBOthersPhysTiaCommonDataTypeCollection(int capacity) : base(capacity) {}
		
        public IcsDBOthersPhysTiaCommonDataTypeCollection(IEnumerable<IcsDBOthersPhysTiaCommonDataType> collection) : base (collection) {}
        #endregion
        
        #region Static Operators
        public static implicit operator IcsDBOthersPhysTiaCommonDataTypeCollection(IcsDBOthersPhysTiaCommonDataType[] values)
        {
            if (values != null)
            {
                return new IcsDBOthersPhysTiaCommonDataTypeCollection(values);
            }
            
            return new IcsDBOthersPhysTiaCommonDataTypeCollection();
        }

        public static explicit operator IcsDBOthersPhysTiaCommonDataType[](IcsDBOthersPhysTiaCommonDataTypeCollection values)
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
            IcsDBOthersPhysTiaCommonDataTypeCollection clone = new IcsDBOthersPhysTiaCommonDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDBOthersPhysTiaCommonDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
