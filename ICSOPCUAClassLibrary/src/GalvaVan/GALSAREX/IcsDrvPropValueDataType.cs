/*
 * Wraps a single Variant from the UnifiedAutomation.UaBase stack, so a value of any built-in type
 * can travel as this structured type. Encode and Decode each handle the one field under the type's
 * namespace, while IsEqual and Clone delegate to TypeUtils. The collection class offers array
 * conversions and per-element cloning.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDrvPropValueDataType Class
    /// <summary>
    /// The contract namespace equals the one pushed during encoding.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDrvPropValueDataType : IEncodeable, ICloneable
    {
        #region Private Fields
        /// <summary>
        /// Variant.Null, not a language null, is the empty state that Initialize sets.
        /// </summary>
        private Variant m_Value;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes object with default values.
        /// </summary>
        public IcsDrvPropValueDataType()
        {
            Initialize();
        }

        /// <summary>
        /// DataContractSerializer skips the constructor, so this hook puts Variant.Null in place
        /// before the member is read.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        private void Initialize()
        {
            m_Value = Variant.Null;
        }
        #endregion

        #region Public Properties
        [DataMember(Name="Value", IsRequired=false, Order=1)]
        public Variant Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }
        #endregion

        #region IEncodeable Members
        public virtual ExpandedNodeId TypeId => DataTypeIds.IcsDrvPropValueDataType;
        public virtual ExpandedNodeId BinaryEncodingId => ObjectIds.IcsDrvPropValueDataType_Encoding_DefaultBinary;
        public virtual ExpandedNodeId XmlEncodingId => ObjectIds.IcsDrvPropValueDataType_Encoding_DefaultXml;

        /// <summary>
        /// WriteVariant writes the value together with its type information, so Decode needs no
        /// mask or type hint to read it back.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteVariant("Value", Value);

            encoder.PopNamespace();
        }

        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            Value = decoder.ReadVariant("Value");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Same reference is equal; null or any other type is not. Otherwise the two variants are
        /// compared by TypeUtils.IsEqual.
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
        /// The copy starts from MemberwiseClone and then takes its value from TypeUtils.Clone, cast
        /// back to Variant.
        /// </summary>
        public virtual object Clone()
        {
            IcsDrvPropValueDataType clone = (IcsDrvPropValueDataType)this.MemberwiseClone();

            clone.m_Value = (Variant)TypeUtils.Clone(this.m_Value);

            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsDrvPropValueDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDrvPropValueDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDrvPropValueDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDrvPropValueDataType")]
    public class IcsDrvPropValueDataTypeCollection : List<IcsDrvPropValueDataType>, ICloneable
    {
        public IcsDrvPropValueDataTypeCollection()
        {
        }

        public IcsDrvPropValueDataTypeCollection(int capacity) : base(capacity)
        {
        }

        public IcsDrvPropValueDataTypeCollection(IEnumerable<IcsDrvPropValueDataType> collection) : base(collection)
        {
        }

        /// <summary>
        /// A null array gives an empty collection; a non-null array is copied into the new list.
        /// </summary>
        public static implicit operator IcsDrvPropValueDataTypeCollection(IcsDrvPropValueDataType[] values)
        {
            if (values != null)
            {
                return new IcsDrvPropValueDataTypeCollection(values);
            }

            return new IcsDrvPropValueDataTypeCollection();
        }

        /// <summary>
        /// A null collection converts to a null array; otherwise ToArray gives a new array of the
        /// same length.
        /// </summary>
        public static explicit operator IcsDrvPropValueDataType[](IcsDrvPropValueDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// For a collection of n items, returns a new collection presized to n that holds
        /// TypeUtils.Clone of each item in the same order.
        /// </summary>
        public object Clone()
        {
            IcsDrvPropValueDataTypeCollection clone = new IcsDrvPropValueDataTypeCollection(this.Count);
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDrvPropValueDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
    }
    #endregion
}
