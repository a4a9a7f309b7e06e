/*
 * Models an OPC UA data variable with two bool children, AutoConnectToMaster and
 * AutoSwitchBackToMaster, and no typed value. The copy constructor copies both from a template,
 * and without one both stay false.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Ties the class to type definition node 2001 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2001,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevS7Tcp400HModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevS7Tcp400HModel()
            :
            this(null)
        {
        }

        public IcsDevS7Tcp400HModel(IcsDevS7Tcp400HModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            // Bools copy by value, so no null handling is needed.
            AutoConnectToMaster = template.AutoConnectToMaster;
            AutoSwitchBackToMaster = template.AutoSwitchBackToMaster;
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoConnectToMaster { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoSwitchBackToMaster { get; set; }
        #endregion
        #endregion
    }
}
