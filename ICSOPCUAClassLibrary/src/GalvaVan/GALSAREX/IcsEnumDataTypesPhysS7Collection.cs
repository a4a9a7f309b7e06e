#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region IcsEnumDataTypesPhysS7Collection Class
    #if (!OPCUA_EXCLUDE_IcsEnumDataTypesPhysS7Collection)
    /// <summary>
    /// A collection of IcsEnumDataTypesPhysS7 objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumDataTypesPhysS7Collection : List<IcsEnumDataTypesPhysS7>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsEnumDataTypesPhysS7Collection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsEnumDataTypesPhysS7Collection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsEnumDataTypesPhysS7Collection(IEnumerable<IcsEnumDataTypesPhysS7> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsEnumDataTypesPhysS7Collection(IcsEnumDataTypesPhysS7[] values)
        {
            if (values != null)
            {
                return new IcsEnumDataTypesPhysS7Collection(values);
            }

            return new IcsEnumDataTypesPhysS7Collection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsEnumDataTypesPhysS7[](IcsEnumDataTypesPhysS7Collection values)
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
            IcsEnumDataTypesPhysS7Collection clone = new IcsEnumDataTypesPhysS7Collection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsEnumDataTypesPhysS7)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
