/*
 * Holds a list of IcsDevPgPcSettingsDataType items that serializes under a named data-contract
 * collection. It converts to and from plain arrays and copies its items on Clone. The two
 * conversion operators treat null differently.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevPgPcSettingsDataTypeCollection Class
    /// <remarks />
    [CollectionDataContract(Name = "ListOfIcsDevPgPcSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevPgPcSettingsDataType")]
    public class IcsDevPgPcSettingsDataTypeCollection : List<IcsDevPgPcSettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <remarks />
        public IcsDevPgPcSettingsDataTypeCollection()
        {
        }

        /// <remarks />
        public IcsDevPgPcSettingsDataTypeCollection(int capacity) : base(capacity)
        {
        }

        /// <remarks />
        public IcsDevPgPcSettingsDataTypeCollection(IEnumerable<IcsDevPgPcSettingsDataType> collection) : base(collection)
        {
        }
        #endregion

        #region Static Operators
        /// <remarks />
        public static implicit operator IcsDevPgPcSettingsDataTypeCollection(IcsDevPgPcSettingsDataType[] values)
        {
            // A null array becomes an empty collection rather than null, so conversion from an
            // array never yields a null list.
            if (values != null)
            {
                return new IcsDevPgPcSettingsDataTypeCollection(values);
            }

            return new IcsDevPgPcSettingsDataTypeCollection();
        }

        /// <remarks />
        public static explicit operator IcsDevPgPcSettingsDataType[](IcsDevPgPcSettingsDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            // A null collection maps back to null. A null array converted in and back out
            // therefore returns an empty array, not null.
            return null;
        }
        #endregion

        #region ICloneable Members
        /// <remarks />
        public object Clone()
        {
            // Presizing to Count avoids regrowth while the items are added.
            IcsDevPgPcSettingsDataTypeCollection clone = new IcsDevPgPcSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                // Each item goes through TypeUtils.Clone instead of being added by reference, and
                // the original order is kept.
                clone.Add((IcsDevPgPcSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endregion
}
