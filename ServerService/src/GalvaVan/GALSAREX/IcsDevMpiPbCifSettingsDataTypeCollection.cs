/*
 * Keeps IcsDevMpiPbCifSettingsDataType values in a List subtype that a data contract serializer
 * treats as a named list of item elements. Arrays can be assigned to it directly, while getting an
 * array back needs an explicit cast; cloning copies each item via TypeUtils.Clone into a new
 * collection of the same size.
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
    /// Custom data collection for IcsDevMpiPbCifSettingsDataType.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevMpiPbCifSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevMpiPbCifSettingsDataType")]
    public class IcsDevMpiPbCifSettingsDataTypeCollection : List<IcsDevMpiPbCifSettingsDataType>, ICloneable
    {
        #region Constructors
        /// <remarks/>
        public IcsDevMpiPbCifSettingsDataTypeCollection() {}
        
        /// <remarks/>
        public IcsDevMpiPbCifSettingsDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <remarks/>
        public IcsDevMpiPbCifSettingsDataTypeCollection(IEnumerable<IcsDevMpiPbCifSettingsDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevMpiPbCifSettingsDataTypeCollection(IcsDevMpiPbCifSettingsDataType[] values)
        {
            // Checking for null first avoids passing null to the list constructor, which would
            // throw; the fallback below returns an empty collection instead.
            if (values != null)
            {
                return new IcsDevMpiPbCifSettingsDataTypeCollection(values);
            }
            
            return new IcsDevMpiPbCifSettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevMpiPbCifSettingsDataType[](IcsDevMpiPbCifSettingsDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            // A null collection maps to a null array, so code that round-trips through both
            // operators can see null turn into an empty array.
            return null;
        }
        #endregion
        
        #region ICloneable Members
        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDevMpiPbCifSettingsDataTypeCollection clone = new IcsDevMpiPbCifSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Items are cloned one by one in index order, so the clone matches the original
                // position for position.
                clone.Add((IcsDevMpiPbCifSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
}
