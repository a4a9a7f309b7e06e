using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTEnumDataItemConditionTypesCollection Class
    #if (!OPCUA_EXCLUDE_MTEnumDataItemConditionTypesCollection)
   /// <summary>
    /// A collection of MTEnumDataItemConditionTypes objects
    /// </summary>
    [CollectionDataContract]
    public class MTEnumDataItemConditionTypesCollection : List<MTEnumDataItemConditionTypes>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public MTEnumDataItemConditionTypesCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public MTEnumDataItemConditionTypesCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public MTEnumDataItemConditionTypesCollection(IEnumerable<MTEnumDataItemConditionTypes> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator MTEnumDataItemConditionTypesCollection(MTEnumDataItemConditionTypes[] values)
        {
            if (values != null)
            {
                return new MTEnumDataItemConditionTypesCollection(values);
            }

            return new MTEnumDataItemConditionTypesCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator MTEnumDataItemConditionTypes[](MTEnumDataItemConditionTypesCollection values)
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
            MTEnumDataItemConditionTypesCollection clone = new MTEnumDataItemConditionTypesCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((MTEnumDataItemConditionTypes)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
