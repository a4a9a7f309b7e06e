/*
 * Models an OPC UA data variable grouping six settings, four int and two string children, with no
 * typed value. The template constructor runs the base constructor with the template, then copies
 * each child. The parameterless one passes null and leaves the ints at 0 and the strings null. Its
 * members mirror IcsDevMpiPbCifSettingsModel apart from the spelling DelayTime.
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
    /// Ties the class to type definition node 2022 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2022,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevPgPcSettingsModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevPgPcSettingsModel()
            :
            this(null)
        {
        }

        public IcsDevPgPcSettingsModel(IcsDevPgPcSettingsModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            // Null-guarded Clone; String.Clone returns the same instance, so the text is shared
            // with the template.
            DelayTime = (string)((object)template.DelayTime == null ? null : ((ICloneable)template.DelayTime).Clone());
            MPIPBAddress = template.MPIPBAddress;
            Rack = template.Rack;
            Retries = template.Retries;
            Slot = template.Slot;
            Timeout = (string)((object)template.Timeout == null ? null : ((ICloneable)template.Timeout).Clone());
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DelayTime { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int MPIPBAddress { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Rack { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Slot { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Timeout { get; set; }
        #endregion
        #endregion
    }
}
