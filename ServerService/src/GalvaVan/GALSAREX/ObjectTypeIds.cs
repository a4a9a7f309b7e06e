namespace GalvaVan.GALSAREX
{
    using UnifiedAutomation.UaBase;
    
    /// <summary>
    /// Stores a collection of static expanded node identifiers.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.3")]
    public static class ObjectTypeIds {
        
        /// <summary>
        /// The ICSLogViewerEventType.
        /// </summary>
        public static readonly ExpandedNodeId ICSLogViewerEventType = new ExpandedNodeId(1003U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsServerStatFolderType.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerStatFolderType = new ExpandedNodeId(1004U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelType.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelType = new ExpandedNodeId(1009U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelTypeMpiPbCif.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelTypeMpiPbCif = new ExpandedNodeId(1014U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelTypePgPc.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelTypePgPc = new ExpandedNodeId(1011U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelTypeS5Tcp.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelTypeS5Tcp = new ExpandedNodeId(1015U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelTypeS7Tcp.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelTypeS7Tcp = new ExpandedNodeId(1010U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelTypeS7TcpAlarm.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelTypeS7TcpAlarm = new ExpandedNodeId(1016U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelTypeS7Tia.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelTypeS7Tia = new ExpandedNodeId(1013U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsChannelTypeSimo.
        /// </summary>
        public static readonly ExpandedNodeId IcsChannelTypeSimo = new ExpandedNodeId(1017U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDataBlockType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockType = new ExpandedNodeId(1023U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDataBlockTypePhys.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockTypePhys = new ExpandedNodeId(1037U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDataBlockTypePhysAlarm.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockTypePhysAlarm = new ExpandedNodeId(1038U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDataBlockTypeS7Tia.
        /// </summary>
        public static readonly ExpandedNodeId IcsDataBlockTypeS7Tia = new ExpandedNodeId(1024U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDeviceType.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceType = new ExpandedNodeId(1018U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDeviceTypeMpiPbCif.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceTypeMpiPbCif = new ExpandedNodeId(1022U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDeviceTypePgPc.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceTypePgPc = new ExpandedNodeId(1021U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDeviceTypeS5Tcp.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceTypeS5Tcp = new ExpandedNodeId(1036U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDeviceTypeS7Tcp.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceTypeS7Tcp = new ExpandedNodeId(1019U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsDeviceTypeS7Tia.
        /// </summary>
        public static readonly ExpandedNodeId IcsDeviceTypeS7Tia = new ExpandedNodeId(1020U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsServerType.
        /// </summary>
        public static readonly ExpandedNodeId IcsServerType = new ExpandedNodeId(1002U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolBooleanArrayType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolBooleanArrayType = new ExpandedNodeId(1012U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolPhysBooleanArrayType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysBooleanArrayType = new ExpandedNodeId(1028U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolTiaBooleanArrayType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanArrayType = new ExpandedNodeId(1029U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolBooleanScalarType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolBooleanScalarType = new ExpandedNodeId(1006U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolPhysBooleanScalarType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysBooleanScalarType = new ExpandedNodeId(1026U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolTiaBooleanScalarType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaBooleanScalarType = new ExpandedNodeId(1027U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolBranchType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolBranchType = new ExpandedNodeId(1025U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolNumericArrayType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolNumericArrayType = new ExpandedNodeId(1008U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolPhysNumericArrayType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericArrayType = new ExpandedNodeId(1032U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolTiaNumericArrayType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericArrayType = new ExpandedNodeId(1033U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolNumericScalarType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolNumericScalarType = new ExpandedNodeId(1005U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolPhysNumericScalarType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysNumericScalarType = new ExpandedNodeId(1030U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolTiaNumericScalarType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaNumericScalarType = new ExpandedNodeId(1031U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolStringType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolStringType = new ExpandedNodeId(1007U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolPhysStringType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolPhysStringType = new ExpandedNodeId(1034U, "http://GalvaVan.de/S7A/");
        
        /// <summary>
        /// The IcsSymbolTiaStringType.
        /// </summary>
        public static readonly ExpandedNodeId IcsSymbolTiaStringType = new ExpandedNodeId(1035U, "http://GalvaVan.de/S7A/");
    }
}
