/*
 * Models an OPC UA data variable whose value is an IcsDBStatusDataType, carrying two string
 * children and two uint error fields. The template constructor copies all four after the base
 * constructor has run with the same template; a null template leaves the strings null and the
 * uints at 0.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Ties the class to type definition node 2041 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2041,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDBStatusModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDBStatusModel()
            :
            this(null)
        {
        }

        public IcsDBStatusModel(IcsDBStatusModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            // Null-guarded clone; for a string this keeps the same reference, so the copy and the
            // template share the text.
            DataQuality = (string)((object)template.DataQuality == null ? null : ((ICloneable)template.DataQuality).Clone());
            LastErrorClass = template.LastErrorClass;
            LastErrorCode = template.LastErrorCode;
            LastErrorText = (string)((object)template.LastErrorText == null ? null : ((ICloneable)template.LastErrorText).Clone());
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        /// <summary>
        /// The getter casts the untyped base value, so a mismatched stored value fails with
        /// InvalidCastException on read.
        /// </summary>
        [UaInstanceDeclaration(
            IsValue = true,
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public new IcsDBStatusDataType Value
        {
            get
            {
                return (IcsDBStatusDataType)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DataQuality { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint LastErrorClass { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint LastErrorCode { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LastErrorText { get; set; }
        #endregion
        #endregion
    }
}
