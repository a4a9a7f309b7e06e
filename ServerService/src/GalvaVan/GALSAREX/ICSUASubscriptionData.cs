using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;



using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using System.Runtime.Serialization;
namespace GalvaVan.GALSAREX
{
    #region VariableTypeIds Class
    /// <summary>
    /// A class that declares constants for all VariableTypes in the Model Design.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.3")]
    public static class VariableTypeIds
    {
        /// <summary>
        /// The identifier for the IcsChnConfigurationSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryType = new ExpandedNodeId(2013u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDBLoggingPhysTiaCommonType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBLoggingPhysTiaCommonType = new ExpandedNodeId(2036u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDBStatusType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBStatusType = new ExpandedNodeId(2041u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevConfigurationSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevConfigurationSummaryType = new ExpandedNodeId(2016u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevConnectionErrorType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevConnectionErrorType = new ExpandedNodeId(2017u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevMpiPbCifSettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsType = new ExpandedNodeId(2023u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevPgPcSettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevPgPcSettingsType = new ExpandedNodeId(2022u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevRedundancyType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevRedundancyType = new ExpandedNodeId(2018u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS5TcpPrimaryOrBackupSettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsType = new ExpandedNodeId(2037u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS7Tcp400HType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7Tcp400HType = new ExpandedNodeId(2001u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS7TcpAlarmSettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsType = new ExpandedNodeId(2024u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS7TcpBackupSettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsType = new ExpandedNodeId(2015u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS7TcpPrimarySettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsType = new ExpandedNodeId(2014u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS7TcpSubNetType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetType = new ExpandedNodeId(2021u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS7TiaBackupSettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsType = new ExpandedNodeId(2020u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDevS7TiaPrimarySettingsType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsType = new ExpandedNodeId(2019u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvConfigurationSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryType = new ExpandedNodeId(2012u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvLicenseInformationSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryType = new ExpandedNodeId(2006u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvPerformanceSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryType = new ExpandedNodeId(2005u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvPhysPerformanceSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryType = new ExpandedNodeId(2028u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvSymbPerformanceSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryType = new ExpandedNodeId(2029u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvProcessValueType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvProcessValueType = new ExpandedNodeId(2011u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvPropValueType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvPropValueType = new ExpandedNodeId(2002u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvTotalsSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryType = new ExpandedNodeId(2004u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDrvWriteQueueSummaryType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryType = new ExpandedNodeId(2003u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDBOthersPhysTiaCommonType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonType = new ExpandedNodeId(2035u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysCommonType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonType = new ExpandedNodeId(2038u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpCommonType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonType = new ExpandedNodeId(2039u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryPhysS7TcpDataBlockType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockType = new ExpandedNodeId(2040u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaCommonType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonType = new ExpandedNodeId(2030u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaChannelType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelType = new ExpandedNodeId(2032u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDataBlockType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockType = new ExpandedNodeId(2033u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsPerformanceSummaryTiaDeviceType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceType = new ExpandedNodeId(2031u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsDBPollingPhysTiaCommonType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonType = new ExpandedNodeId(2034u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressBooleanType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanType = new ExpandedNodeId(2008u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressNumericType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericType = new ExpandedNodeId(2007u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsSymbolPhysAddressStringType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringType = new ExpandedNodeId(2009u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsSymbolSignalCondType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolSignalCondType = new ExpandedNodeId(2010u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressStringType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringType = new ExpandedNodeId(2027u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressBooleanType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanType = new ExpandedNodeId(2025u, "http://GalvaVan.example/S7A/");

