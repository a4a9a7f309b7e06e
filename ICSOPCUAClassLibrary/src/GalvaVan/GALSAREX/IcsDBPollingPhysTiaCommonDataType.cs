/*
 * Holds one variable's polling settings as three strings plus an optional boolean, and moves them
 * through the UnifiedAutomation.UaBase encoders and through data-contract serialization. The
 * private m_encodingMask is the shared state. Its bit 0x1 says whether AllowUnsolicited is
 * present. The AllowUnsolicited setter and UnsetAllowUnsolicited keep that bit in step, and
 * Encode, Decode and IsEqual all consult it. Encode writes the mask ahead of the fields so that
 * Decode learns from it whether the boolean follows. The collection class wraps a list of these
 * objects with array conversions and per-element cloning.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDBPollingPhysTiaCommonDataType Class
    /// <summary>
    /// A structure containing all of PollingPhys parameter for a Tia variable.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDBPollingPhysTiaCommonDataType : IEncodeable, ICloneable
    {
        #region Private Fields
        /// <summary>
        /// Presence bits for optional fields; only 0x1, for AllowUnsolicited, is defined, and being
        /// protected it can also be read or changed by derived types.
        /// </summary>
        protected uint m_encodingMask;
        private string m_PrimaryRate;
        private string m_SecondaryRate;
        private string m_AccessTime;
        /// <summary>
        /// Nullable so that "absent" differs from false; it is meaningful only while bit 0x1 of the
        /// mask is set.
        /// </summary>
        private Boolean? m_AllowUnsolicited;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes object with default values.
        /// </summary>
        public IcsDBPollingPhysTiaCommonDataType()
        {
            Initialize();
        }

        /// <summary>
        /// DataContractSerializer builds the object without running the constructor, so this hook
        /// resets every field, mask included, before serialized members are applied.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        private void Initialize()
        {
            m_encodingMask = 0;
            m_PrimaryRate = null;
            m_SecondaryRate = null;
            m_AccessTime = null;
            m_AllowUnsolicited = null;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Private, yet a data member, so the mask survives a data-contract round trip; Order 1
        /// puts it ahead of the fields it describes.
        /// </summary>
        [DataMember(Name="EncodingMask", IsRequired=false, Order=1)]
        private uint EncodingMask
        {
            get { return m_encodingMask; }
            set { m_encodingMask = value; }
        }

        [DataMember(Name="PrimaryRate", IsRequired=false, Order=2)]
        public string PrimaryRate
        {
            get
            {
                return m_PrimaryRate;
            }

            set
            {
                m_PrimaryRate = value;
            }
        }

        [DataMember(Name="SecondaryRate", IsRequired=false, Order=3)]
        public string SecondaryRate
        {
            get
            {
                return m_SecondaryRate;
            }

            set
            {
                m_SecondaryRate = value;
            }
        }

        [DataMember(Name="AccessTime", IsRequired=false, Order=4)]
        public string AccessTime
        {
            get
            {
                return m_AccessTime;
            }

            set
            {
                m_AccessTime = value;
            }
        }

        [DataMember(Name="AllowUnsolicited", IsRequired=false, Order=5)]
        public Boolean? AllowUnsolicited
        {
            get
            {
                return m_AllowUnsolicited;
            }

            // With Order 5, after EncodingMask, a data-contract read that assigns this property
            // rewrites bit 0x1 from the incoming value instead of keeping the bit from the
            // serialized mask.
            set
            {
                m_AllowUnsolicited = value;
                // Assigning null clears the bit, so Encode never reads .Value of an empty value.
                if (value.HasValue)
                {
                    m_encodingMask |= (uint)IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited;
                }
                else
                {
                    m_encodingMask &= ~(uint)IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited;
                }
            }
        }

        /// <summary>
        /// Tests bit 0x1 alone: a mask of 1 gives true and a mask of 0 gives false, whatever
        /// m_AllowUnsolicited holds.
        /// </summary>
        public bool IsAllowUnsolicitedSet()
        {
            return ((m_encodingMask & (uint)IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited) != 0);
        }

        /// <summary>
        /// Clears the bit and the value together and leaves other bits alone, so a mask of 1
        /// becomes 1 &amp; ~1 = 0.
        /// </summary>
        public void UnsetAllowUnsolicited()
        {
            m_encodingMask &= ~(uint)IcsDBPollingPhysTiaCommonDataTypeSet.AllowUnsolicited;
            m_AllowUnsolicited = null;
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Node ids by which the stack identifies this type and picks its binary or XML encoding
        /// node when the object travels inside an extension object.
        /// </summary>
        public virtual ExpandedNodeId TypeId => DataTypeIds.IcsDBPollingPhysTiaCommonDataType;
        public virtual ExpandedNodeId BinaryEncodingId => ObjectIds.IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultBinary;
        public virtual ExpandedNodeId XmlEncodingId => ObjectIds.IcsDBPollingPhysTiaCommonDataType_Encoding_DefaultXml;

        /// <summary>
        /// Field names go under the pushed namespace, which PopNamespace closes. The binary
        /// encoding is positional, so this write sequence must match Decode exactly. With a mask of
        /// 0, AccessTime is the last field written.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteUInt32("EncodingMask", m_encodingMask);

            encoder.WriteString("PrimaryRate", PrimaryRate);
            encoder.WriteString("SecondaryRate", SecondaryRate);
            encoder.WriteString("AccessTime", AccessTime);
            if (IsAllowUnsolicitedSet())
            {
                encoder.WriteBoolean("AllowUnsolicited", AllowUnsolicited.Value);
            }

            encoder.PopNamespace();
        }

        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            // Read first because it alone says whether AllowUnsolicited is in the stream. It
            // replaces any earlier mask, and the setter below then sets a bit that is already on.
            m_encodingMask = decoder.ReadUInt32("EncodingMask");

            PrimaryRate = decoder.ReadString("PrimaryRate");
            SecondaryRate = decoder.ReadString("SecondaryRate");
            AccessTime = decoder.ReadString("AccessTime");
            if (IsAllowUnsolicitedSet())
            {
                AllowUnsolicited = decoder.ReadBoolean("AllowUnsolicited");
            }

            decoder.PopNamespace();
        }

        /// <summary>
        /// Same reference is equal; null or another type is not. Otherwise the masks and strings
        /// must match, and the booleans are compared only while bit 0x1 is set. Masks of 1 and 0
        /// therefore never match, and with both masks 0 the stored booleans are not looked at.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDBPollingPhysTiaCommonDataType value = encodeable as IcsDBPollingPhysTiaCommonDataType;

            if (value == null)
            {
                return false;
            }

            if (m_encodingMask != value.m_encodingMask) return false;
            if (!TypeUtils.IsEqual(m_PrimaryRate, value.m_PrimaryRate)) return false;
            if (!TypeUtils.IsEqual(m_SecondaryRate, value.m_SecondaryRate)) return false;
            if (!TypeUtils.IsEqual(m_AccessTime, value.m_AccessTime)) return false;
            if (IsAllowUnsolicitedSet())
            {
                if (!TypeUtils.IsEqual(m_AllowUnsolicited, value.m_AllowUnsolicited)) return false;
            }

            return true;
        }

        /// <summary>
        /// MemberwiseClone already copies the mask and every field; each data field is then
        /// replaced by what TypeUtils.Clone returns, cast back to its own type.
        /// </summary>
        public virtual object Clone()
        {
            IcsDBPollingPhysTiaCommonDataType clone = (IcsDBPollingPhysTiaCommonDataType)this.MemberwiseClone();

            clone.m_encodingMask = this.m_encodingMask;

            clone.m_PrimaryRate = (string)TypeUtils.Clone(this.m_PrimaryRate);
            clone.m_SecondaryRate = (string)TypeUtils.Clone(this.m_SecondaryRate);
            clone.m_AccessTime = (string)TypeUtils.Clone(this.m_AccessTime);
            clone.m_AllowUnsolicited = (Boolean?)TypeUtils.Clone(this.m_AllowUnsolicited);

            return clone;
        }
        #endregion

        #region Private Definition
        /// <summary>
        /// Values are the bits of m_encodingMask; they are declared as int and cast to uint
        /// wherever they meet the mask.
        /// </summary>
        [Flags]
        private enum IcsDBPollingPhysTiaCommonDataTypeSet : int
        {
            AllowUnsolicited = 0x1
        }
        #endregion
    }
    #endregion

    #region IcsDBPollingPhysTiaCommonDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDBPollingPhysTiaCommonDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDBPollingPhysTiaCommonDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDBPollingPhysTiaCommonDataType")]
    public class IcsDBPollingPhysTiaCommonDataTypeCollection : List<IcsDBPollingPhysTiaCommonDataType>, ICloneable
    {
        public IcsDBPollingPhysTiaCommonDataTypeCollection()
        {
        }

        public IcsDBPollingPhysTiaCommonDataTypeCollection(int capacity) : base(capacity)
        {
        }

        public IcsDBPollingPhysTiaCommonDataTypeCollection(IEnumerable<IcsDBPollingPhysTiaCommonDataType> collection) : base(collection)
        {
        }

        /// <summary>
        /// Converting from an array never yields null: a null array gives an empty collection, and
        /// a non-null one is copied into a new list.
        /// </summary>
        public static implicit operator IcsDBPollingPhysTiaCommonDataTypeCollection(IcsDBPollingPhysTiaCommonDataType[] values)
        {
            if (values != null)
            {
                return new IcsDBPollingPhysTiaCommonDataTypeCollection(values);
            }

            return new IcsDBPollingPhysTiaCommonDataTypeCollection();
        }

        /// <summary>
        /// The way back keeps null as null, so converting a null array to a collection and back
        /// gives an empty array, not null.
        /// </summary>
        public static explicit operator IcsDBPollingPhysTiaCommonDataType[](IcsDBPollingPhysTiaCommonDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Presizes the copy to Count and appends, in order, what TypeUtils.Clone returns for each
        /// element, so an empty list gives an empty copy.
        /// </summary>
        public object Clone()
        {
            IcsDBPollingPhysTiaCommonDataTypeCollection clone = new IcsDBPollingPhysTiaCommonDataTypeCollection(this.Count);
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDBPollingPhysTiaCommonDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
    }
    #endregion
}
