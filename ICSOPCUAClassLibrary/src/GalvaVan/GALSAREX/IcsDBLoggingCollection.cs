/*
 * Holds IcsDBLogging items as a List that serializes under the data-contract names below, converts
 * to and from arrays, and clones element by element. Converting an array in never gives null,
 * while converting back passes null through.
 */
using System;
using System.Collections.Generic;

namespace GalvaVan.GALSAREX
{
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "ListOfIcsDBLogging", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDBLogging")]
    public class IcsDBLoggingCollection : List<IcsDBLogging>, ICloneable
    {
        #region Constructors
        public IcsDBLoggingCollection() {}
        
        public IcsDBLoggingCollection(int capacity) : base(capacity) {}

        public IcsDBLoggingCollection(IEnumerable<IcsDBLogging> collection) : base (collection) {}
        #endregion
        
        #region Static Operators
        public static implicit operator IcsDBLoggingCollection(IcsDBLogging[] values)
        {
            if (values != null)
            {
                return new IcsDBLoggingCollection(values);
            }
            
            // A null array becomes an empty collection, so callers of the implicit conversion
            // always get a usable list.
            return new IcsDBLoggingCollection();
        }

        public static explicit operator IcsDBLogging[](IcsDBLoggingCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }
            
            // Unlike the inbound conversion, a null collection maps to a null array.
            return null;
        }
        #endregion

        #region ICloneable Methods
        /// <summary>
        /// Makes a deep copy of the list.
        /// </summary>
        public object Clone()
        {
            // Presizing to Count avoids regrowth while the loop adds items.
            IcsDBLoggingCollection clone = new IcsDBLoggingCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Each element is cloned, so the copy shares no items with this list.
                clone.Add((IcsDBLogging)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
}
