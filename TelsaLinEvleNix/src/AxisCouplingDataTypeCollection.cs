using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region AxisCouplingDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_AxisCouplingDataTypeCollection)
   /// <summary>
    /// A collection of AxisCouplingDataType objects
    /// </summary>
    [CollectionDataContract]
    public class AxisCouplingDataTypeCollection : List<AxisCouplingDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public AxisCouplingDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public AxisCouplingDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public AxisCouplingDataTypeCollection(IEnumerable<AxisCouplingDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator AxisCouplingDataTypeCollection(AxisCouplingDataType[] values)
        {
            if (values != null)
            {
                return new AxisCouplingDataTypeCollection(values);
            }

            return new AxisCouplingDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator AxisCouplingDataType[](AxisCouplingDataTypeCollection values)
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
            AxisCouplingDataTypeCollection clone = new AxisCouplingDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((AxisCouplingDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
