#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region HFBEnumDBLoggingCollection Class
    #if (!OPCUA_EXCLUDE_HFBEnumDBLoggingCollection)
    /// <summary>
    /// A collection of HFBEnumDBLogging objects.
    /// </summary>
    [CollectionDataContract]
    public class HFBEnumDBLoggingCollection : List<HFBEnumDBLogging>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public HFBEnumDBLoggingCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public HFBEnumDBLoggingCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public HFBEnumDBLoggingCollection(IEnumerable<HFBEnumDBLogging> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator HFBEnumDBLoggingCollection(HFBEnumDBLogging[] values)
        {
            if (values != null)
            {
                return new HFBEnumDBLoggingCollection(values);
            }

            return new HFBEnumDBLoggingCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator HFBEnumDBLogging[](HFBEnumDBLoggingCollection values)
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
            HFBEnumDBLoggingCollection clone = new HFBEnumDBLoggingCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((HFBEnumDBLogging)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
