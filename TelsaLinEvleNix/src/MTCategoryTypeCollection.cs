using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTCategoryTypeCollection Class
    #if (!OPCUA_EXCLUDE_MTCategoryTypeCollection)
   /// <summary>
    /// A collection of MTCategoryType objects
    /// </summary>
    [CollectionDataContract]
    public class MTCategoryTypeCollection : List<MTCategoryType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public MTCategoryTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public MTCategoryTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public MTCategoryTypeCollection(IEnumerable<MTCategoryType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator MTCategoryTypeCollection(MTCategoryType[] values)
        {
            if (values != null)
            {
                return new MTCategoryTypeCollection(values);
            }

            return new MTCategoryTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator MTCategoryType[](MTCategoryTypeCollection values)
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
            MTCategoryTypeCollection clone = new MTCategoryTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((MTCategoryType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
