#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// ICS Device Connection ErrorInfo: Type model for type IcsDeviceConnectionErrorInfoType
    /// </summary>
    [UaTypeDefinition(NodeId = 1052u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceConnectionErrorInfoModel : BaseObjectModel
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type IcsDeviceConnectionErrorInfoModel with default values.
        /// </summary>
        public IcsDeviceConnectionErrorInfoModel()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public IcsDeviceConnectionErrorInfoModel(IcsDeviceConnectionErrorInfoModel template) 
        :
            base(template)
        {
            // With no template, ErrorClass and ErrorCode are 0 and ErrorText is null, so a fresh
            // instance carries no error text.
            if (null == template)
            {
            }
            else
            {
                // ErrorClass and ErrorCode are uint and copied by value. ErrorText may be null and
                // is kept as null.
                this.ErrorClass = template.ErrorClass;
                this.ErrorCode = template.ErrorCode;
                this.ErrorText = template.ErrorText == null ? null : template.ErrorText.Clone() as string;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: ErrorClass.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint ErrorClass { get; set; }

        /// <summary>
        /// Component declaration: ErrorCode.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint ErrorCode { get; set; }

        /// <summary>
        /// Component declaration: ErrorText.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ErrorText { get; set; }
    }
}
