using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region ExecutionDataTypCollection Class
    #if (!OPCUA_EXCLUDE_ExecutionDataTypCollection)
   /// <summary>
    /// A collection of ExecutionDataTyp objects
    /// </summary>
    [CollectionDataContract]
    public class ExecutionDataTypCollection : List<ExecutionDataTyp>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public ExecutionDataTypCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public ExecutionDataTypCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public ExecutionDataTypCollection(IEnumerable<ExecutionDataTyp> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator ExecutionDataTypCollection(ExecutionDataTyp[] values)
        {
            if (values != null)
            {
                return new ExecutionDataTypCollection(values);
            }

            return new ExecutionDataTypCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator ExecutionDataTyp[](ExecutionDataTypCollection values)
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
            ExecutionDataTypCollection clone = new ExecutionDataTypCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((ExecutionDataTyp)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
