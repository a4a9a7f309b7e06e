/*
 * Carries a status record made of a quality string, an error class, an error code and an error
 * text, and moves it through the stack's encoders and through data-contract serialization. There
 * is no encoding mask: Encode and Decode always handle all four fields, in one fixed order.
 * IsEqual compares the record field by field, Clone copies it field by field, and the collection
 * class adds array conversions and per-element cloning.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDBStatusDataType Class
    /// <summary>
    /// The contract namespace is the same one pushed in Encode and Decode.
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDBStatusDataType : IEncodeable, ICloneable
    {
        #region Private Fields
        private string m_DataQuality;
        private uint m_LastErrorClass;
        private uint m_LastErrorCode;
        private string m_LastErrorText;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes object with default values.
        /// </summary>
        public IcsDBStatusDataType()
        {
            Initialize();
        }

        /// <summary>
        /// DataContractSerializer applies members without calling the constructor, so any field
        /// missing from the serialized data keeps the default that Initialize sets here.
        /// </summary>
        [OnDeserializing()]
        private void Initialize(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// A fresh instance therefore encodes as two null strings and two zero UInt32 values.
        /// </summary>
        private void Initialize()
        {
            m_DataQuality = null;
            m_LastErrorClass = 0;
            m_LastErrorCode = 0;
            m_LastErrorText = null;
        }
        #endregion

        #region Public Properties
        [DataMember(Name="DataQuality", IsRequired=false, Order=1)]
        public string DataQuality
        {
            get
            {
                return m_DataQuality;
            }

            set
            {
                m_DataQuality = value;
            }
        }

        [DataMember(Name="LastErrorClass", IsRequired=false, Order=2)]
        public uint LastErrorClass
        {
            get
            {
                return m_LastErrorClass;
            }

            set
            {
                m_LastErrorClass = value;
            }
        }

        [DataMember(Name="LastErrorCode", IsRequired=false, Order=3)]
        public uint LastErrorCode
        {
            get
            {
                return m_LastErrorCode;
            }

            set
            {
                m_LastErrorCode = value;
            }
        }

        [DataMember(Name="LastErrorText", IsRequired=false, Order=4)]
        public string LastErrorText
        {
            get
            {
                return m_LastErrorText;
            }

            set
            {
                m_LastErrorText = value;
            }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Identity of the type and of its binary and XML encoding nodes, as exposed to the
        /// encoders through IEncodeable.
        /// </summary>
        public virtual ExpandedNodeId TypeId => DataTypeIds.IcsDBStatusDataType;
        public virtual ExpandedNodeId BinaryEncodingId => ObjectIds.IcsDBStatusDataType_Encoding_DefaultBinary;
        public virtual ExpandedNodeId XmlEncodingId => ObjectIds.IcsDBStatusDataType_Encoding_DefaultXml;

        /// <summary>
        /// Every field is written unconditionally, so the stream always holds four entries. Adding
        /// or reordering a write breaks binary decoding unless Decode changes the same way.
        /// </summary>
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteString("DataQuality", DataQuality);
            encoder.WriteUInt32("LastErrorClass", LastErrorClass);
            encoder.WriteUInt32("LastErrorCode", LastErrorCode);
            encoder.WriteString("LastErrorText", LastErrorText);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Reads in the order Encode writes, through setters that only store the value.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            DataQuality = decoder.ReadString("DataQuality");
            LastErrorClass = decoder.ReadUInt32("LastErrorClass");
            LastErrorCode = decoder.ReadUInt32("LastErrorCode");
            LastErrorText = decoder.ReadString("LastErrorText");

            decoder.PopNamespace();
        }

        /// <summary>
        /// Same reference is equal; null or any other type fails the cast and gives false.
        /// Otherwise all four fields must match, and the first mismatch ends the check.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDBStatusDataType value = encodeable as IcsDBStatusDataType;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_DataQuality, value.m_DataQuality)) return false;
            if (!TypeUtils.IsEqual(m_LastErrorClass, value.m_LastErrorClass)) return false;
            if (!TypeUtils.IsEqual(m_LastErrorCode, value.m_LastErrorCode)) return false;
            if (!TypeUtils.IsEqual(m_LastErrorText, value.m_LastErrorText)) return false;

            return true;
        }

        /// <summary>
        /// MemberwiseClone already copies all four fields; each is then replaced by what
        /// TypeUtils.Clone returns, with the casts restoring the field types.
        /// </summary>
        public virtual object Clone()
        {
            IcsDBStatusDataType clone = (IcsDBStatusDataType)this.MemberwiseClone();

            clone.m_DataQuality = (string)TypeUtils.Clone(this.m_DataQuality);
            clone.m_LastErrorClass = (uint)TypeUtils.Clone(this.m_LastErrorClass);
            clone.m_LastErrorCode = (uint)TypeUtils.Clone(this.m_LastErrorCode);
            clone.m_LastErrorText = (string)TypeUtils.Clone(this.m_LastErrorText);

            return clone;
        }
        #endregion
    }
    #endregion

    #region IcsDBStatusDataTypeCollection Class
    /// <summary>
    /// A collection of IcsDBStatusDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDBStatusDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDBStatusDataType")]
    public class IcsDBStatusDataTypeCollection : List<IcsDBStatusDataType>, ICloneable
    {
        public IcsDBStatusDataTypeCollection()
        {
        }

        public IcsDBStatusDataTypeCollection(int capacity) : base(capacity)
        {
        }

        public IcsDBStatusDataTypeCollection(IEnumerable<IcsDBStatusDataType> collection) : base(collection)
        {
        }

        /// <summary>
        /// A null array gives an empty collection. A non-null array is copied into a new list, so
        /// later changes to the array do not show in the collection.
        /// </summary>
        public static implicit operator IcsDBStatusDataTypeCollection(IcsDBStatusDataType[] values)
        {
            if (values != null)
            {
                return new IcsDBStatusDataTypeCollection(values);
            }

            return new IcsDBStatusDataTypeCollection();
        }

        /// <summary>
        /// Null stays null here; otherwise ToArray returns a new array, so a list of three records
        /// gives a three-element array separate from the list.
        /// </summary>
        public static explicit operator IcsDBStatusDataType[](IcsDBStatusDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Builds a list presized to Count and adds, in order, what TypeUtils.Clone returns for
        /// each record.
        /// </summary>
        public object Clone()
        {
            IcsDBStatusDataTypeCollection clone = new IcsDBStatusDataTypeCollection(this.Count);
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDBStatusDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
    }
    #endregion
}
