#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region HFBDBLogging Class
    #if (!OPCUA_EXCLUDE_HFBDBLogging)
    /// <summary>
    /// A control that defines DBLogging
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class HFBDBLogging : IEncodeable
    #if (!OPCUA_EXCLUDE_ICloneable)
        ,ICloneable
    #endif
    {
        #region Private Fields
        private HFBEnumDBLogging m_log;
        #endregion

        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public HFBDBLogging()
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
            m_log = HFBEnumDBLogging.Off;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The logging mode.
        /// </summary>
        [DataMember(Name = "Log", IsRequired = false, Order = 1)]
        public HFBEnumDBLogging Log
        {
            get { return m_log;  }
            set { m_log = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the id used to identify the type when it is encoded.
        /// </summary>
        public virtual ExpandedNodeId TypeId 
        {
            get { return DataTypeIds.HFBDBLogging; }
        }
        
        /// <summary>
        /// Gets the id used to identify the binary encoding for the type when it is encoded.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.HFBDBLogging_Encoding_DefaultBinary; }
        }
     
        /// <summary>
        /// Gets the id used to identify the XML encoding for the type when it is encoded.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.HFBDBLogging_Encoding_DefaultXml; }
        }
        
        /// <summary>
        /// Encodes the object's fields in an IEncoder.
        /// </summary>        
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteEnumerated("Log", m_log);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object's fields in an IDecoder.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            m_log = (HFBEnumDBLogging)decoder.ReadEnumerated("Log", typeof(HFBEnumDBLogging));

            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks whether the encodeable objects have same values in all attributes.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            // check for reference equality.
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            HFBDBLogging value = encodeable as HFBDBLogging;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_log, value.m_log)) return false;

            return true;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the of the object.
        /// </summary>
        public virtual object Clone()
        {
            HFBDBLogging clone = (HFBDBLogging)this.MemberwiseClone();

            clone.m_log = (HFBEnumDBLogging)TypeUtils.Clone(m_log);

            return clone;
        }
        #endregion
    }
    
    /// <summary>
    /// Collection of HFBDBLogging.
    /// </summary>
    [CollectionDataContract(Name = "ListOfHFBDBLogging", Namespace = "http://GalvaVan.de/S7A/", ItemName = "HFBDBLogging")]
    public class HFBDBLoggingCollection : List<HFBDBLogging>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public HFBDBLoggingCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public HFBDBLoggingCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public HFBDBLoggingCollection(IEnumerable<HFBDBLogging> collection) : base(collection) {}
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator HFBDBLoggingCollection(HFBDBLogging[] values)
        {
            if (values != null)
            {
                return new HFBDBLoggingCollection(values);
            }

            return new HFBDBLoggingCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator HFBDBLogging[](HFBDBLoggingCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            HFBDBLoggingCollection clone = new HFBDBLoggingCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((HFBDBLogging)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion

    #region IcsDBLogging Class
    #if (!OPCUA_EXCLUDE_IcsDBLogging)
    /// <summary>
    /// A control that defines DBLogging
    /// </summary>
    [DataContract(Namespace = "http://GalvaVan.de/S7A/Types.xsd")]
    public class IcsDBLogging : IEncodeable
    #if (!OPCUA_EXCLUDE_ICloneable)
        ,ICloneable
    #endif
    {
        #region Private Fields
        private IcsEnumDBLogging m_log;
        #endregion

        #region Constructors
        /// <summary>
        /// The default constructor.
        /// </summary>
        public IcsDBLogging()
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
            m_log = IcsEnumDBLogging.Off;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The logging mode.
        /// </summary>
        [DataMember(Name = "Log", IsRequired = false, Order = 1)]
        public IcsEnumDBLogging Log
        {
            get { return m_log;  }
            set { m_log = value; }
        }
        #endregion

        #region IEncodeable Members
        /// <summary>
        /// Gets the id used to identify the type when it is encoded.
        /// </summary>
        public virtual ExpandedNodeId TypeId 
        {
            get { return DataTypeIds.IcsDBLogging; }
        }
        
        /// <summary>
        /// Gets the id used to identify the binary encoding for the type when it is encoded.
        /// </summary>
        public virtual ExpandedNodeId BinaryEncodingId
        {
            get { return ObjectIds.IcsDBLogging_Encoding_DefaultBinary; }
        }
     
        /// <summary>
        /// Gets the id used to identify the XML encoding for the type when it is encoded.
        /// </summary>
        public virtual ExpandedNodeId XmlEncodingId
        {
            get { return ObjectIds.IcsDBLogging_Encoding_DefaultXml; }
        }
        
        /// <summary>
        /// Encodes the object's fields in an IEncoder.
        /// </summary>        
        public virtual void Encode(IEncoder encoder)
        {
            encoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            encoder.WriteEnumerated("Log", m_log);

            encoder.PopNamespace();
        }

        /// <summary>
        /// Decodes the object's fields in an IDecoder.
        /// </summary>
        public virtual void Decode(IDecoder decoder)
        {
            decoder.PushNamespace("http://GalvaVan.de/S7A/Types.xsd");

            m_log = (IcsEnumDBLogging)decoder.ReadEnumerated("Log", typeof(IcsEnumDBLogging));

            decoder.PopNamespace();
        }

        /// <summary>
        /// Checks whether the encodeable objects have same values in all attributes.
        /// </summary>
        public virtual bool IsEqual(IEncodeable encodeable)
        {
            // check for reference equality.
            if (Object.ReferenceEquals(this, encodeable))
            {
                return true;
            }

            IcsDBLogging value = encodeable as IcsDBLogging;

            if (value == null)
            {
                return false;
            }

            if (!TypeUtils.IsEqual(m_log, value.m_log)) return false;

            return true;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the of the object.
        /// </summary>
        public virtual object Clone()
        {
            IcsDBLogging clone = (IcsDBLogging)this.MemberwiseClone();

            clone.m_log = (IcsEnumDBLogging)TypeUtils.Clone(m_log);

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
