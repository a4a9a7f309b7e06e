/*
 * Extends List of IcsDevConfigurationSummaryDataType with a collection data contract, so
 * serialization emits it under a list name with each entry named after the element type. Arrays
 * convert in implicitly and out only by explicit cast, and Clone builds a second collection of the
 * same length by cloning every element through TypeUtils.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Collections;

using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Custom data collection for IcsDevConfigurationSummaryDataType.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevConfigurationSummaryDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevConfigurationSummaryDataType")]
    public class IcsDevConfigurationSummaryDataTypeCollection : List<IcsDevConfigurationSummaryDataType>, ICloneable
    {
        #region Constructors
        /// <remarks/>
        public IcsDevConfigurationSummaryDataTypeCollection() {}
        
        /// <remarks/>
        public IcsDevConfigurationSummaryDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <remarks/>
        public IcsDevConfigurationSummaryDataTypeCollection(IEnumerable<IcsDevConfigurationSummaryDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevConfigurationSummaryDataTypeCollection(IcsDevConfigurationSummaryDataType[] values)
        {
            if (values != null)
            {
                // The list constructor copies the array's elements, so replacing an array slot
                // later does not change the collection.
                return new IcsDevConfigurationSummaryDataTypeCollection(values);
            }
            
            return new IcsDevConfigurationSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevConfigurationSummaryDataType[](IcsDevConfigurationSummaryDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            // Unlike the implicit operator, which turns null into an empty collection, this cast
            // passes null through unchanged.
            return null;
        }
        #endregion
        
        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            // Capacity is set to the current Count up front, so adding, say, 5 cloned elements
            // never regrows the backing array.
            IcsDevConfigurationSummaryDataTypeCollection clone = new IcsDevConfigurationSummaryDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Clone returns object, so callers cast the result back to
                // IcsDevConfigurationSummaryDataTypeCollection to use it as a list.
                clone.Add((IcsDevConfigurationSummaryDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
}
