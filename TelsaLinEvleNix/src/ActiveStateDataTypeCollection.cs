using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region ActiveStateDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_ActiveStateDataTypeCollection)
   /// <summary>
    /// A collection of ActiveStateDataType objects
    /// </summary>
    [CollectionDataContract]
    public class ActiveStateDataTypeCollection : List<ActiveStateDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public ActiveStateDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public ActiveStateDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public ActiveStateDataTypeCollection(IEnumerable<ActiveStateDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator ActiveStateDataTypeCollection(ActiveStateDataType[] values)
        {
            if (values != null)
            {
                return new ActiveStateDataTypeCollection(values);
            }

            return new ActiveStateDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator ActiveStateDataType[](ActiveStateDataTypeCollection values)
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
            ActiveStateDataTypeCollection clone = new ActiveStateDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((ActiveStateDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
