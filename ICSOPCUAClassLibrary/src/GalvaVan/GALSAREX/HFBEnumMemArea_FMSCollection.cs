#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region HFBEnumMemArea_FMSCollection Class
    #if (!OPCUA_EXCLUDE_HFBEnumMemArea_FMSCollection)
    /// <summary>
    /// A collection of HFBEnumMemArea_FMS objects.
    /// </summary>
    [CollectionDataContract]
    public class HFBEnumMemArea_FMSCollection : List<HFBEnumMemArea_FMS>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public HFBEnumMemArea_FMSCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public HFBEnumMemArea_FMSCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public HFBEnumMemArea_FMSCollection(IEnumerable<HFBEnumMemArea_FMS> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator HFBEnumMemArea_FMSCollection(HFBEnumMemArea_FMS[] values)
        {
            if (values != null)
            {
                return new HFBEnumMemArea_FMSCollection(values);
            }

            return new HFBEnumMemArea_FMSCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator HFBEnumMemArea_FMS[](HFBEnumMemArea_FMSCollection values)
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
            HFBEnumMemArea_FMSCollection clone = new HFBEnumMemArea_FMSCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((HFBEnumMemArea_FMS)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
