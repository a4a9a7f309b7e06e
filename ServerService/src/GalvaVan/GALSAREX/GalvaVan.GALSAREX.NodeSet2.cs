#region Using Directives

using System;
using System.CodeDom.Compiler;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaSchema;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolPhysAddressNumericModel Class

    /// <summary>
    /// Stores the 2:IcsSymbolPhysAddressNumericType instance declaration.
    /// </summary>
    [UaTypeDefinition(
        NodeId = (uint)2007,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolPhysAddressNumericModel : BaseDataVariableModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolPhysAddressNumericModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolPhysAddressNumericModel(IcsSymbolPhysAddressNumericModel template) : base(template)
        {
            if (template != null)
            {
                if (template.ArraySize != null)
                {
                    this.ArraySize = template.ArraySize;
                }
                this.DBNo = template.DBNo;
                this.Index = template.Index;
                this.MemArea = template.MemArea == null ? null : template.MemArea.Clone() as String;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Stores the IcsSymbolPhysAddressNumericDataType Value.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolPhysAddressNumericDataType Value
        {
            get { return (IcsSymbolPhysAddressNumericDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressNumericModel ArraySize.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.UInt16> ArraySize { get; set; }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressNumericModel DBNo.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 DBNo { get; set; }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressNumericModel Index.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 Index { get; set; }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressNumericModel MemArea.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String MemArea { get; set; }
        #endregion
    }
    #endregion

    #region IcsSymbolPhysAddressStringModel Class

    /// <summary>
    /// Stores the 2:IcsSymbolPhysAddressStringType instance declaration.
    /// </summary>
    [UaTypeDefinition(
        NodeId = (uint)2009,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolPhysAddressStringModel : BaseDataVariableModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolPhysAddressStringModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolPhysAddressStringModel(IcsSymbolPhysAddressStringModel template) : base(template)
        {
            if (template != null)
            {
                this.DBNo = template.DBNo;
                this.Index = template.Index;
                this.Length = template.Length;
                this.MemArea = template.MemArea;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Stores the IcsSymbolPhysAddressStringDataType Value.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolPhysAddressStringDataType Value
        {
            get { return (IcsSymbolPhysAddressStringDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressStringModel DBNo.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 DBNo { get; set; }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressStringModel Index.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 Index { get; set; }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressStringModel Length.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 Length { get; set; }

        /// <summary>
        /// Stores the IcsSymbolPhysAddressStringModel MemArea.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 MemArea { get; set; }
        #endregion
    }
    #endregion

    #region IcsSymbolSignalCondModel Class

    /// <summary>
    /// Stores the 2:IcsSymbolSignalCondType instance declaration.
    /// </summary>
    [UaTypeDefinition(
        NodeId = (uint)2010,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolSignalCondModel : BaseDataVariableModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolSignalCondModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolSignalCondModel(IcsSymbolSignalCondModel template) : base(template)
        {
            if (template != null)
            {
                if (template.DeadbandAbsolute != null)
                {
                    this.DeadbandAbsolute = template.DeadbandAbsolute;
                }
                if (template.DeadbandRelative != null)
                {
                    this.DeadbandRelative = template.DeadbandRelative;
                }
                this.Description = template.Description == null ? null : template.Description.Clone() as String;
                if (template.EGUmax != null)
                {
                    this.EGUmax = template.EGUmax;
                }
                if (template.EGUmin != null)
                {
                    this.EGUmin = template.EGUmin;
                }
                if (template.Mask != null)
                {
                    this.Mask = template.Mask;
                }
                this.Name = template.Name == null ? null : template.Name.Clone() as String;
                if (template.RawMax != null)
                {
                    this.RawMax = template.RawMax;
                }
                if (template.RawMin != null)
                {
                    this.RawMin = template.RawMin;
                }
                if (template.Shift != null)
                {
                    this.Shift = template.Shift;
                }
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel DeadbandAbsolute.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.Double> DeadbandAbsolute { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel DeadbandRelative.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.Double> DeadbandRelative { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel Description.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Description { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel EGUmax.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.Double> EGUmax { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel EGUmin.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.Double> EGUmin { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel Mask.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.UInt32> Mask { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel Name.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Name { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel RawMax.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.Int32> RawMax { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel RawMin.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.Int32> RawMin { get; set; }

        /// <summary>
        /// Stores the IcsSymbolSignalCondModel Shift.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.UInt16> Shift { get; set; }
        #endregion
    }
    #endregion

    #region IcsSymbolSignalCondModel<T> Class

    
    /// <summary>
    /// A concrete variable instance declaration.
    /// </summary>
    /// <typeparam name="T">The type associated with the variable.</typeparam> 
    public class IcsSymbolSignalCondModel<T> : IcsSymbolSignalCondModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolSignalCondModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolSignalCondModel(IcsSymbolSignalCondModel<T> template) : base(template)
        {
            if (template != null)
            {
                this.Value = template.Value;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the Value variable value.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
        public new T Value
        {
            get
            {
                return (T) (base.Value ?? default(T));
            }

            set
            {
                base.Value = value;
            }
        }        
        #endregion
    }
    #endregion

    #region IcsSymbolTiaAddressStringModel Class

    /// <summary>
    /// Stores the 2:IcsSymbolTiaAddressStringType instance declaration.
    /// </summary>
    [UaTypeDefinition(
        NodeId = (uint)2027,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolTiaAddressStringModel : BaseDataVariableModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolTiaAddressStringModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolTiaAddressStringModel(IcsSymbolTiaAddressStringModel template) : base(template)
        {
            if (template != null)
            {
                this.DBLoadIndex = template.DBLoadIndex;
                this.Length = template.Length;
                this.ShMemOffset = template.ShMemOffset;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Stores the IcsSymbolTiaAddressStringDataType Value.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolTiaAddressStringDataType Value
        {
            get { return (IcsSymbolTiaAddressStringDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressStringModel DBLoadIndex.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 DBLoadIndex { get; set; }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressStringModel Length.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 Length { get; set; }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressStringModel ShMemOffset.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 ShMemOffset { get; set; }
        #endregion
    }
    #endregion

    #region IcsSymbolTiaAddressBooleanModel Class

    /// <summary>
    /// Stores the 2:IcsSymbolTiaAddressBooleanType instance declaration.
    /// </summary>
    [UaTypeDefinition(
        NodeId = (uint)2025,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolTiaAddressBooleanModel : BaseDataVariableModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolTiaAddressBooleanModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolTiaAddressBooleanModel(IcsSymbolTiaAddressBooleanModel template) : base(template)
        {
            if (template != null)
            {
                if (template.ArraySize != null)
                {
                    this.ArraySize = template.ArraySize;
                }
                this.DBLoadIndex = template.DBLoadIndex;
                this.ShMemOffset = template.ShMemOffset;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Stores the IcsSymbolTiaAddressBooleanDataType Value.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolTiaAddressBooleanDataType Value
        {
            get { return (IcsSymbolTiaAddressBooleanDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressBooleanModel ArraySize.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.UInt16> ArraySize { get; set; }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressBooleanModel DBLoadIndex.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 DBLoadIndex { get; set; }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressBooleanModel ShMemOffset.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 ShMemOffset { get; set; }
        #endregion
    }
    #endregion

    #region IcsSymbolTiaAddressNumericModel Class

    /// <summary>
    /// Stores the 2:IcsSymbolTiaAddressNumericType instance declaration.
    /// </summary>
    [UaTypeDefinition(
        NodeId = (uint)2026,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsSymbolTiaAddressNumericModel : BaseDataVariableModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolTiaAddressNumericModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public IcsSymbolTiaAddressNumericModel(IcsSymbolTiaAddressNumericModel template) : base(template)
        {
            if (template != null)
            {
                if (template.ArraySize != null)
                {
                    this.ArraySize = template.ArraySize;
                }
                this.DBLoadIndex = template.DBLoadIndex;
                this.ShMemOffset = template.ShMemOffset;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Stores the IcsSymbolTiaAddressNumericDataType Value.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsSymbolTiaAddressNumericDataType Value
        {
            get { return (IcsSymbolTiaAddressNumericDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressNumericModel ArraySize.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.Nullable<System.UInt16> ArraySize { get; set; }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressNumericModel DBLoadIndex.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 DBLoadIndex { get; set; }

        /// <summary>
        /// Stores the IcsSymbolTiaAddressNumericModel ShMemOffset.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.UInt16 ShMemOffset { get; set; }
        #endregion
    }
    #endregion

    #region DataTypeIds Class

    [GeneratedCode("UaModeler", "1.6.3")]
    public static class DataTypeIds
    {
        
        /// <remarks />
        public static readonly ExpandedNodeId IcsEnumBlockWriteMode = new ExpandedNodeId(3037u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsEnumDataTypesPhysS7 = new ExpandedNodeId(3045u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsEnumDBLogging = new ExpandedNodeId(3039u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsEnumMemAreasPhys = new ExpandedNodeId(3041u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId ICSDataType = new ExpandedNodeId(3003u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsChnConfigurationSummaryDataType = new ExpandedNodeId(3013u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBLoggingPhysTiaCommonDataType = new ExpandedNodeId(3038u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBStatusDataType = new ExpandedNodeId(3046u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConfigurationSummaryDataType = new ExpandedNodeId(3016u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevConnectionErrorDataType = new ExpandedNodeId(3017u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevMpiPbCifSettingsDataType = new ExpandedNodeId(3024u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevPgPcSettingsDataType = new ExpandedNodeId(3023u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevRedundancyDataType = new ExpandedNodeId(3018u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS5TcpPrimaryOrBackupSettingsDataType = new ExpandedNodeId(3040u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7Tcp400HDataType = new ExpandedNodeId(3022u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpAlarmSettingsDataType = new ExpandedNodeId(3025u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpBackupSettingsDataType = new ExpandedNodeId(3015u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpPrimarySettingsDataType = new ExpandedNodeId(3014u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TcpSubNetDataType = new ExpandedNodeId(3021u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaBackupSettingsDataType = new ExpandedNodeId(3020u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDevS7TiaPrimarySettingsDataType = new ExpandedNodeId(3019u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvConfigurationSummaryDataType = new ExpandedNodeId(3012u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvLicenseInformationSummaryDataType = new ExpandedNodeId(3007u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPerformanceSummaryDataType = new ExpandedNodeId(3006u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPhysPerformanceSummaryDataType = new ExpandedNodeId(3029u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvSymbPerformanceSummaryDataType = new ExpandedNodeId(3030u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvPropValueDataType = new ExpandedNodeId(3002u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvTotalsSummaryDataType = new ExpandedNodeId(3005u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDrvWriteQueueSummaryDataType = new ExpandedNodeId(3004u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBOthersPhysTiaCommonDataType = new ExpandedNodeId(3036u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysCommonDataType = new ExpandedNodeId(3042u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpCommonDataType = new ExpandedNodeId(3043u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryPhysS7TcpDataBlockDataType = new ExpandedNodeId(3044u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaCommonDataType = new ExpandedNodeId(3031u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaChannelDataType = new ExpandedNodeId(3033u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDataBlockDataType = new ExpandedNodeId(3034u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsPerformanceSummaryTiaDeviceDataType = new ExpandedNodeId(3032u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsDBPollingPhysTiaCommonDataType = new ExpandedNodeId(3035u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressBooleanDataType = new ExpandedNodeId(3010u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressNumericDataType = new ExpandedNodeId(3008u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPropertiesBooleanScalarDataType2 = new ExpandedNodeId(3009u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolPhysAddressStringDataType = new ExpandedNodeId(3011u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressStringDataType = new ExpandedNodeId(3028u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressBooleanDataType = new ExpandedNodeId(3026u, "http://GalvaVan.de/S7A/");

        /// <remarks />
        public static readonly ExpandedNodeId IcsSymbolTiaAddressNumericDataType = new ExpandedNodeId(3027u, "http://GalvaVan.de/S7A/");
    }
    #endregion

    #region MethodIds Class
    /// <summary>
    /// A class that declares constants for all Methods in this namespace.
    /// </summary>
    [GeneratedCode("UaModeler", "1.6.3")]
    public static class MethodIds
    {
        
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_CreateCertificate = new ExpandedNodeId(7003u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_FindGDServers = new ExpandedNodeId(7012u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_FinishCertificateRequestAtGDS = new ExpandedNodeId(7011u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_GetCertsFromStore = new ExpandedNodeId(7015u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_GetCurrentCertificate = new ExpandedNodeId(7006u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_GetGDSEndpointUrls = new ExpandedNodeId(7013u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_GetPropertyData = new ExpandedNodeId(7001u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_MoveCertificateFromTo = new ExpandedNodeId(7017u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_RegisterServerAtGDS = new ExpandedNodeId(7007u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_RemoveCertificateFrom = new ExpandedNodeId(7018u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_RestartServer = new ExpandedNodeId(7005u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_SaveCertificateToStore = new ExpandedNodeId(7016u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_SaveConfiguration = new ExpandedNodeId(7004u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_SetPropertyData = new ExpandedNodeId(7002u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_StartCertificateRequestAtGDS = new ExpandedNodeId(7010u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_TestEndpoint = new ExpandedNodeId(7019u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_UpdateTrustListAtLDS = new ExpandedNodeId(7009u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_UpdateTrustListFromGDS = new ExpandedNodeId(7008u, "http://GalvaVan.de/S7A/");
         
        /// <remarks />
        public static readonly ExpandedNodeId IcsServerType_ValidateCertificate = new ExpandedNodeId(7014u, "http://GalvaVan.de/S7A/");
    }
    #endregion
}
