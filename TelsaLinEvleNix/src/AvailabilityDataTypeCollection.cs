using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region AvailabilityDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_AvailabilityDataTypeCollection)
   /// <summary>
    /// A collection of AvailabilityDataType objects
    /// </summary>
    [CollectionDataContract]
    public class AvailabilityDataTypeCollection : List<AvailabilityDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public AvailabilityDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public AvailabilityDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public AvailabilityDataTypeCollection(IEnumerable<AvailabilityDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator AvailabilityDataTypeCollection(AvailabilityDataType[] values)
        {
            if (values != null)
            {
                return new AvailabilityDataTypeCollection(values);
            }

            return new AvailabilityDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator AvailabilityDataType[](AvailabilityDataTypeCollection values)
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
            AvailabilityDataTypeCollection clone = new AvailabilityDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((AvailabilityDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
