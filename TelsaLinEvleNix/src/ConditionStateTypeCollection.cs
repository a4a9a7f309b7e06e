using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region ConditionStateTypeCollection Class
    #if (!OPCUA_EXCLUDE_ConditionStateTypeCollection)
   /// <summary>
    /// A collection of ConditionStateType objects
    /// </summary>
    [CollectionDataContract]
    public class ConditionStateTypeCollection : List<ConditionStateType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public ConditionStateTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public ConditionStateTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public ConditionStateTypeCollection(IEnumerable<ConditionStateType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator ConditionStateTypeCollection(ConditionStateType[] values)
        {
            if (values != null)
            {
                return new ConditionStateTypeCollection(values);
            }

            return new ConditionStateTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator ConditionStateType[](ConditionStateTypeCollection values)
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
            ConditionStateTypeCollection clone = new ConditionStateTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((ConditionStateType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
