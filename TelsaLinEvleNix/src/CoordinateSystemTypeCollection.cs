using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region CoordinateSystemTypeCollection Class
    #if (!OPCUA_EXCLUDE_CoordinateSystemTypeCollection)
   /// <summary>
    /// A collection of CoordinateSystemType objects
    /// </summary>
    [CollectionDataContract]
    public class CoordinateSystemTypeCollection : List<CoordinateSystemType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public CoordinateSystemTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public CoordinateSystemTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public CoordinateSystemTypeCollection(IEnumerable<CoordinateSystemType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator CoordinateSystemTypeCollection(CoordinateSystemType[] values)
        {
            if (values != null)
            {
                return new CoordinateSystemTypeCollection(values);
            }

            return new CoordinateSystemTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator CoordinateSystemType[](CoordinateSystemTypeCollection values)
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
            CoordinateSystemTypeCollection clone = new CoordinateSystemTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((CoordinateSystemType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
