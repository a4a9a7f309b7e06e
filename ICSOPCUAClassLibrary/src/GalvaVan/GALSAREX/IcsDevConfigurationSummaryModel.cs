/*
 * Models an OPC UA data variable with two uint children and no typed value of its own; the generic
 * subclass adds a Value of type T. A null template, as from the parameterless constructor, leaves
 * both counts at 0.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Ties the class to type definition node 2016 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2016,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevConfigurationSummaryModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevConfigurationSummaryModel()
            :
            this(null)
        {
        }

        public IcsDevConfigurationSummaryModel(IcsDevConfigurationSummaryModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            // Plain value copies; uint fields need no null handling.
            NumberOfDataBlocks = template.NumberOfDataBlocks;
            TotalDataBytes = template.TotalDataBytes;
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint NumberOfDataBlocks { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint TotalDataBytes { get; set; }
        #endregion
        #endregion
    }
}
