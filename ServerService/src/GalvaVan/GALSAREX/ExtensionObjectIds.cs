#pragma warning disable 1591

namespace GalvaVan.GALSAREX
{
    #region ListOfIcsDevS7TcpPrimarySettingsDataType Class
    #if (!OPCUA_EXCLUDE_ListOfIcsDevS7TcpPrimarySettingsDataType)

    /// <summary>
    /// A collection of IcsDevS7TcpPrimarySettingsDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsDevS7TcpPrimarySettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TcpPrimarySettingsDataType")]
    public class IcsDevS7TcpPrimarySettingsDataTypeCollection : System.Collections.Generic.List<IcsDevS7TcpPrimarySettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDevS7TcpPrimarySettingsDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDevS7TcpPrimarySettingsDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TcpPrimarySettingsDataTypeCollection(IcsDevS7TcpPrimarySettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TcpPrimarySettingsDataTypeCollection(values);
            }

            return new IcsDevS7TcpPrimarySettingsDataTypeCollection();
        }
        
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TcpPrimarySettingsDataType[](IcsDevS7TcpPrimarySettingsDataTypeCollection values)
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
            IcsDevS7TcpPrimarySettingsDataTypeCollection clone = new IcsDevS7TcpPrimarySettingsDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDevS7TcpPrimarySettingsDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }

    #endif
    #endregion

    #region ListOfIcsDevS7TcpSubNetDataType Class
    #if (!OPCUA_EXCLUDE_ListOfIcsDevS7TcpSubNetDataType)

    /// <summary>
    /// A collection of IcsDevS7TcpSubNetDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsDevS7TcpSubNetDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TcpSubNetDataType")]
    public class IcsDevS7TcpSubNetDataTypeCollection : System.Collections.Generic.List<IcsDevS7TcpSubNetDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsDevS7TcpSubNetDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TcpSubNetDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDevS7TcpSubNetDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDevS7TcpSubNetDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TcpSubNetDataTypeCollection(IcsDevS7TcpSubNetDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TcpSubNetDataTypeCollection(values);
            }

            return new IcsDevS7TcpSubNetDataTypeCollection();
        }
        
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TcpSubNetDataType[](IcsDevS7TcpSubNetDataTypeCollection values)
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
            IcsDevS7TcpSubNetDataTypeCollection clone = new IcsDevS7TcpSubNetDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDevS7TcpSubNetDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }

    #endif
    #endregion

    #region ListOfIcsDevS7TiaBackupSettingsDataType Class
    #if (!OPCUA_EXCLUDE_ListOfIcsDevS7TiaBackupSettingsDataType)

    /// <summary>
    /// A collection of IcsDevS7TiaBackupSettingsDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsDevS7TiaBackupSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TiaBackupSettingsDataType")]
    public class IcsDevS7TiaBackupSettingsDataTypeCollection : System.Collections.Generic.List<IcsDevS7TiaBackupSettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsDevS7TiaBackupSettingsDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TiaBackupSettingsDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDevS7TiaBackupSettingsDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDevS7TiaBackupSettingsDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TiaBackupSettingsDataTypeCollection(IcsDevS7TiaBackupSettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TiaBackupSettingsDataTypeCollection(values);
            }

            return new IcsDevS7TiaBackupSettingsDataTypeCollection();
        }
        
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TiaBackupSettingsDataType[](IcsDevS7TiaBackupSettingsDataTypeCollection values)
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
            IcsDevS7TiaBackupSettingsDataTypeCollection clone = new IcsDevS7TiaBackupSettingsDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDevS7TiaBackupSettingsDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }

    #endif
    #endregion

    #region ListOfIcsDevS7TiaPrimarySettingsDataType Class
    #if (!OPCUA_EXCLUDE_ListOfIcsDevS7TiaPrimarySettingsDataType)

    /// <summary>
    /// A collection of IcsDevS7TiaPrimarySettingsDataType objects.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContract(Name = "ListOfIcsDevS7TiaPrimarySettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TiaPrimarySettingsDataType")]
    public class IcsDevS7TiaPrimarySettingsDataTypeCollection : System.Collections.Generic.List<IcsDevS7TiaPrimarySettingsDataType>, System.ICloneable
    {
        #region Constructors
        /// <summary>
        /// Initializes the collection.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataTypeCollection() {}

        /// <summary>
        /// Initializes the collection with the specified capacity.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataTypeCollection(int capacity) : base(capacity) {}

        /// <summary>
        /// Initializes the collection with the specified collection.
        /// </summary>
        public IcsDevS7TiaPrimarySettingsDataTypeCollection(System.Collections.Generic.IEnumerable<IcsDevS7TiaPrimarySettingsDataType> collection) : base(collection) {}
        #endregion

        #region Static Operators
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        public static implicit operator IcsDevS7TiaPrimarySettingsDataTypeCollection(IcsDevS7TiaPrimarySettingsDataType[] values)
        {
            if (values != null)
            {
                return new IcsDevS7TiaPrimarySettingsDataTypeCollection(values);
            }

            return new IcsDevS7TiaPrimarySettingsDataTypeCollection();
        }
        
        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        public static explicit operator IcsDevS7TiaPrimarySettingsDataType[](IcsDevS7TiaPrimarySettingsDataTypeCollection values)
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
            IcsDevS7TiaPrimarySettingsDataTypeCollection clone = new IcsDevS7TiaPrimarySettingsDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                clone.Add((IcsDevS7TiaPrimarySettingsDataType)UnifiedAutomation.UaBase.TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }

    #endif
    #endregion
}

#pragma warning restore 1591
