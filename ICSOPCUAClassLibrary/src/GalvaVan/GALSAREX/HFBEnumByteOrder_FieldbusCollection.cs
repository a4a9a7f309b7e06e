#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region HFBEnumByteOrder_FieldbusCollection Class
    #if (!OPCUA_EXCLUDE_HFBEnumByteOrder_FieldbusCollection)
    /// <summary>
    /// A collection of HFBEnumByteOrder_Fieldbus objects.
    /// </summary>
    [CollectionDataContract]
    public class HFBEnumByteOrder_FieldbusCollection : List<HFBEnumByteOrder_Fieldbus>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public HFBEnumByteOrder_FieldbusCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public HFBEnumByteOrder_FieldbusCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public HFBEnumByteOrder_FieldbusCollection(IEnumerable<HFBEnumByteOrder_Fieldbus> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator HFBEnumByteOrder_FieldbusCollection(HFBEnumByteOrder_Fieldbus[] values)
        {
            if (values != null)
            {
                return new HFBEnumByteOrder_FieldbusCollection(values);
            }

            return new HFBEnumByteOrder_FieldbusCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator HFBEnumByteOrder_Fieldbus[](HFBEnumByteOrder_FieldbusCollection values)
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
            HFBEnumByteOrder_FieldbusCollection clone = new HFBEnumByteOrder_FieldbusCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((HFBEnumByteOrder_Fieldbus)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
