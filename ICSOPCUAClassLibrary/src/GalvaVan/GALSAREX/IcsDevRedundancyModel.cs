/*
 * Models an OPC UA data variable with a string child DeviceInUse, a bool child
 * SwitchedDueToCommError and no typed value. The template constructor copies both after the base
 * constructor runs; a null template leaves them null and false.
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
    /// Ties the class to type definition node 2018 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2018,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevRedundancyModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevRedundancyModel()
            :
            this(null)
        {
        }

        public IcsDevRedundancyModel(IcsDevRedundancyModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            // Null-guarded Clone, which for a string is the same instance.
            DeviceInUse = (string)((object)template.DeviceInUse == null ? null : ((ICloneable)template.DeviceInUse).Clone());
            SwitchedDueToCommError = template.SwitchedDueToCommError;
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DeviceInUse { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool SwitchedDueToCommError { get; set; }
        #endregion
        #endregion
    }
}
