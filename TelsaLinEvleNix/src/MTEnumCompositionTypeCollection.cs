using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTEnumCompositionTypeCollection Class
    #if (!OPCUA_EXCLUDE_MTEnumCompositionTypeCollection)
   /// <summary>
    /// A collection of MTEnumCompositionType objects
    /// </summary>
    [CollectionDataContract]
    public class MTEnumCompositionTypeCollection : List<MTEnumCompositionType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public MTEnumCompositionTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public MTEnumCompositionTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public MTEnumCompositionTypeCollection(IEnumerable<MTEnumCompositionType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator MTEnumCompositionTypeCollection(MTEnumCompositionType[] values)
        {
            if (values != null)
            {
                return new MTEnumCompositionTypeCollection(values);
            }

            return new MTEnumCompositionTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator MTEnumCompositionType[](MTEnumCompositionTypeCollection values)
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
            MTEnumCompositionTypeCollection clone = new MTEnumCompositionTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((MTEnumCompositionType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
