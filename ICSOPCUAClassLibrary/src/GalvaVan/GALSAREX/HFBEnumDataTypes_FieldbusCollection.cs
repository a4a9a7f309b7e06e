#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region HFBEnumDataTypes_FieldbusCollection Class
    #if (!OPCUA_EXCLUDE_HFBEnumDataTypes_FieldbusCollection)
    /// <summary>
    /// A collection of HFBEnumDataTypes_Fieldbus objects.
    /// </summary>
    [CollectionDataContract]
    public class HFBEnumDataTypes_FieldbusCollection : List<HFBEnumDataTypes_Fieldbus>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public HFBEnumDataTypes_FieldbusCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public HFBEnumDataTypes_FieldbusCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public HFBEnumDataTypes_FieldbusCollection(IEnumerable<HFBEnumDataTypes_Fieldbus> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator HFBEnumDataTypes_FieldbusCollection(HFBEnumDataTypes_Fieldbus[] values)
        {
            if (values != null)
            {
                return new HFBEnumDataTypes_FieldbusCollection(values);
            }

            return new HFBEnumDataTypes_FieldbusCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator HFBEnumDataTypes_Fieldbus[](HFBEnumDataTypes_FieldbusCollection values)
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
            HFBEnumDataTypes_FieldbusCollection clone = new HFBEnumDataTypes_FieldbusCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((HFBEnumDataTypes_Fieldbus)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
