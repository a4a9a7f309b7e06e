using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region MTCoordinateSystemTypeCollection Class
    #if (!OPCUA_EXCLUDE_MTCoordinateSystemTypeCollection)
   /// <summary>
    /// A collection of MTCoordinateSystemType objects
    /// </summary>
    [CollectionDataContract]
    public class MTCoordinateSystemTypeCollection : List<MTCoordinateSystemType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public MTCoordinateSystemTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public MTCoordinateSystemTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public MTCoordinateSystemTypeCollection(IEnumerable<MTCoordinateSystemType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator MTCoordinateSystemTypeCollection(MTCoordinateSystemType[] values)
        {
            if (values != null)
            {
                return new MTCoordinateSystemTypeCollection(values);
            }

            return new MTCoordinateSystemTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator MTCoordinateSystemType[](MTCoordinateSystemTypeCollection values)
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
            MTCoordinateSystemTypeCollection clone = new MTCoordinateSystemTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((MTCoordinateSystemType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
