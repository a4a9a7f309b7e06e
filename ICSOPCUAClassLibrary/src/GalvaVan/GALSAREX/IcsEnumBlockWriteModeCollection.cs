#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region IcsEnumBlockWriteModeCollection Class
    #if (!OPCUA_EXCLUDE_IcsEnumBlockWriteModeCollection)
    /// <summary>
    /// A collection of IcsEnumBlockWriteMode objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumBlockWriteModeCollection : List<IcsEnumBlockWriteMode>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsEnumBlockWriteModeCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsEnumBlockWriteModeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsEnumBlockWriteModeCollection(IEnumerable<IcsEnumBlockWriteMode> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsEnumBlockWriteModeCollection(IcsEnumBlockWriteMode[] values)
        {
            if (values != null)
            {
                return new IcsEnumBlockWriteModeCollection(values);
            }

            return new IcsEnumBlockWriteModeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsEnumBlockWriteMode[](IcsEnumBlockWriteModeCollection values)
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
            IcsEnumBlockWriteModeCollection clone = new IcsEnumBlockWriteModeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsEnumBlockWriteMode)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