        /// <summary>
        /// The identifier for the IcsSymbolTiaAddressNumericType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericType = new ExpandedNodeId(2026u, "http://GalvaVan.example/S7A/");
    }
    #endregion
    #region DataType Collection Classes
    #region IcsEnumBlockWriteModeCollection Class
    /// <summary>
    /// A strongly-typed collection of IcsEnumBlockWriteMode objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumBlockWriteModeCollection : List<IcsEnumBlockWriteMode>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumBlockWriteModeCollection"/> class.
        /// </summary>
        public IcsEnumBlockWriteModeCollection() {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumBlockWriteModeCollection"/> class.
        /// </summary>
        /// <param name="capacity">The initial capacity.</param>
        public IcsEnumBlockWriteModeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumBlockWriteModeCollection"/> class.
        /// </summary>
        /// <param name="collection">The objects to place in the collection.</param>
        public IcsEnumBlockWriteModeCollection(IEnumerable<IcsEnumBlockWriteMode> collection) : base(collection) {}
        
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The array to covert.</param>
        public static implicit operator IcsEnumBlockWriteModeCollection(IcsEnumBlockWriteMode[] values)
        {
            if (values != null)
            {
                return new IcsEnumBlockWriteModeCollection(values);
            }

            return new IcsEnumBlockWriteModeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator IcsEnumBlockWriteMode[](IcsEnumBlockWriteModeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsEnumBlockWriteModeCollection clone = new IcsEnumBlockWriteModeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                 
                clone.Add((IcsEnumBlockWriteMode)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    
    #region IcsEnumDataTypesPhysS7Collection Class
    /// <summary>
    /// A strongly-typed collection of IcsEnumDataTypesPhysS7 objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumDataTypesPhysS7Collection : List<IcsEnumDataTypesPhysS7>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumDataTypesPhysS7Collection"/> class.
        /// </summary>
        public IcsEnumDataTypesPhysS7Collection() {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumDataTypesPhysS7Collection"/> class.
        /// </summary>
        /// <param name="capacity">The initial capacity.</param>
        public IcsEnumDataTypesPhysS7Collection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumDataTypesPhysS7Collection"/> class.
        /// </summary>
        /// <param name="collection">The objects to place in the collection.</param>
        public IcsEnumDataTypesPhysS7Collection(IEnumerable<IcsEnumDataTypesPhysS7> collection) : base(collection) {}
        
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The array to covert.</param>
        public static implicit operator IcsEnumDataTypesPhysS7Collection(IcsEnumDataTypesPhysS7[] values)
        {
            if (values != null)
            {
                return new IcsEnumDataTypesPhysS7Collection(values);
            }

            return new IcsEnumDataTypesPhysS7Collection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator IcsEnumDataTypesPhysS7[](IcsEnumDataTypesPhysS7Collection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsEnumDataTypesPhysS7Collection clone = new IcsEnumDataTypesPhysS7Collection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                 
                clone.Add((IcsEnumDataTypesPhysS7)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    
    #region IcsEnumDBLoggingCollection Class
    /// <summary>
    /// A strongly-typed collection of IcsEnumDBLogging objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumDBLoggingCollection : List<IcsEnumDBLogging>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumDBLoggingCollection"/> class.
        /// </summary>
        public IcsEnumDBLoggingCollection() {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumDBLoggingCollection"/> class.
        /// </summary>
        /// <param name="capacity">The initial capacity.</param>
        public IcsEnumDBLoggingCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumDBLoggingCollection"/> class.
        /// </summary>
        /// <param name="collection">The objects to place in the collection.</param>
        public IcsEnumDBLoggingCollection(IEnumerable<IcsEnumDBLogging> collection) : base(collection) {}
        
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The array to covert.</param>
        public static implicit operator IcsEnumDBLoggingCollection(IcsEnumDBLogging[] values)
        {
            if (values != null)
            {
                return new IcsEnumDBLoggingCollection(values);
            }

            return new IcsEnumDBLoggingCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator IcsEnumDBLogging[](IcsEnumDBLoggingCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsEnumDBLoggingCollection clone = new IcsEnumDBLoggingCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                 
                clone.Add((IcsEnumDBLogging)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    
    #region IcsEnumMemAreasPhysCollection Class
    /// <summary>
    /// A strongly-typed collection of IcsEnumMemAreasPhys objects.
    /// </summary>
    [CollectionDataContract]
    public class IcsEnumMemAreasPhysCollection : List<IcsEnumMemAreasPhys>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumMemAreasPhysCollection"/> class.
        /// </summary>
        public IcsEnumMemAreasPhysCollection() {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumMemAreasPhysCollection"/> class.
        /// </summary>
        /// <param name="capacity">The initial capacity.</param>
        public IcsEnumMemAreasPhysCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsEnumMemAreasPhysCollection"/> class.
        /// </summary>
        /// <param name="collection">The objects to place in the collection.</param>
        public IcsEnumMemAreasPhysCollection(IEnumerable<IcsEnumMemAreasPhys> collection) : base(collection) {}
        
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The array to covert.</param>
        public static implicit operator IcsEnumMemAreasPhysCollection(IcsEnumMemAreasPhys[] values)
        {
            if (values != null)
            {
                return new IcsEnumMemAreasPhysCollection(values);
            }

            return new IcsEnumMemAreasPhysCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator IcsEnumMemAreasPhys[](IcsEnumMemAreasPhysCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsEnumMemAreasPhysCollection clone = new IcsEnumMemAreasPhysCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                 
                clone.Add((IcsEnumMemAreasPhys)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    #region Structure Collection Classes
    #region IcsChnConfigurationSummaryDataTypeCollection Class
    /// <summary>
    /// A strongly-typed collection of IcsChnConfigurationSummaryDataType objects.
    /// </summary>
    [CollectionDataContract(Name="ListOfIcsChnConfigurationSummaryDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName="IcsChnConfigurationSummaryDataType")]
    public class IcsChnConfigurationSummaryDataTypeCollection : List<IcsChnConfigurationSummaryDataType>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsChnConfigurationSummaryDataTypeCollection"/> class.
        /// </summary>
        public IcsChnConfigurationSummaryDataTypeCollection() {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsChnConfigurationSummaryDataTypeCollection"/> class.
        /// </summary>
        /// <param name="capacity">The initial capacity.</param>
        public IcsChnConfigurationSummaryDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsChnConfigurationSummaryDataTypeCollection"/> class.
        /// </summary>
        /// <param name="collection">The objects to place in the collection.</param>
        public IcsChnConfigurationSummaryDataTypeCollection(IEnumerable<IcsChnConfigurationSummaryDataType> collection) : base(collection) {}
        
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The array to covert.</param>
        public static implicit operator IcsChnConfigurationSummaryDataTypeCollection(IcsChnConfigurationSummaryDataType[] values)
        {
            if (values != null)
            {
                return new IcsChnConfigurationSummaryDataTypeCollection(values);
            }

            return new IcsChnConfigurationSummaryDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator IcsChnConfigurationSummaryDataType[](IcsChnConfigurationSummaryDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsChnConfigurationSummaryDataTypeCollection clone = new IcsChnConfigurationSummaryDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                 
                clone.Add((IcsChnConfigurationSummaryDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    
    #region IcsDBLoggingPhysTiaCommonDataTypeCollection Class
    /// <summary>
    /// A strongly-typed collection of IcsDBLoggingPhysTiaCommonDataType objects.
    /// </summary>
    [CollectionDataContract(Name="ListOfIcsDBLoggingPhysTiaCommonDataType", Namespace = "http://GalvaVan.example/S7A/", ItemName="IcsDBLoggingPhysTiaCommonDataType")]
    public class IcsDBLoggingPhysTiaCommonDataTypeCollection : List<IcsDBLoggingPhysTiaCommonDataType>, ICloneable
    {
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDBLoggingPhysTiaCommonDataTypeCollection"/> class.
        /// </summary>
        public IcsDBLoggingPhysTiaCommonDataTypeCollection() {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDBLoggingPhysTiaCommonDataTypeCollection"/> class.
        /// </summary>
        /// <param name="capacity">The initial capacity.</param>
        public IcsDBLoggingPhysTiaCommonDataTypeCollection(int capacity) : base(capacity) {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IcsDBLoggingPhysTiaCommonDataTypeCollection"/> class.
        /// </summary>
        /// <param name="collection">The objects to place in the collection.</param>
        public IcsDBLoggingPhysTiaCommonDataTypeCollection(IEnumerable<IcsDBLoggingPhysTiaCommonDataType> collection) : base(collection) {}
        
        /// <summary>
        /// Converts an array to a collection.
        /// </summary>
        /// <param name="values">The array to covert.</param>
        public static implicit operator IcsDBLoggingPhysTiaCommonDataTypeCollection(IcsDBLoggingPhysTiaCommonDataType[] values)
        {
            if (values != null)
            {
                return new IcsDBLoggingPhysTiaCommonDataTypeCollection(values);
            }

            return new IcsDBLoggingPhysTiaCommonDataTypeCollection();
        }

        /// <summary>
        /// Converts a collection to an array.
        /// </summary>
        /// <param name="values">The collection to convert.</param>
        public static explicit operator IcsDBLoggingPhysTiaCommonDataType[](IcsDBLoggingPhysTiaCommonDataTypeCollection values)
        {
            if (values != null)
            {
                return values.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Creates a deep copy of the collection.
        /// </summary>
        public object Clone()
        {
            IcsDBLoggingPhysTiaCommonDataTypeCollection clone = new IcsDBLoggingPhysTiaCommonDataTypeCollection(this.Count);
            
            for (int ii = 0; ii < this.Count; ii++)
            {
                 
                clone.Add((IcsDBLoggingPhysTiaCommonDataType)TypeUtils.Clone(this[ii]));
            }
            
            return clone;
        }
        #endregion
    }
    #endregion
    #endregion
    #endregion
}
