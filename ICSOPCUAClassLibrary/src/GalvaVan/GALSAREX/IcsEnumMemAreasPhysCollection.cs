#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region IcsEnumMemAreasPhysCollection Class
    #if (!OPCUA_EXCLUDE_IcsEnumMemAreasPhysCollection)
    /// <summary>
    /// A collection of IcsEnumMemAreasPhys objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumMemAreasPhysCollection : List<IcsEnumMemAreasPhys>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public IcsEnumMemAreasPhysCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public IcsEnumMemAreasPhysCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public IcsEnumMemAreasPhysCollection(IEnumerable<IcsEnumMemAreasPhys> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsEnumMemAreasPhysCollection(IcsEnumMemAreasPhys[] values)
        {
            if (values != null)
            {
                return new IcsEnumMemAreasPhysCollection(values);
            }

            return new IcsEnumMemAreasPhysCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsEnumMemAreasPhys[](IcsEnumMemAreasPhysCollection values)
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
            IcsEnumMemAreasPhysCollection clone = new IcsEnumMemAreasPhysCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsEnumMemAreasPhys)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
