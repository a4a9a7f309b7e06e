using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region ControllerModeDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_ControllerModeDataTypeCollection)
   /// <summary>
    /// A collection of ControllerModeDataType objects
    /// </summary>
    [CollectionDataContract]
    public class ControllerModeDataTypeCollection : List<ControllerModeDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public ControllerModeDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public ControllerModeDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public ControllerModeDataTypeCollection(IEnumerable<ControllerModeDataType> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator ControllerModeDataTypeCollection(ControllerModeDataType[] values)
        {
            if (values != null)
            {
                return new ControllerModeDataTypeCollection(values);
            }

            return new ControllerModeDataTypeCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator ControllerModeDataType[](ControllerModeDataTypeCollection values)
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
            ControllerModeDataTypeCollection clone = new ControllerModeDataTypeCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((ControllerModeDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
