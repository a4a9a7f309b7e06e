namespace GalvaVan.GALSAREX {
    using UnifiedAutomation.UaBase;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsSymbolPhysAddressNumericDataType : IEncodeable, System.ICloneable {
        
        #region Private Fields
        protected UInt32 m_encodingMask = 0;
        private String m_MemArea;
        private Nullable<UInt16> m_DBNo;
        private UInt16 m_Index;
        private Nullable<UInt16> m_ArraySize;
        #endregion
        
        #region Constructors
        public IcsSymbolPhysAddressNumericDataType() {
            Initialize();
        }
        #endregion
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        
        private void Initialize() {
            m_encodingMask = 0;
            m_MemArea = null;
            m_DBNo = null;
            m_Index = 0;
            m_ArraySize = null;
        }

        #region Public Properties

        [DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
        private UInt32 EncodingMask
        {
            get { return  m_encodingMask; }
            set { m_encodingMask = value; }
        }
        
        [DataMember(Name="MemArea", IsRequired=false, Order=2)]
        public String MemArea
        {
            get { return  m_MemArea; }
            set { m_MemArea = value; }
        }
        
        [DataMember(Name="DBNo", IsRequired=false, Order=3)]
        public Nullable<UInt16> DBNo
        {
            get { return  m_DBNo; }
            set { m_DBNo = value; m_encodingMask |= (UInt32)IcsSymbolPhysAddressNumericDataTypeSet.DBNo; }
        }
        
        [DataMember(Name="Index", IsRequired=false, Order=4)]
        public UInt16 Index
        {
            get { return  m_Index; }
            set { m_Index = value; }
        }
        
        [DataMember(Name="ArraySize", IsRequired=false, Order=5)]
        public Nullable<UInt16> ArraySize
        {
            get { return  m_ArraySize; }
            set { m_ArraySize = value; m_encodingMask |= (UInt32)IcsSymbolPhysAddressNumericDataTypeSet.ArraySize; }
        }

        #endregion
        
        #region Optional Field Methods
        public bool IsDBNoSet()
        {
            return (m_encodingMask & (UInt32)IcsSymbolPhysAddressNumericDataTypeSet.DBNo) != 0;
        }
        
        public void UnsetDBNo()
        {
            m_encodingMask &= ~(UInt32)IcsSymbolPhysAddressNumericDataTypeSet.DBNo;
            m_DBNo = null;
        }

        public bool IsArraySizeSet()
        {
            return (m_encodingMask & (UInt32)IcsSymbolPhysAddressNumericDataTypeSet.ArraySize) != 0;
        }
        
        public void UnsetArraySize()
        {
            m_encodingMask &= ~(UInt32)IcsSymbolPhysAddressNumericDataTypeSet.ArraySize;
            m_ArraySize = null;
        }
        #endregion

        #region IEncodeable Members

        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsSymbolPhysAddressNumericDataType; }
        }

        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsSymbolPhysAddressNumericDataType_Encoding_DefaultBinary; }
        }

        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsSymbolPhysAddressNumericDataType_Encoding_DefaultXml; }
        }
        
        public virtual void Encode(IEncoder encoder)
        {   
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("EncodingMask", this.m_encodingMask);
            
            encoder.WriteString("MemArea", MemArea);

            if (IsDBNoSet())
            {
                encoder.WriteUInt16("DBNo", DBNo.Value);
            }
            
            encoder.WriteUInt16("Index", Index);

            if (IsArraySizeSet())
            {
                encoder.WriteUInt16("ArraySize", ArraySize.Value);
            }
            
            encoder.PopNamespace();
        }
        #pragma warning disable 162
        public virtual void Decode(IDecoder decoder)
        {            
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            m_encodingMask = decoder.ReadUInt32("EncodingMask");
            
            MemArea = decoder.ReadString("MemArea");

            if (IsDBNoSet())
            {
                DBNo = decoder.ReadUInt16("DBNo");
            }
            
            Index = decoder.ReadUInt16("Index");

            if (IsArraySizeSet())
            {
                ArraySize = decoder.ReadUInt16("ArraySize");
            }
            
            decoder.PopNamespace();
        }
        #pragma warning restore 162

        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsSymbolPhysAddressNumericDataType value = encodeable as IcsSymbolPhysAddressNumericDataType;

            if (value == null)
            {
                return false;
            }

            if (this.m_encodingMask != value.m_encodingMask) return false;
            if (!TypeUtils.IsEqual(m_MemArea, value.m_MemArea)) return false;
            
            if (IsDBNoSet())
            {
                if (!TypeUtils.IsEqual(m_DBNo, value.m_DBNo)) return false;
            }
            if (!TypeUtils.IsEqual(m_Index, value.m_Index)) return false;
            
            if (IsArraySizeSet())
            {
                if (!TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize)) return false;
            }

            return true;
        }

        public virtual Object Clone()
        {
            IcsSymbolPhysAddressNumericDataType clone = (IcsSymbolPhysAddressNumericDataType)this.MemberwiseClone();
            
            clone.m_encodingMask = this.m_encodingMask;
            clone.m_MemArea = (String)TypeUtils.Clone(this.m_MemArea);
            clone.m_DBNo = (Nullable<UInt16>)TypeUtils.Clone(this.m_DBNo);
            clone.m_Index = (UInt16)TypeUtils.Clone(this.m_Index);
            clone.m_ArraySize = (Nullable<UInt16>)TypeUtils.Clone(this.m_ArraySize);

            return clone;
        }
        #endregion
        #region IcsSymbolPhysAddressNumericDataTypeSet Enumeration
        [Flags]
        private enum IcsSymbolPhysAddressNumericDataTypeSet
        {
            DBNo = 0x1,
            ArraySize = 0x2,
        }
        #endregion
    }
    #region IcsSymbolPhysAddressNumericDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsSymbolPhysAddressNumericDataTypeCollection)
    [CollectionDataContract(Name="ListOfIcsSymbolPhysAddressNumericDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsSymbolPhysAddressNumericDataType")]
    public class IcsSymbolPhysAddressNumericDataTypeCollection : List<GalvaVan.GALSAREX.IcsSymbolPhysAddressNumericDataType>, ICloneable
    {
        #region Public Methods

        public IcsSymbolPhysAddressNumericDataTypeCollection() {}
        
        public IcsSymbolPhysAddressNumericDataTypeCollection(int capacity) : base(capacity) {}
	
        public IcsSymbolPhysAddressNumericDataTypeCollection(IEnumerable<GalvaVan.GALSAREX.IcsSymbolPhysAddressNumericDataType> collection) : base(collection) {}
        
        public static implicit operator IcsSymbolPhysAddressNumericDataTypeCollection(IcsSymbolPhysAddressNumericDataType[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPhysAddressNumericDataTypeCollection(values);
            }
            
            return new IcsSymbolPhysAddressNumericDataTypeCollection();
        }

        public static explicit operator IcsSymbolPhysAddressNumericDataType[](IcsSymbolPhysAddressNumericDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            
            return null;
        }
        
        public object Clone()
        {
            IcsSymbolPhysAddressNumericDataTypeCollection clone = new IcsSymbolPhysAddressNumericDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((GalvaVan.GALSAREX.IcsSymbolPhysAddressNumericDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
    
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsSymbolPropertiesBooleanScalarDataType2 : IcsSymbolPhysAddressNumericDataType {
        #region Private Fields
        private UInt16 m_BitNo;
        #endregion
        
        #region Constructors
        public IcsSymbolPropertiesBooleanScalarDataType2() {
            Initialize();
        }
        #endregion
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        
        private void Initialize() {
            m_encodingMask = 0;
            m_BitNo = 0;
        }

        #region Public Properties
        
        [DataMember(Name="BitNo", IsRequired=false, Order=1)]
        public UInt16 BitNo
        {
            get { return  m_BitNo; }
            set { m_BitNo = value; }
        }

        #endregion
        #region IEncodeable Members
        public override ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsSymbolPropertiesBooleanScalarDataType2; }
        }
        
        public override ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultBinary; }
        }

        public override ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsSymbolPropertiesBooleanScalarDataType2_Encoding_DefaultXml; }
        }
        
        public override void Encode(IEncoder encoder)
        {
            base.Encode(encoder);
            
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt16("BitNo", BitNo);
            
            encoder.PopNamespace();
        }
        #pragma warning disable 162
        public override void Decode(IDecoder decoder)
        {
            base.Decode(decoder);
            
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            BitNo = decoder.ReadUInt16("BitNo");
            
            decoder.PopNamespace();
        }
        #pragma warning restore 162
        public override bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsSymbolPropertiesBooleanScalarDataType2 value = encodeable as IcsSymbolPropertiesBooleanScalarDataType2;

            if (value == null)
            {
                return false;
            }

            if (!base.IsEqual(encodeable))
            {
                return false;
            }
            if (!TypeUtils.IsEqual(m_BitNo, value.m_BitNo)) return false;

            return true;
        }
        
        public override Object Clone()
        {
            IcsSymbolPropertiesBooleanScalarDataType2 clone = (IcsSymbolPropertiesBooleanScalarDataType2)base.Clone();
            
            clone.m_BitNo = (UInt16)TypeUtils.Clone(this.m_BitNo);

            return clone;
        }
        #endregion
        #region IcsSymbolPropertiesBooleanScalarDataType2Set Enumeration
        [Flags]
        private enum IcsSymbolPropertiesBooleanScalarDataType2Set
        {
            DBNo = 0x1,
            ArraySize = 0x2,
        }
        #endregion
    }
    #region IcsSymbolPropertiesBooleanScalarDataType2Collection Class
    #if (!OPCUA_EXCLUDE_IcsSymbolPropertiesBooleanScalarDataType2Collection)
    [CollectionDataContract(Name="ListOfIcsSymbolPropertiesBooleanScalarDataType2", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsSymbolPropertiesBooleanScalarDataType2")]
    public class IcsSymbolPropertiesBooleanScalarDataType2Collection : List<GalvaVan.GALSAREX.IcsSymbolPropertiesBooleanScalarDataType2>, ICloneable
    {
        #region Public Methods

        public IcsSymbolPropertiesBooleanScalarDataType2Collection() {}
        
        public IcsSymbolPropertiesBooleanScalarDataType2Collection(int capacity) : base(capacity) {}
	
        public IcsSymbolPropertiesBooleanScalarDataType2Collection(IEnumerable<GalvaVan.GALSAREX.IcsSymbolPropertiesBooleanScalarDataType2> collection) : base(collection) {}
        
        public static implicit operator IcsSymbolPropertiesBooleanScalarDataType2Collection(IcsSymbolPropertiesBooleanScalarDataType2[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPropertiesBooleanScalarDataType2Collection(values);
            }
            
            return new IcsSymbolPropertiesBooleanScalarDataType2Collection();
        }

        public static explicit operator IcsSymbolPropertiesBooleanScalarDataType2[](IcsSymbolPropertiesBooleanScalarDataType2Collection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            
            return null;
        }
        
        public object Clone()
        {
            IcsSymbolPropertiesBooleanScalarDataType2Collection clone = new IcsSymbolPropertiesBooleanScalarDataType2Collection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((GalvaVan.GALSAREX.IcsSymbolPropertiesBooleanScalarDataType2)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
    

    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsSymbolPhysAddressStringDataType : IEncodeable, System.ICloneable {
        #region Private Fields
        private UInt16 m_MemArea;
        private UInt16 m_DBNo;
        private UInt16 m_Index;
        private UInt16 m_Length;
        #endregion
        
        #region Constructors
        public IcsSymbolPhysAddressStringDataType() {
            Initialize();
        }
        #endregion
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        
        private void Initialize() {
            m_MemArea = 0;
            m_DBNo = 0;
            m_Index = 0;
            m_Length = 0;
        }

        #region Public Properties
        
        [DataMember(Name="MemArea", IsRequired=false, Order=1)]
        public UInt16 MemArea
        {
            get { return  m_MemArea; }
            set { m_MemArea = value; }
        }
        
        [DataMember(Name="DBNo", IsRequired=false, Order=2)]
        public UInt16 DBNo
        {
            get { return  m_DBNo; }
            set { m_DBNo = value; }
        }
        
        [DataMember(Name="Index", IsRequired=false, Order=3)]
        public UInt16 Index
        {
            get { return  m_Index; }
            set { m_Index = value; }
        }
        
        [DataMember(Name="Length", IsRequired=false, Order=4)]
        public UInt16 Length
        {
            get { return  m_Length; }
            set { m_Length = value; }
        }
        #endregion
        #region IEncodeable Members
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsSymbolPhysAddressStringDataType; }
        }
        
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsSymbolPhysAddressStringDataType_Encoding_DefaultBinary; }
        }

        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsSymbolPhysAddressStringDataType_Encoding_DefaultXml; }
        }
        
        public virtual void Encode(IEncoder encoder)
        {            
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt16("MemArea", MemArea);
            
            encoder.WriteUInt16("DBNo", DBNo);
            
            encoder.WriteUInt16("Index", Index);
            
            encoder.WriteUInt16("Length", Length);

            encoder.PopNamespace();
        }
        #pragma warning disable 162
        public virtual void Decode(IDecoder decoder)
        {            
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            MemArea = decoder.ReadUInt16("MemArea");
            
            DBNo = decoder.ReadUInt16("DBNo");
            
            Index = decoder.ReadUInt16("Index");
            
            Length = decoder.ReadUInt16("Length");

            decoder.PopNamespace();
        }
        #pragma warning restore 162

        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsSymbolPhysAddressStringDataType value = encodeable as IcsSymbolPhysAddressStringDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_MemArea, value.m_MemArea)) return false;
            if (!TypeUtils.IsEqual(m_DBNo, value.m_DBNo)) return false;
            if (!TypeUtils.IsEqual(m_Index, value.m_Index)) return false;
            if (!TypeUtils.IsEqual(m_Length, value.m_Length)) return false;

            return true;
        }

        public virtual Object Clone()
        {
            IcsSymbolPhysAddressStringDataType clone = (IcsSymbolPhysAddressStringDataType)this.MemberwiseClone();
            
            clone.m_MemArea = (UInt16)TypeUtils.Clone(this.m_MemArea);
            clone.m_DBNo = (UInt16)TypeUtils.Clone(this.m_DBNo);
            clone.m_Index = (UInt16)TypeUtils.Clone(this.m_Index);
            clone.m_Length = (UInt16)TypeUtils.Clone(this.m_Length);

            return clone;
        }
        #endregion
    }
    #region IcsSymbolPhysAddressStringDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsSymbolPhysAddressStringDataTypeCollection)
    [CollectionDataContract(Name="ListOfIcsSymbolPhysAddressStringDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsSymbolPhysAddressStringDataType")]
    public class IcsSymbolPhysAddressStringDataTypeCollection : List<GalvaVan.GALSAREX.IcsSymbolPhysAddressStringDataType>, ICloneable
    {
        #region Public Methods

        public IcsSymbolPhysAddressStringDataTypeCollection() {}
        
        public IcsSymbolPhysAddressStringDataTypeCollection(int capacity) : base(capacity) {}
	
        public IcsSymbolPhysAddressStringDataTypeCollection(IEnumerable<GalvaVan.GALSAREX.IcsSymbolPhysAddressStringDataType> collection) : base(collection) {}
        
        public static implicit operator IcsSymbolPhysAddressStringDataTypeCollection(IcsSymbolPhysAddressStringDataType[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPhysAddressStringDataTypeCollection(values);
            }
            
            return new IcsSymbolPhysAddressStringDataTypeCollection();
        }

        public static explicit operator IcsSymbolPhysAddressStringDataType[](IcsSymbolPhysAddressStringDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            
            return null;
        }
        
        public object Clone()
        {
            IcsSymbolPhysAddressStringDataTypeCollection clone = new IcsSymbolPhysAddressStringDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((GalvaVan.GALSAREX.IcsSymbolPhysAddressStringDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
    
    [DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsSymbolTiaAddressBooleanDataType : IEncodeable, System.ICloneable {
        #region Private Fields
        protected UInt32 m_encodingMask = 0;
        private UInt16 m_ShMemOffset;
        private UInt16 m_DBLoadIndex;
        private Nullable<UInt16> m_ArraySize;
        #endregion
        
        #region Constructors
        public IcsSymbolTiaAddressBooleanDataType() {
            Initialize();
        }
        #endregion
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void Initialize(StreamingContext context) {
            Initialize();
        }
        
        private void Initialize() {
            m_encodingMask = 0;
            m_ShMemOffset = 0;
            m_DBLoadIndex = 0;
            m_ArraySize = null;
        }

        #region Public Properties

        [DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
        private UInt32 EncodingMask
        {
            get { return  m_encodingMask; }
            set { m_encodingMask = value; }
        }
        
        [DataMember(Name="ShMemOffset", IsRequired=false, Order=2)]
        public UInt16 ShMemOffset
        {
            get { return  m_ShMemOffset; }
            set { m_ShMemOffset = value; }
        }
        
        [DataMember(Name="DBLoadIndex", IsRequired=false, Order=3)]
        public UInt16 DBLoadIndex
        {
            get { return  m_DBLoadIndex; }
            set { m_DBLoadIndex = value; }
        }
        
        [DataMember(Name="ArraySize", IsRequired=false, Order=4)]
        public Nullable<UInt16> ArraySize
        {
            get { return  m_ArraySize; }
            set { m_ArraySize = value; m_encodingMask |= (UInt32)IcsSymbolTiaAddressBooleanDataTypeSet.ArraySize; }
        }
        #endregion
        #region Optional Field Methods

        public bool IsArraySizeSet()
        {
            return (m_encodingMask & (UInt32)IcsSymbolTiaAddressBooleanDataTypeSet.ArraySize) != 0;
        }
        
        public void UnsetArraySize()
        {
            m_encodingMask &= ~(UInt32)IcsSymbolTiaAddressBooleanDataTypeSet.ArraySize;
            m_ArraySize = null;
        }
        #endregion

        #region IEncodeable Members
        public virtual ExpandedNodeId TypeId
        {
            get { return DataTypeIds.IcsSymbolTiaAddressBooleanDataType; }
        }
        
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultBinary; }
        }

        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsSymbolTiaAddressBooleanDataType_Encoding_DefaultXml; }
        }
        
        public virtual void Encode(IEncoder encoder)
        {   
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("EncodingMask", this.m_encodingMask);
            
            encoder.WriteUInt16("ShMemOffset", ShMemOffset);
            
            encoder.WriteUInt16("DBLoadIndex", DBLoadIndex);

            if (IsArraySizeSet())
            {
                encoder.WriteUInt16("ArraySize", ArraySize.Value);
            }
            
            encoder.PopNamespace();
        }
        #pragma warning disable 162
        public virtual void Decode(IDecoder decoder)
        {            
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            m_encodingMask = decoder.ReadUInt32("EncodingMask");
            
            ShMemOffset = decoder.ReadUInt16("ShMemOffset");
            
            DBLoadIndex = decoder.ReadUInt16("DBLoadIndex");

            if (IsArraySizeSet())
            {
                ArraySize = decoder.ReadUInt16("ArraySize");
            }
            
            decoder.PopNamespace();
        }
        #pragma warning restore 162

        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsSymbolTiaAddressBooleanDataType value = encodeable as IcsSymbolTiaAddressBooleanDataType;

            if (value == null)
            {
                return false;
            }

            if (this.m_encodingMask != value.m_encodingMask) return false;
            if (!TypeUtils.IsEqual(m_ShMemOffset, value.m_ShMemOffset)) return false;
            if (!TypeUtils.IsEqual(m_DBLoadIndex, value.m_DBLoadIndex)) return false;
            
            if (IsArraySizeSet())
            {
                if (!TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize)) return false;
            }

            return true;
        }

        public virtual Object Clone()
        {
            IcsSymbolTiaAddressBooleanDataType clone = (IcsSymbolTiaAddressBooleanDataType)this.MemberwiseClone();
            
            clone.m_encodingMask = this.m_encodingMask;
            clone.m_ShMemOffset = (UInt16)TypeUtils.Clone(this.m_ShMemOffset);
            clone.m_DBLoadIndex = (UInt16)TypeUtils.Clone(this.m_DBLoadIndex);
            clone.m_ArraySize = (Nullable<UInt16>)TypeUtils.Clone(this.m_ArraySize);

            return clone;
        }
        #endregion
        #region IcsSymbolTiaAddressBooleanDataTypeSet Enumeration
        [Flags]
        private enum IcsSymbolTiaAddressBooleanDataTypeSet
        {
            ArraySize = 0x1,
        }
        #endregion
    }
    #region IcsSymbolTiaAddressBooleanDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsSymbolTiaAddressBooleanDataTypeCollection)
    [CollectionDataContract(Name="ListOfIcsSymbolTiaAddressBooleanDataType", Namespace="http://GalvaVan.de/S7A/", ItemName="IcsSymbolTiaAddressBooleanDataType")]
    public class IcsSymbolTiaAddressBooleanDataTypeCollection : List<GalvaVan.GALSAREX.IcsSymbolTiaAddressBooleanDataType>, ICloneable
    {
        #region Public Methods

        public IcsSymbolTiaAddressBooleanDataTypeCollection() {}
        
        public IcsSymbolTiaAddressBooleanDataTypeCollection(int capacity) : base(capacity) {}
	
        public IcsSymbolTiaAddressBooleanDataTypeCollection(IEnumerable<GalvaVan.GALSAREX.IcsSymbolTiaAddressBooleanDataType> collection) : base(collection) {}
        
        public static implicit operator IcsSymbolTiaAddressBooleanDataTypeCollection(IcsSymbolTiaAddressBooleanDataType[] values)
        {
            if (values != null)
            {
                return new IcsSymbolTiaAddressBooleanDataTypeCollection(values);
            }
            
            return new IcsSymbolTiaAddressBooleanDataTypeCollection();
        }

        public static explicit operator IcsSymbolTiaAddressBooleanDataType[](IcsSymbolTiaAddressBooleanDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            
            return null;
        }
        
        public object Clone()
        {
            IcsSymbolTiaAddressBooleanDataTypeCollection clone = new IcsSymbolTiaAddressBooleanDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((GalvaVan.GALSAREX.IcsSymbolTiaAddressBooleanDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
