/*
 * Collects IcsDevConnectionErrorDataType items in a List subclass marked with a collection data
 * contract, giving the serialized list and its items fixed element names. Two operators move data
 * between the collection and plain arrays, and Clone produces a new collection whose items come
 * from TypeUtils.Clone.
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
    /// Custom data collection for IcsDevConnectionErrorDataType.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevConnectionErrorDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevConnectionErrorDataType")]
    public class IcsDevConnectionErrorDataTypeCollection : List<IcsDevConnectionErrorDataType>, ICloneable
    {
        #region Constructors
        /// <remarks/>
        public IcsDevConnectionErrorDataTypeCollection() {}
        
        /// <remarks/>
        public IcsDevConnectionErrorDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <remarks/>
        public IcsDevConnectionErrorDataTypeCollection(IEnumerable<IcsDevConnectionErrorDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevConnectionErrorDataTypeCollection(IcsDevConnectionErrorDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevConnectionErrorDataTypeCollection(values);
            }
            
            // Reached only for a null array; an empty collection is returned so the implicit
            // conversion never produces null.
            return new IcsDevConnectionErrorDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevConnectionErrorDataType[](IcsDevConnectionErrorDataTypeCollection values)
        {
            if (values != null)
            {
                // ToArray copies the element references into a fresh array of length Count, so
                // writing to the returned array's slots does not alter the collection.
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
            IcsDevConnectionErrorDataTypeCollection clone = new IcsDevConnectionErrorDataTypeCollection(this.Count);

            // The loop runs from 0 to Count - 1, so an empty source gives an empty clone with
            // capacity 0.
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDevConnectionErrorDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
}
