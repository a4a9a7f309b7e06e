/*
 * Models an OPC UA data variable holding a connection error as two uint codes and a text, with no
 * typed value of its own. The constructor copies all three from a template; with none, the codes
 * stay 0 and the text null.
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
    /// Ties the class to type definition node 2017 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2017,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevConnectionErrorModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevConnectionErrorModel()
            :
            this(null)
        {
        }

        public IcsDevConnectionErrorModel(IcsDevConnectionErrorModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            ErrorClass = template.ErrorClass;
            ErrorCode = template.ErrorCode;
            // Null-guarded copy; Clone on a string returns that same string.
            ErrorText = (string)((object)template.ErrorText == null ? null : ((ICloneable)template.ErrorText).Clone());
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint ErrorClass { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint ErrorCode { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ErrorText { get; set; }
        #endregion
        #endregion
    }
}
