using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTEnumDataItemCategoryCollection Class
    #if (!OPCUA_EXCLUDE_MTEnumDataItemCategoryCollection)
   /// <summary>
    /// A collection of MTEnumDataItemCategory objects
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemCategoryCollection : List<MTEnumDataItemCategory>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public MTEnumDataItemCategoryCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public MTEnumDataItemCategoryCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public MTEnumDataItemCategoryCollection(IEnumerable<MTEnumDataItemCategory> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator MTEnumDataItemCategoryCollection(MTEnumDataItemCategory[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemCategoryCollection(values);
            }

            return new MTEnumDataItemCategoryCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator MTEnumDataItemCategory[](MTEnumDataItemCategoryCollection values)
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
            MTEnumDataItemCategoryCollection clone = new MTEnumDataItemCategoryCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((MTEnumDataItemCategory)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
