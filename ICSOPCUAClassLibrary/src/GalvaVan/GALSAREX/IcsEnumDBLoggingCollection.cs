#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region IcsEnumDBLoggingCollection Class
    #if (!OPCUA_EXCLUDE_IcsEnumDBLoggingCollection)
    /// <summary>
    /// A collection of IcsEnumDBLogging objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumDBLoggingCollection : List<IcsEnumDBLogging>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsEnumDBLoggingCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsEnumDBLoggingCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsEnumDBLoggingCollection(IEnumerable<IcsEnumDBLogging> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsEnumDBLoggingCollection(IcsEnumDBLogging[] values)
        {
            if (values != null)
            {
                return new IcsEnumDBLoggingCollection(values);
            }

            return new IcsEnumDBLoggingCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsEnumDBLogging[](IcsEnumDBLoggingCollection values)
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
            IcsEnumDBLoggingCollection clone = new IcsEnumDBLoggingCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsEnumDBLogging)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
