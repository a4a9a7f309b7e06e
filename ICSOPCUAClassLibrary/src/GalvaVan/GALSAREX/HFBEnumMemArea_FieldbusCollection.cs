#region Using Directives
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;
#endregion

namespace GalvaVan.GALSAREX
{
    #region HFBEnumMemArea_FieldbusCollection Class
    #if (!OPCUA_EXCLUDE_HFBEnumMemArea_FieldbusCollection)
    /// <summary>
    /// A collection of HFBEnumMemArea_Fieldbus objects.
    /// </summary>
    [CollectionDataContract]
    public class HFBEnumMemArea_FieldbusCollection : List<HFBEnumMemArea_Fieldbus>, ICloneable
    {        
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public HFBEnumMemArea_FieldbusCollection() {}

        /// <summary>
        /// Initializes the collection with an initial capacity.
        /// </summary>
        public HFBEnumMemArea_FieldbusCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with another collection.
        /// </summary>
        public HFBEnumMemArea_FieldbusCollection(IEnumerable<HFBEnumMemArea_Fieldbus> collection) : base(collection) {}
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator HFBEnumMemArea_FieldbusCollection(HFBEnumMemArea_Fieldbus[] values)
        {
            if (values != null)
            {
                return new HFBEnumMemArea_FieldbusCollection(values);
            }

            return new HFBEnumMemArea_FieldbusCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator HFBEnumMemArea_Fieldbus[](HFBEnumMemArea_FieldbusCollection values)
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
            HFBEnumMemArea_FieldbusCollection clone = new HFBEnumMemArea_FieldbusCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((HFBEnumMemArea_Fieldbus)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion
}
