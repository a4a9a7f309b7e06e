using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region FunctionalModeDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_FunctionalModeDataTypeCollection)
   /// <summary>
    /// A collection of FunctionalModeDataType objects
    /// </summary>
    [CollectionDataContract]
    public class FunctionalModeDataTypeCollection : List<FunctionalModeDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public FunctionalModeDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public FunctionalModeDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public FunctionalModeDataTypeCollection(IEnumerable<FunctionalModeDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator FunctionalModeDataTypeCollection(FunctionalModeDataType[] values)
        {
            if (values != null)
            {
                return new FunctionalModeDataTypeCollection(values);
            }

            return new FunctionalModeDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator FunctionalModeDataType[](FunctionalModeDataTypeCollection values)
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
            FunctionalModeDataTypeCollection clone = new FunctionalModeDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((FunctionalModeDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
