/*
 * Describes where one boolean, or an array of booleans, sits in controller memory: an area code, a
 * data block number, a byte index, a bit number and an optional array size. Bit 0x1 of the
 * protected m_encodingMask records whether ArraySize is present. The ArraySize setter turns the
 * bit on and UnsetArraySize turns it off, while Encode, Decode and IsEqual all read it. Encode
 * writes the mask ahead of the fields so that Decode knows whether ArraySize follows BitNo. The
 * collection class holds lists of these addresses with array conversions and per-element cloning.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolPhysAddressBooleanDataType Class
    /// <summary>
    /// Address and memory information of an simmple or array boolean value
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsSymbolPhysAddressBooleanDataType : IEncodeable, ICloneable
    {
        #region Private Fields
        /// <summary>
        /// Presence bits for optional fields; only 0x1, for ArraySize, is defined, and being
        /// protected it can be read or changed by derived types.
        /// </summary>
        protected uint m_encodingMask;
        private string m_MemArea;
        private ushort m_DBNo;
        private ushort m_Index;
        private ushort m_BitNo;
        /// <summary>
        /// Nullable so that an absent size differs from 0; it is read only while bit 0x1 of the
        /// mask is set.
        /// </summary>
        private ushort? m_ArraySize;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes object with default values.
        /// </summary>
        public IcsSymbolPhysAddressBooleanDataType()
        {
            Initialize();
        }

        /// <summary>
        /// The constructor is bypassed by DataContractSerializer, so this hook zeroes the mask and
        /// the address before members arrive.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        private void Initialize()
        {
            m_encodingMask = 0;
            m_MemArea = null;
            m_DBNo = 0;
            m_Index = 0;
            m_BitNo = 0;
            m_ArraySize = null;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Private but still a data member, so the mask crosses a data-contract round trip. Order 1
        /// places it before ArraySize at Order 6, whose setter sets bit 0x1 again whenever it is
        /// assigned.
        /// </summary>
        [DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
        private uint EncodingMask
        {
            get { return m_encodingMask; }
            set { m_encodingMask = value; }
        }

        /// <summary>
        /// Defines Protocol specific Mem Area of Symbol. S7-300, S7-400, S7-S1200, S7-S1500
        ///
        /// * "DB" - Data Area
        /// * "E"  - Process Input Image
        /// * "A"  - Process Output Image
        /// * "M"  - Bit Memory
        /// * "T"  - Timer Area
        /// * "Z"  - Counter Area
        /// * "PIP" - IO Devices - Direct Access
        /// * "PQP" - IO Devices- Direct Access
        /// * "I"   - Configuration DB Input Shadow Area
        /// * "Q"   - Configuration DB Output Shadow Area
        /// </summary>
        [DataMember(Name="MemArea", IsRequired=false, Order=2)]
        public string MemArea
        {
            get
            {
                return m_MemArea;
            }

            set
            {
                m_MemArea = value;
            }
        }

        /// <summary>
        /// Physical Number of Data Block, only applicable on area "DB"
        /// </summary>
        [DataMember(Name="DBNo", IsRequired=false, Order=3)]
        public ushort DBNo
        {
            get
            {
                return m_DBNo;
            }

            set
            {
                m_DBNo = value;
            }
        }

        /// <summary>
        /// Physical Byte Index of Address
        /// </summary>
        [DataMember(Name="Index", IsRequired=false, Order=4)]
        public ushort Index
        {
            get
            {
                return m_Index;
            }

            set
            {
                m_Index = value;
            }
        }

        /// <summary>
        /// Bit Index in index BYTE (or index BYTE of array)
        /// </summary>
        [DataMember(Name="BitNo", IsRequired=false, Order=5)]
        public ushort BitNo
        {
            get
            {
                return m_BitNo;
            }

            set
            {
                m_BitNo = value;
            }
        }

        /// <summary>
        /// Info about size of boolean array.
        /// </summary>
        [DataMember(Name="ArraySize", IsRequired=false, Order=6)]
        public ushort? ArraySize
        {
            get
            {
                return m_ArraySize;
            }

            // Every assignment turns bit 0x1 on. Only UnsetArraySize clears it, apart from
            // Initialize and Decode, which replace the whole mask. Example: after ArraySize = 8
            // the mask is 0 | 1 = 1, and Encode writes the size after BitNo.
            set
            {
                m_ArraySize = value;
                m_encodingMask |= (uint)IcsSymbolPhysAddressBooleanDataTypeSet.ArraySize;
            }
        }

        /// <summary>
        /// Tests bit 0x1 alone: a mask of 1 gives true and a mask of 0 gives false.
        /// </summary>
        public bool IsArraySizeSet()
        {
            return ((m_encodingMask & (uint)IcsSymbolPhysAddressBooleanDataTypeSet.ArraySize) != 0);
        }

        /// <summary>
        /// Clears bit 0x1 and drops the stored size, so a mask of 1 becomes 1 &amp; ~1 = 0 and the
        /// next Encode stops after BitNo.
        /// </summary>
        public void UnsetArraySize()
        {
            m_encodingMask &= ~(uint)IcsSymbolPhysAddressBooleanDataTypeSet.ArraySize;
            m_ArraySize = null;
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Node ids telling the encoders which data type this is and which binary or XML encoding
        /// node belongs to it.
        /// </summary>
        public virtual ExpandedNodeId TypeId => DataTypeIds.IcsSymbolPhysAddressBooleanDataType;
        public virtual ExpandedNodeId BinaryEncodingId => ObjectIds.IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultBinary;
        public virtual ExpandedNodeId XmlEncodingId => ObjectIds.IcsSymbolPhysAddressBooleanDataType_Encoding_DefaultXml;

        /// <summary>
        /// Binary output is positional, so this write order (mask, MemArea, DBNo, Index, BitNo,
        /// then ArraySize if flagged) is the order Decode must read. With a mask of 0 the record
        /// ends at BitNo; with a mask of 1 a fourth UInt16 follows.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("EncodingMask", m_encodingMask);

            encoder.WriteString("MemArea", MemArea);
            encoder.WriteUInt16("DBNo", DBNo);
            encoder.WriteUInt16("Index", Index);
            encoder.WriteUInt16("BitNo", BitNo);
            if (IsArraySizeSet())
            {
                encoder.WriteUInt16("ArraySize", ArraySize.Value);
            }

            encoder.PopNamespace();
        }

        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // Read first and stored straight into the field, replacing any earlier mask, because
            // IsArraySizeSet below must see the incoming bit before the size is read.
            m_encodingMask = decoder.ReadUInt32("EncodingMask");

            MemArea = decoder.ReadString("MemArea");
            DBNo = decoder.ReadUInt16("DBNo");
            Index = decoder.ReadUInt16("Index");
            BitNo = decoder.ReadUInt16("BitNo");
            if (IsArraySizeSet())
            {
                // The setter also sets bit 0x1, which is already on here, so the mask stays as it
                // was read.
                ArraySize = decoder.ReadUInt16("ArraySize");
            }

            decoder.PopNamespace();
        }

        /// <summary>
        /// Same reference is equal; null or another type is not. Otherwise the masks must be
        /// identical and the four address fields equal. ArraySize is compared only when its bit is
        /// set, so with both masks 0 the sizes are not looked at.
        /// </summary>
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

            // Checked first, so an address with a size (mask 1) never equals one without a size
            // (mask 0), even when every other field matches.
            if (m_encodingMask != value.m_encodingMask) return false;
            if (!TypeUtils.IsEqual(m_MemArea, value.m_MemArea)) return false;
            if (!TypeUtils.IsEqual(m_DBNo, value.m_DBNo)) return false;
            if (!TypeUtils.IsEqual(m_Index, value.m_Index)) return false;
            if (!TypeUtils.IsEqual(m_BitNo, value.m_BitNo)) return false;
            if (IsArraySizeSet())
            {
                if (!TypeUtils.IsEqual(m_ArraySize, value.m_ArraySize)) return false;
            }

            return true;
        }

        /// <summary>
        /// MemberwiseClone already copies the mask and the fields; each field is then replaced by
        /// what TypeUtils.Clone returns, cast back to its own type, the nullable size included.
        /// </summary>
        public virtual object Clone()
        {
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

        #region Private Definition
        /// <summary>
        /// Values are the bits of m_encodingMask, declared as int and cast to uint at each use.
        /// </summary>
        [Flags]
        private enum IcsSymbolPhysAddressBooleanDataTypeSet : int
        {
            ArraySize = 0x1
        }
        #endregion
    }
    #endregion

    #region IcsSymbolPhysAddressBooleanDataTypeCollection Class
    /// <summary>
    /// A collection of IcsSymbolPhysAddressBooleanDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsSymbolPhysAddressBooleanDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsSymbolPhysAddressBooleanDataType")]
    public class IcsSymbolPhysAddressBooleanDataTypeCollection : List<IcsSymbolPhysAddressBooleanDataType>, ICloneable
    {
        public IcsSymbolPhysAddressBooleanDataTypeCollection()
        {
        }

        public IcsSymbolPhysAddressBooleanDataTypeCollection(int capacity) : base(capacity)
        {
        }

        public IcsSymbolPhysAddressBooleanDataTypeCollection(IEnumerable<IcsSymbolPhysAddressBooleanDataType> collection) : base(collection)
        {
        }

        /// <summary>
        /// Converting from an array never gives null: a null array makes an empty collection, and a
        /// non-null one is copied into a new list.
        /// </summary>
        public static implicit operator IcsSymbolPhysAddressBooleanDataTypeCollection(IcsSymbolPhysAddressBooleanDataType[] values)
        {
            if (values != null)
            {
                return new IcsSymbolPhysAddressBooleanDataTypeCollection(values);
            }

            return new IcsSymbolPhysAddressBooleanDataTypeCollection();
        }

        /// <summary>
        /// The way back keeps null as null, so a null array taken to a collection and back becomes
        /// an empty array.
        /// </summary>
        public static explicit operator IcsSymbolPhysAddressBooleanDataType[](IcsSymbolPhysAddressBooleanDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Presizes the copy to Count and appends TypeUtils.Clone of each address in order; an
        /// empty list gives an empty copy.
        /// </summary>
        public object Clone()
        {
            IcsSymbolPhysAddressBooleanDataTypeCollection clone = new IcsSymbolPhysAddressBooleanDataTypeCollection(this.Count);
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsSymbolPhysAddressBooleanDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
    }
    #endregion
}
