using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    #region IcsPhysSymbolAddressInfoModel Class
    #if (!OPCUA_EXCLUDE_IcsPhysSymbolAddressInfoModel)
    /// <summary>
    /// 
    /// </summary>
    [UaTypeDefinition(NodeId = 1050, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsPhysSymbolAddressInfoModel : BaseObjectModel
    {
        #region Public Properties
        
        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort? ArraySize { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort? Bit { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort? DatablockNumber { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsEnumDataTypesPhysS7? DataType { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort? DbNo { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort Index { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsEnumMemAreasPhys MemoryArea { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public ushort? StringLength { get; set; }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public IcsPhysSymbolAddressInfoModel() : this(null)
        {
        }
        
        /// <summary>
        /// Initializes the instance with a template.
        /// </summary>
        /// <param name="template">A template.</param>
        public IcsPhysSymbolAddressInfoModel(IcsPhysSymbolAddressInfoModel template) : base(template)
        {
            if (template == null) return;
            if (template.ArraySize.HasValue) ArraySize = template.ArraySize;
            if (template.Bit.HasValue) Bit = template.Bit;
            if (template.DatablockNumber.HasValue) DatablockNumber = template.DatablockNumber;
            if (template.DataType.HasValue) DataType = template.DataType;
            if (template.DbNo.HasValue) DbNo = template.DbNo;
            Index = template.Index;
            MemoryArea = template.MemoryArea;
            if (template.StringLength.HasValue) StringLength = template.StringLength;
        }
        #endregion
    }
    #endif
    #endregion
}
