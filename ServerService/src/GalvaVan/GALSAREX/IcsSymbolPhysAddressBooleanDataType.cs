/*
 * Defines three OPC UA structure types that describe where a symbol lives in PLC memory, using a
 * memory area, a DB number and an index. Each type writes and reads its fields through the UaBase
 * IEncoder and IDecoder, in the same fixed order on both sides, and also supports data contract
 * serialization, structural comparison and copying. The Boolean and Numeric types carry an
 * optional ArraySize that is governed by a bit in a leading EncodingMask. That bit decides whether
 * ArraySize is written, read and compared. The String type has no optional fields, so it has no
 * mask and stores MemArea as a ushort rather than a string.
 */
using System;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
	/// <summary>
	/// Auto-generated class for IcsSymbolPhysAddressBoolean. 
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsSymbolPhysAddressBooleanDataType : IEncodeable, System.ICloneable
	{
        #region Constructors

        /// <summary>
        /// The constructor and the deserialization hook share Initialize, so an instance starts
        /// with the same defaults however it is created.
        /// </summary>
        public IcsSymbolPhysAddressBooleanDataType()
        {
            Initialize();
        }

        /// <summary>
        /// DataContractSerializer creates instances without running a constructor, so this hook
        /// restores the defaults before any members are assigned.
        /// </summary>
        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        private void Initialize()
        {
            // A zero mask means ArraySize is absent, so a fresh instance encodes without an
            // ArraySize field.
            m_encodingMask = 0;
            m_MemArea = null;
            m_DBNo = 0;
            m_Index = 0;
            m_BitNo = 0;
            // This only clears the value. Absence is recorded by the mask bit, not by null.
            m_ArraySize = default(ushort?);
        }

        #endregion

        #region DataContract
        
        /// <summary cref="IEncodeable.TypeId" />
        public virtual ExpandedNodeId TypeId
        {
            get
            {                                
                // These IDs tie the class to its node in the server's address space, which lets a
                // decoder pick this type when it meets the matching encoding ID.
                return DataTypeIds.IcsSymbolPhysAddressBooleanDataType;
            }
        }

        /// <summary cref="IEncodeable.BinaryEncodingId" />
        public virtual ExpandedNodeId BinaryEncodingId
        { 
            get 
            { 
                return ObjectIds.IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultBinary;                
            }
        }

        /// <summary cref="IEncodeable.XmlEncodingId" />
        public virtual ExpandedNodeId XmlEncodingId
        { 
            get 
            { 
                return ObjectIds.IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultXml;                
            }
        }
        
        /// <summary cref="IEncodeable.Encode(IEncoder)" />
        public virtual void Encode(IEncoder encoder)
        {
            // Every write between this push and the matching pop is qualified by the types
            // namespace. The pop at the end must balance it.
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // The mask goes first because the decoder needs it before it reaches the optional
            // field. For example, after ArraySize = 8 the mask is 1, and the stream holds
            // EncodingMask=1, MemArea, DBNo, Index, BitNo, then ArraySize=8.
            encoder.WriteUInt32("EncodingMask", m_encodingMask);
				
            encoder.WriteString("MemArea", this.MemArea);
				
            encoder.WriteUInt16("DBNo", this.DBNo);
				
            encoder.WriteUInt16("Index", this.Index);
				
            encoder.WriteUInt16("BitNo", this.BitNo);
				
                // With the mask at 0 the field is left out entirely, so encoded streams with and
                // without ArraySize differ in length.
                if (IsArraySizeSet())
                {
                    encoder.WriteUInt16("ArraySize", (ushort)ArraySize);
                }
				
            encoder.PopNamespace();
        }

        /// <summary cref="IEncodeable.Decode(IDecoder)" />
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // Decode must read the fields in exactly the order Encode writes them. The mask read
            // here replaces whatever mask the instance held before.
            m_encodingMask = decoder.ReadUInt32("EncodingMask");
                
            this.MemArea = decoder.ReadString("MemArea");
                
            this.DBNo = decoder.ReadUInt16("DBNo");
                
            this.Index = decoder.ReadUInt16("Index");
                
            this.BitNo = decoder.ReadUInt16("BitNo");
                                
                // This test sees the mask just decoded, so the ArraySize field is consumed only
                // when the sender wrote it.
                if (IsArraySizeSet())
                {
                    // Going through the property setter sets the ArraySize bit again, which leaves
                    // the mask unchanged because it is already set.
                    this.ArraySize = (ushort)decoder.ReadUInt16("ArraySize");
                }
                
            decoder.PopNamespace();
        }
        
        /// <summary cref="IEncodeable.IsEqual(IEncodeable)" />
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsSymbolPhysAddressBooleanDataType value = encodeable as IcsSymbolPhysAddressBooleanDataType;

            if (value == null)
            {
                return false;
            }

            // Masks are compared before the fields, so an instance with ArraySize set never equals
            // one without it, even when all other fields match.
            if (m_encodingMask != value.m_encodingMask)
            {
               return false;
            }
            
            if (!TypeUtils.IsEqual(m_MemArea, value.m_MemArea))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_DBNo, value.m_DBNo))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_Index, value.m_Index))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_BitNo, value.m_BitNo))
            {
                return false;
            }
									
                // By this point both masks are equal, so this side's bit also speaks for the
                // other. When the bit is clear, any leftover ArraySize values are ignored.
                if (IsArraySizeSet() && !TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize))
                {
                    return false;
                }
									

            return true;
        }
        
        /// <summary cref="ICloneable.Clone" />
        public virtual object Clone()
        {
            // MemberwiseClone already copies every field. The assignments below repeat the copy
            // through TypeUtils.Clone, field by field.
            IcsSymbolPhysAddressBooleanDataType clone = (IcsSymbolPhysAddressBooleanDataType)this.MemberwiseClone();
            
            clone.m_encodingMask = this.m_encodingMask;

            clone.m_MemArea = (string)TypeUtils.Clone(this.m_MemArea);
            clone.m_DBNo = (ushort)TypeUtils.Clone(this.m_DBNo);
            clone.m_Index = (ushort)TypeUtils.Clone(this.m_Index);
            clone.m_BitNo = (ushort)TypeUtils.Clone(this.m_BitNo);
                clone.m_ArraySize = (ushort?)TypeUtils.Clone(this.m_ArraySize);
            return clone;
        }
        #endregion
        #region Private Fields
        /// <summary>
        /// The mask is protected, so a derived type can read or set presence bits directly.
        /// </summary>
        protected UInt32 m_encodingMask;        
        private string m_MemArea;
        private ushort m_DBNo;
        private ushort m_Index;
        private ushort m_BitNo;
        private ushort? m_ArraySize;
        #endregion
    	

        #region Encoding Masks

        /// <summary>
        /// Each optional field gets one bit. Here only ArraySize exists, at bit 0x01, and a later
        /// optional field would take the next free power of two.
        /// </summary>
        [Flags]
        private enum IcsSymbolPhysAddressBooleanDataTypeSet
        {
            ArraySize = 0x01,
        }
        
        #endregion
        
        #region Public Properties

            /// <summary xml:lang="en-US">
            /// The value of encodingMask.
            /// </summary>
            [DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
            private UInt32 EncodingMask
            {
                // The property is private but is a DataMember, so data contract serialization
                // carries the mask too. Order=1 restores it before ArraySize.
                get { return m_encodingMask; }
	            
                set { m_encodingMask = value; }
            }
            
                
    	    [DataMember(Name="MemArea", IsRequired=false, Order=2)]
            public string MemArea
            {
                get { return m_MemArea; }
	            
                set { m_MemArea = value; }
            }
                
                
    	    [DataMember(Name="DBNo", IsRequired=false, Order=3)]
            public ushort DBNo
            {
                get { return m_DBNo; }
	            
                set { m_DBNo = value; }
            }
                
                
    	    [DataMember(Name="Index", IsRequired=false, Order=4)]
            public ushort Index
            {
                get { return m_Index; }
	            
                set { m_Index = value; }
            }
                
                
    	    [DataMember(Name="BitNo", IsRequired=false, Order=5)]
            public ushort BitNo
            {
                get { return m_BitNo; }
	            
                set { m_BitNo = value; }
            }
                
                
    	    [DataMember(Name="ArraySize", IsRequired=false, Order=6)]
            public ushort? ArraySize
            {
                get { return m_ArraySize; }
	            
                set 
                { 
                    m_ArraySize = value;
                    // Assigning any value, including the same value again, marks ArraySize as
                    // present. The only way to clear the bit is UnsetArraySize.
                    m_encodingMask |= (uint)IcsSymbolPhysAddressBooleanDataTypeSet.ArraySize;
                }
            }

                /// <summary xml:lang="en-US">
                /// Returns true if ArraySize is set.
                /// </summary>
                public bool IsArraySizeSet()
                {
                    // With mask 0x01 this returns true. With mask 0x00 or 0x02 it returns false,
                    // because only bit 0x01 is tested.
                    return (m_encodingMask & (uint)IcsSymbolPhysAddressBooleanDataTypeSet.ArraySize) != 0;
                }

                /// <summary xml:lang="en-US">
                /// Unsets ArraySize.
                /// </summary>
                public void UnsetArraySize()
                {
                    // Only the ArraySize bit is cleared, and other mask bits survive. For example,
                    // 0x03 becomes 0x02.
                    m_encodingMask &= ~(uint)IcsSymbolPhysAddressBooleanDataTypeSet.ArraySize;
                    m_ArraySize = default(ushort?); 
                }

        #endregion
    }	

	/// <summary>
	/// Auto-generated class for IcsSymbolPhysAddressNumeric. 
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsSymbolPhysAddressNumericDataType : IEncodeable, System.ICloneable
	{
        #region Constructors

        /// <summary>
        /// This type has the same layout and rules as the Boolean type but no BitNo, so ArraySize
        /// follows Index directly in the stream.
        /// </summary>
        public IcsSymbolPhysAddressNumericDataType()
        {
            Initialize();
        }

        [OnDeserializing]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// A mask of 0 again means the optional ArraySize is absent.
        /// </summary>
        private void Initialize()
        {
            m_encodingMask = 0;
            m_MemArea = null;
            m_DBNo = 0;
            m_Index = 0;
            m_ArraySize = default(ushort?);
        }

        #endregion

        #region DataContract
        
        /// <summary cref="IEncodeable.TypeId" />
        public virtual ExpandedNodeId TypeId
        {
            get
            {                                
                return DataTypeIds.IcsSymbolPhysAddressNumericDataType;
            }
        }

        /// <summary cref="IEncodeable.BinaryEncodingId" />
        public virtual ExpandedNodeId BinaryEncodingId
        { 
            get 
            { 
                return ObjectIds.IcsSymbolPhysAddressNumericDataType_Encoding_DefaultBinary;                
            }
        }

        /// <summary cref="IEncodeable.XmlEncodingId" />
        public virtual ExpandedNodeId XmlEncodingId
        { 
            get 
            { 
                return ObjectIds.IcsSymbolPhysAddressNumericDataType_Encoding_DefaultXml;                
            }
        }
        
        /// <summary cref="IEncodeable.Encode(IEncoder)" />
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // The mask precedes the fields so a reader learns whether ArraySize follows Index.
            encoder.WriteUInt32("EncodingMask", m_encodingMask);
				
            encoder.WriteString("MemArea", this.MemArea);
				
            encoder.WriteUInt16("DBNo", this.DBNo);
				
            encoder.WriteUInt16("Index", this.Index);
				
                // With ArraySize set to 4, the stream ends with Index, then ArraySize=4. With the
                // bit clear, it ends after Index.
                if (IsArraySizeSet())
                {
                    encoder.WriteUInt16("ArraySize", (ushort)ArraySize);
                }
				
            encoder.PopNamespace();
        }

        /// <summary cref="IEncodeable.Decode(IDecoder)" />
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // The decoded mask replaces the current one and governs the optional read below, so
            // this order must match Encode.
            m_encodingMask = decoder.ReadUInt32("EncodingMask");
                
            this.MemArea = decoder.ReadString("MemArea");
                
            this.DBNo = decoder.ReadUInt16("DBNo");
                
            this.Index = decoder.ReadUInt16("Index");
                                
                if (IsArraySizeSet())
                {
                    // The setter sets the presence bit again, which has no effect because the bit
                    // is already set.
                    this.ArraySize = (ushort)decoder.ReadUInt16("ArraySize");
                }
                
            decoder.PopNamespace();
        }
        
        /// <summary cref="IEncodeable.IsEqual(IEncodeable)" />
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

            // Instances whose ArraySize presence differs are unequal before any field is looked
            // at.
            if (m_encodingMask != value.m_encodingMask)
            {
               return false;
            }
            
            if (!TypeUtils.IsEqual(m_MemArea, value.m_MemArea))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_DBNo, value.m_DBNo))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_Index, value.m_Index))
            {
                return false;
            }
									
                // This check relies on the mask comparison above: equal masks mean both sides
                // agree on whether ArraySize counts.
                if (IsArraySizeSet() && !TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize))
                {
                    return false;
                }
									

            return true;
        }
        
        /// <summary cref="ICloneable.Clone" />
        public virtual object Clone()
        {
            // The shallow copy is followed by explicit per-field copies through TypeUtils.Clone.
            IcsSymbolPhysAddressNumericDataType clone = (IcsSymbolPhysAddressNumericDataType)this.MemberwiseClone();
            
            clone.m_encodingMask = this.m_encodingMask;

            clone.m_MemArea = (string)TypeUtils.Clone(this.m_MemArea);
            clone.m_DBNo = (ushort)TypeUtils.Clone(this.m_DBNo);
            clone.m_Index = (ushort)TypeUtils.Clone(this.m_Index);
                clone.m_ArraySize = (ushort?)TypeUtils.Clone(this.m_ArraySize);
            return clone;
        }
        #endregion
        #region Private Fields
        protected UInt32 m_encodingMask;        
        private string m_MemArea;
        private ushort m_DBNo;
        private ushort m_Index;
        private ushort? m_ArraySize;
        #endregion
    	

        #region Encoding Masks

        /// <summary>
        /// Bit 0x01 marks ArraySize as present, matching the Boolean type's layout.
        /// </summary>
        [Flags]
        private enum IcsSymbolPhysAddressNumericDataTypeSet
        {
            ArraySize = 0x01,
        }
        
        #endregion
        
        #region Public Properties

            /// <summary xml:lang="en-US">
            /// The value of encodingMask.
            /// </summary>
            [DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
            private UInt32 EncodingMask
            {
                // This private DataMember, with Order=1, lets data contract serialization restore
                // the mask before ArraySize is assigned.
                get { return m_encodingMask; }
	            
                set { m_encodingMask = value; }
            }
            
                
    	    [DataMember(Name="MemArea", IsRequired=false, Order=2)]
            public string MemArea
            {
                get { return m_MemArea; }
	            
                set { m_MemArea = value; }
            }
                
                
    	    [DataMember(Name="DBNo", IsRequired=false, Order=3)]
            public ushort DBNo
            {
                get { return m_DBNo; }
	            
                set { m_DBNo = value; }
            }
                
                
    	    [DataMember(Name="Index", IsRequired=false, Order=4)]
            public ushort Index
            {
                get { return m_Index; }
	            
                set { m_Index = value; }
            }
                
                
    	    [DataMember(Name="ArraySize", IsRequired=false, Order=5)]
            public ushort? ArraySize
            {
                get { return m_ArraySize; }
	            
                set 
                { 
                    m_ArraySize = value;
                    // Any assignment marks the field as present. Use UnsetArraySize to clear it.
                    m_encodingMask |= (uint)IcsSymbolPhysAddressNumericDataTypeSet.ArraySize;
                }
            }

                /// <summary xml:lang="en-US">
                /// Returns true if ArraySize is set.
                /// </summary>
                public bool IsArraySizeSet()
                {
                    return (m_encodingMask & (uint)IcsSymbolPhysAddressNumericDataTypeSet.ArraySize) != 0;
                }

                /// <summary xml:lang="en-US">
                /// Unsets ArraySize.
                /// </summary>
                public void UnsetArraySize()
                {
                    // The complement mask clears only bit 0x01 and then resets the stored value.
                    m_encodingMask &= ~(uint)IcsSymbolPhysAddressNumericDataTypeSet.ArraySize;
                    m_ArraySize = default(ushort?); 
                }

        #endregion
    }	

	/// <summary>
	/// Auto-generated class for IcsSymbolPhysAddressString. 
	/// </summary>
	[DataContract(Namespace="http://GalvaVan.de/S7A/Types.xsd")]
	public class IcsSymbolPhysAddressStringDataType : IEncodeable, System.ICloneable
	{
        #region Constructors

        /// <summary>
        /// This type has no optional members, so it has no encoding mask, and Encode and Decode
        /// always handle exactly four UInt16 values.
        /// </summary>
        public IcsSymbolPhysAddressStringDataType()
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
            // Here MemArea is numeric, so its default is 0 rather than null as in the other two
            // types.
            m_MemArea = 0;
            m_DBNo = 0;
            m_Index = 0;
            m_Length = 0;
        }

        #endregion

        #region DataContract
        
        /// <summary cref="IEncodeable.TypeId" />
        public virtual ExpandedNodeId TypeId
        {
            get
            {                                
                return DataTypeIds.IcsSymbolPhysAddressStringDataType;
            }
        }

        /// <summary cref="IEncodeable.BinaryEncodingId" />
        public virtual ExpandedNodeId BinaryEncodingId
        { 
            get 
            { 
                return ObjectIds.IcsSymbolPhysAddressStringDataType_Encoding_DefaultBinary;                
            }
        }

        /// <summary cref="IEncodeable.XmlEncodingId" />
        public virtual ExpandedNodeId XmlEncodingId
        { 
            get 
            { 
                return ObjectIds.IcsSymbolPhysAddressStringDataType_Encoding_DefaultXml;                
            }
        }
        
        /// <summary cref="IEncodeable.Encode(IEncoder)" />
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

				
            // MemArea is written as UInt16 here, unlike the string written by the other two types.
            // A reader must use the matching type for each.
            encoder.WriteUInt16("MemArea", this.MemArea);
				
            encoder.WriteUInt16("DBNo", this.DBNo);
				
            encoder.WriteUInt16("Index", this.Index);
				
            encoder.WriteUInt16("Length", this.Length);
				
            encoder.PopNamespace();
        }

        /// <summary cref="IEncodeable.Decode(IDecoder)" />
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

                
            // The four reads mirror the four writes in the same order. Reordering either side
            // would shift every value into the wrong field.
            this.MemArea = decoder.ReadUInt16("MemArea");
                
            this.DBNo = decoder.ReadUInt16("DBNo");
                
            this.Index = decoder.ReadUInt16("Index");
                
            this.Length = decoder.ReadUInt16("Length");
                
            decoder.PopNamespace();
        }
        
        /// <summary cref="IEncodeable.IsEqual(IEncodeable)" />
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
                        
            // Equality is field by field with no mask check, since every field is always present.
            if (!TypeUtils.IsEqual(m_MemArea, value.m_MemArea))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_DBNo, value.m_DBNo))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_Index, value.m_Index))
            {
                return false;
            }
									
            if (!TypeUtils.IsEqual(m_Length, value.m_Length))
            {
                return false;
            }
									

            return true;
        }
        
        /// <summary cref="ICloneable.Clone" />
        public virtual object Clone()
        {
            IcsSymbolPhysAddressStringDataType clone = (IcsSymbolPhysAddressStringDataType)this.MemberwiseClone();
            

            // Every field is a value type, so the shallow copy is already independent. These
            // assignments copy the same values again.
            clone.m_MemArea = (ushort)TypeUtils.Clone(this.m_MemArea);
            clone.m_DBNo = (ushort)TypeUtils.Clone(this.m_DBNo);
            clone.m_Index = (ushort)TypeUtils.Clone(this.m_Index);
            clone.m_Length = (ushort)TypeUtils.Clone(this.m_Length);
            return clone;
        }
        #endregion
        #region Private Fields
        private ushort m_MemArea;
        private ushort m_DBNo;
        private ushort m_Index;
        private ushort m_Length;
        #endregion
    	
        #region Public Properties

                
    	    /// <summary>
    	    /// The DataMember orders 1 to 4 match the order used by Encode and Decode.
    	    /// </summary>
    	    [DataMember(Name="MemArea", IsRequired=false, Order=1)]
            public ushort MemArea
            {
                get { return m_MemArea; }
	            
                set { m_MemArea = value; }
            }
                
                
    	    [DataMember(Name="DBNo", IsRequired=false, Order=2)]
            public ushort DBNo
            {
                get { return m_DBNo; }
	            
                set { m_DBNo = value; }
            }
                
                
    	    [DataMember(Name="Index", IsRequired=false, Order=3)]
            public ushort Index
            {
                get { return m_Index; }
	            
                set { m_Index = value; }
            }
                
                
    	    [DataMember(Name="Length", IsRequired=false, Order=4)]
            public ushort Length
            {
                get { return m_Length; }
	            
                set { m_Length = value; }
            }
        #endregion
    }	
}
