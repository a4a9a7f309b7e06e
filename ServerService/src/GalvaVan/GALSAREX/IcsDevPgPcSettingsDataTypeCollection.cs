/*
 * Subclasses List of IcsDevPgPcSettingsDataType with a collection data contract that fixes the
 * serialized list name and item element name. Implicit and explicit operators convert from and to
 * arrays, and Clone builds an equally sized collection from TypeUtils.Clone of each item.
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
    /// Custom data collection for IcsDevPgPcSettingsDataType.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevPgPcSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevPgPcSettingsDataType")]
    public class IcsDevPgPcSettingsDataTypeCollection : List<IcsDevPgPcSettingsDataType>, ICloneable
    {
        #region Constructors
        /// <remarks/>
        public IcsDevPgPcSettingsDataTypeCollection() {}
        
        /// <remarks/>
        public IcsDevPgPcSettingsDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <remarks/>
        public IcsDevPgPcSettingsDataTypeCollection(IEnumerable<IcsDevPgPcSettingsDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevPgPcSettingsDataTypeCollection(IcsDevPgPcSettingsDataType[] values)
        {
            // Null input is screened out before the list constructor runs; for example a null
            // array becomes a collection with Count 0.
            if (values != null)
            {
                return new IcsDevPgPcSettingsDataTypeCollection(values);
            }
            
            return new IcsDevPgPcSettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevPgPcSettingsDataType[](IcsDevPgPcSettingsDataTypeCollection values)
        {
            // A null collection yields a null array here, while the reverse operator never yields
            // null.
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
            // Presizing to Count means a clone of, say, 3 settings allocates its backing array
            // once.
            IcsDevPgPcSettingsDataTypeCollection clone = new IcsDevPgPcSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                // Each result is cast back to IcsDevPgPcSettingsDataType before being added,
                // keeping the original item order.
                clone.Add((IcsDevPgPcSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
}
