using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevRedundancyDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDevRedundancyDataTypeCollection)
    /// <summary>
    /// A collection of IcsDevRedundancyDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevRedundancyDataType", Namespace = "http://plcgateway.example/S7A/", ItemName = "IcsDevRedundancyDataType")]
    public class IcsDevRedundancyDataTypeCollection : List<IcsDevRedundancyDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public IcsDevRedundancyDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevRedundancyDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified values.
        /// </summary>
        public IcsDevRedundancyDataTypeCollection(IEnumerable<IcsDevRedundancyDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevRedundancyDataTypeCollection(IcsDevRedundancyDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevRedundancyDataTypeCollection(values);
            }

            return new IcsDevRedundancyDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevRedundancyDataType[](IcsDevRedundancyDataTypeCollection values)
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
            IcsDevRedundancyDataTypeCollection clone = new IcsDevRedundancyDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevRedundancyDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion

}
