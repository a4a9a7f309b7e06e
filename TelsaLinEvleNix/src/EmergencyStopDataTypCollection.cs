using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace TelsaLin.EvleNix
{
    #region EmergencyStopDataTypCollection Class
    #if (!OPCUA_EXCLUDE_EmergencyStopDataTypCollection)
   /// <summary>
    /// A collection of EmergencyStopDataTyp objects
    /// </summary>
    [CollectionDataContract]
    public class EmergencyStopDataTypCollection : List<EmergencyStopDataTyp>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection with default values.
        /// </summary>
        public EmergencyStopDataTypCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified size.
        /// </summary>
        public EmergencyStopDataTypCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public EmergencyStopDataTypCollection(IEnumerable<EmergencyStopDataTyp> collection) : base(collection) {}
        #endregion
        
        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static implicit operator EmergencyStopDataTypCollection(EmergencyStopDataTyp[] values)
        {
            if (values != null)
            {
                return new EmergencyStopDataTypCollection(values);
            }

            return new EmergencyStopDataTypCollection();
        }
                
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator EmergencyStopDataTyp[](EmergencyStopDataTypCollection values)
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
            EmergencyStopDataTypCollection clone = new EmergencyStopDataTypCollection(this.Count);

            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((EmergencyStopDataTyp)TypeUtils.Clone(this[ii]));
            }
            
            return clone;   
        }
        #endregion
    }
    #endif
    #endregion
}
