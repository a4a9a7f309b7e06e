/*
 * Models an OPC UA data variable grouping eight settings: seven strings (DelayTime,
 * DestinationIPAddress, the four TSAP values and Timeout) and the int Retries, with no typed
 * value. The copy constructor lets the base constructor see the template first, then copies each
 * child. The parameterless constructor passes null, leaving every string null and Retries at 0. No
 * string is parsed or checked here, so any text, empty or malformed included, is stored as given.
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
    /// Ties the class to type definition node 2037 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2037,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevS5TcpPrimaryOrBackupSettingsModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevS5TcpPrimaryOrBackupSettingsModel()
            :
            this(null)
        {
        }

        public IcsDevS5TcpPrimaryOrBackupSettingsModel(IcsDevS5TcpPrimaryOrBackupSettingsModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            // Each string uses the same null-guarded Clone; String.Clone returns the same
            // instance, so the copy and the template share the text, and a null stays null without
            // calling Clone.
            DelayTime = (string)((object)template.DelayTime == null ? null : ((ICloneable)template.DelayTime).Clone());
            DestinationIPAddress = (string)((object)template.DestinationIPAddress == null ? null : ((ICloneable)template.DestinationIPAddress).Clone());
            LocalReadTSAP = (string)((object)template.LocalReadTSAP == null ? null : ((ICloneable)template.LocalReadTSAP).Clone());
            LocalWriteTSAP = (string)((object)template.LocalWriteTSAP == null ? null : ((ICloneable)template.LocalWriteTSAP).Clone());
            RemoteReadTSAP = (string)((object)template.RemoteReadTSAP == null ? null : ((ICloneable)template.RemoteReadTSAP).Clone());
            RemoteWriteTSAP = (string)((object)template.RemoteWriteTSAP == null ? null : ((ICloneable)template.RemoteWriteTSAP).Clone());
            // Retries is the only non-string child and is copied by value.
            Retries = template.Retries;
            Timeout = (string)((object)template.Timeout == null ? null : ((ICloneable)template.Timeout).Clone());
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DelayTime { get; set; }

        /// <summary>
        /// Held as text; nothing here checks that it is an IP address.
        /// </summary>
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DestinationIPAddress { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LocalReadTSAP { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LocalWriteTSAP { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string RemoteReadTSAP { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string RemoteWriteTSAP { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Timeout { get; set; }
        #endregion
        #endregion
    }
}
