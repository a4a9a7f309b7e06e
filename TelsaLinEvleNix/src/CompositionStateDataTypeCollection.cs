using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region CompositionStateDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_CompositionStateDataTypeCollection)
   /// <summary>
    /// A collection of CompositionStateDataType objects
    /// </summary>
    [CollectionDataContract]
    public class CompositionStateDataTypeCollection : List<CompositionStateDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public CompositionStateDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public CompositionStateDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public CompositionStateDataTypeCollection(IEnumerable<CompositionStateDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator CompositionStateDataTypeCollection(CompositionStateDataType[] values)
        {
            if (values != null)
            {
                return new CompositionStateDataTypeCollection(values);
            }

            return new CompositionStateDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator CompositionStateDataType[](CompositionStateDataTypeCollection values)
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
            CompositionStateDataTypeCollection clone = new CompositionStateDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((CompositionStateDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
