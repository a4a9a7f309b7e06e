using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTDataItemResetValueTypeCollection Class
    #if (!OPCUA_EXCLUDE_MTDataItemResetValueTypeCollection)
   /// <summary>
    /// A collection of MTDataItemResetValueType objects
    /// </summary>
    [CollectionDataContract]
    public class MTDataItemResetValueTypeCollection : List<MTDataItemResetValueType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public MTDataItemResetValueTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public MTDataItemResetValueTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public MTDataItemResetValueTypeCollection(IEnumerable<MTDataItemResetValueType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator MTDataItemResetValueTypeCollection(MTDataItemResetValueType[] values)
        {
            if (values != null)
            {
                return new MTDataItemResetValueTypeCollection(values);
            }

            return new MTDataItemResetValueTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator MTDataItemResetValueType[](MTDataItemResetValueTypeCollection values)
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
            MTDataItemResetValueTypeCollection clone = new MTDataItemResetValueTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((MTDataItemResetValueType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
