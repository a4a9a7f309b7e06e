using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTConditionQualifierDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_MTConditionQualifierDataTypeCollection)
   /// <summary>
    /// A collection of MTConditionQualifierDataType objects
    /// </summary>
    [CollectionDataContract]
    public class MTConditionQualifierDataTypeCollection : List<MTConditionQualifierDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public MTConditionQualifierDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public MTConditionQualifierDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public MTConditionQualifierDataTypeCollection(IEnumerable<MTConditionQualifierDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator MTConditionQualifierDataTypeCollection(MTConditionQualifierDataType[] values)
        {
            if (values != null)
            {
                return new MTConditionQualifierDataTypeCollection(values);
            }

            return new MTConditionQualifierDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator MTConditionQualifierDataType[](MTConditionQualifierDataTypeCollection values)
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
            MTConditionQualifierDataTypeCollection clone = new MTConditionQualifierDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((MTConditionQualifierDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
