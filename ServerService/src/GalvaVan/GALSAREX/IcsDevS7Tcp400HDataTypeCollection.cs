using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7Tcp400HDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDevS7Tcp400HDataTypeCollection)
    /// <summary>
    /// A collection of IcsDevS7Tcp400HDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevS7Tcp400HDataType", Namespace = "http://plcgateway.example/S7A/", ItemName = "IcsDevS7Tcp400HDataType")]
    public class IcsDevS7Tcp400HDataTypeCollection : List<IcsDevS7Tcp400HDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public IcsDevS7Tcp400HDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7Tcp400HDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified values.
        /// </summary>
        public IcsDevS7Tcp400HDataTypeCollection(IEnumerable<IcsDevS7Tcp400HDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7Tcp400HDataTypeCollection(IcsDevS7Tcp400HDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7Tcp400HDataTypeCollection(values);
            }

            return new IcsDevS7Tcp400HDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7Tcp400HDataType[](IcsDevS7Tcp400HDataTypeCollection values)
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
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDevS7Tcp400HDataTypeCollection clone = new IcsDevS7Tcp400HDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevS7Tcp400HDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion

}
