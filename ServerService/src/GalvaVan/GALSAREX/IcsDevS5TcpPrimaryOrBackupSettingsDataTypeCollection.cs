using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX
{
    #region IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection Class
    #if (!OPCUA_EXCLUDE_IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection)
    /// <summary>
    /// A collection of IcsDevS5TcpPrimaryOrBackupSettingsDataType objects.
    /// </summary>
    [CollectionDataContract(Name = "ListOfIcsDevS5TcpPrimaryOrBackupSettingsDataType", Namespace = "http://plcgateway.example/S7A/", ItemName = "IcsDevS5TcpPrimaryOrBackupSettingsDataType")]
    public class IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection : List<IcsDevS5TcpPrimaryOrBackupSettingsDataType>, ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes an empty collection.
        /// </summary>
        public IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection() {}
        
        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes the collection with the specified values.
        /// </summary>
        public IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(IEnumerable<IcsDevS5TcpPrimaryOrBackupSettingsDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(IcsDevS5TcpPrimaryOrBackupSettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(values);
            }

            return new IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS5TcpPrimaryOrBackupSettingsDataType[](IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection values)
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
            IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection clone = new IcsDevS5TcpPrimaryOrBackupSettingsDataTypeCollection(this.Count);

            for (int ii = 0; ii < Count; ii++)
            {
                clone.Add((IcsDevS5TcpPrimaryOrBackupSettingsDataType)TypeUtils.Clone(this[ii]));
            }

            return clone;
        }
        #endregion
    }
    #endif
    #endregion

}
