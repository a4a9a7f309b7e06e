#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region HFBEnumDataTypes_FMSCollection Class
    #if (!OPCUA_EXCLUDE_HFBEnumDataTypes_FMSCollection)
    /// <summary>
    /// A collection of HFBEnumDataTypes_FMS objects.
    /// </summary>
    [CollectionDataContract]
    public class HFBEnumDataTypes_FMSCollection : List<HFBEnumDataTypes_FMS>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public HFBEnumDataTypes_FMSCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public HFBEnumDataTypes_FMSCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public HFBEnumDataTypes_FMSCollection(IEnumerable<HFBEnumDataTypes_FMS> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator HFBEnumDataTypes_FMSCollection(HFBEnumDataTypes_FMS[] values)
        {
            if (values != null)
            {
                return new HFBEnumDataTypes_FMSCollection(values);
            }

            return new HFBEnumDataTypes_FMSCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator HFBEnumDataTypes_FMS[](HFBEnumDataTypes_FMSCollection values)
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
            HFBEnumDataTypes_FMSCollection clone = new HFBEnumDataTypes_FMSCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((HFBEnumDataTypes_FMS)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
