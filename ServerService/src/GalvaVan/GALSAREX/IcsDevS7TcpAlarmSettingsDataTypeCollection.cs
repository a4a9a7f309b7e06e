using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS7TcpAlarmSettingsDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDevS7TcpAlarmSettingsDataTypeCollection)
    /// <summary>
    /// A collection of IcsDevS7TcpAlarmSettingsDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevS7TcpAlarmSettingsDataType", Namespace = "http://plcgateway.example/S7A/", ItemName = "IcsDevS7TcpAlarmSettingsDataType")]
    public class IcsDevS7TcpAlarmSettingsDataTypeCollection : List<IcsDevS7TcpAlarmSettingsDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public IcsDevS7TcpAlarmSettingsDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TcpAlarmSettingsDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified values.
        /// </summary>
        public IcsDevS7TcpAlarmSettingsDataTypeCollection(IEnumerable<IcsDevS7TcpAlarmSettingsDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TcpAlarmSettingsDataTypeCollection(IcsDevS7TcpAlarmSettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TcpAlarmSettingsDataTypeCollection(values);
            }

            return new IcsDevS7TcpAlarmSettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TcpAlarmSettingsDataType[](IcsDevS7TcpAlarmSettingsDataTypeCollection values)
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
            IcsDevS7TcpAlarmSettingsDataTypeCollection clone = new IcsDevS7TcpAlarmSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevS7TcpAlarmSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion

}
