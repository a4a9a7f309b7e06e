/*
 * Holds a list of IcsDBStatusDataType that the data contract serializer writes as a named list
 * with a per-item element name, and adds array conversions and element-wise cloning. Null is
 * handled differently in each conversion direction, and Clone hands every element to
 * TypeUtils.Clone instead of copying references.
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
    /// Custom data collection for IcsDBStatusDataType.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDBStatusDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDBStatusDataType")]
    public class IcsDBStatusDataTypeCollection : List<IcsDBStatusDataType>, ICloneable
    {
        #region Constructors
        /// <remarks/>
        public IcsDBStatusDataTypeCollection() {}
        
        /// <remarks/>
        public IcsDBStatusDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <remarks/>
        public IcsDBStatusDataTypeCollection(IEnumerable<IcsDBStatusDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDBStatusDataTypeCollection(IcsDBStatusDataType[] values)
        {
            // A null array yields an empty collection rather than null, so the result of the
            // implicit conversion can always be enumerated.
            if (values != null)
            {
                return new IcsDBStatusDataTypeCollection(values);
            }
            
            return new IcsDBStatusDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDBStatusDataType[](IcsDBStatusDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            // Null stays null in this direction, so a null array converted to a collection and
            // back comes out as an empty array of length 0.
            return null;
        }
        #endregion
        
        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDBStatusDataTypeCollection clone = new IcsDBStatusDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // The copy keeps the original order and holds whatever TypeUtils.Clone returns for
                // each element, cast back to the element type.
                clone.Add((IcsDBStatusDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
}
