using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region AxisStateDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_AxisStateDataTypeCollection)
   /// <summary>
    /// A collection of AxisStateDataType objects
    /// </summary>
    [CollectionDataContract]
    public class AxisStateDataTypeCollection : List<AxisStateDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public AxisStateDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public AxisStateDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public AxisStateDataTypeCollection(IEnumerable<AxisStateDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator AxisStateDataTypeCollection(AxisStateDataType[] values)
        {
            if (values != null)
            {
                return new AxisStateDataTypeCollection(values);
            }

            return new AxisStateDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator AxisStateDataType[](AxisStateDataTypeCollection values)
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
            AxisStateDataTypeCollection clone = new AxisStateDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((AxisStateDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
