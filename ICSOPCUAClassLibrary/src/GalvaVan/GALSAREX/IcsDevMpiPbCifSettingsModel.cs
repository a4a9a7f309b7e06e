/*
 * Models an OPC UA data variable grouping six settings, four int children and two strings, with no
 * typed value of its own. The copy constructor takes each from the template after the base
 * constructor has run on it; a null template leaves the ints at 0 and the strings null. The
 * members match those of IcsDevPgPcSettingsModel except that the delay property is spelled
 * DelayTIme here, so code moving values between the two must use each spelling.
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
    /// Ties the class to type definition node 2023 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2023,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevMpiPbCifSettingsModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevMpiPbCifSettingsModel()
            :
            this(null)
        {
        }

        public IcsDevMpiPbCifSettingsModel(IcsDevMpiPbCifSettingsModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            // Strings go through a null-guarded Clone, which for a string yields the same
            // instance.
            DelayTIme = (string)((object)template.DelayTIme == null ? null : ((ICloneable)template.DelayTIme).Clone());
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
        public string DelayTIme { get; set; }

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
