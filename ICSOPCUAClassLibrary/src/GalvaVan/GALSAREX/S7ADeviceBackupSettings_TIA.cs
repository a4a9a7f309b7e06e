#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device Backup Settings TIA: Type model for type S7ADeviceBackupSettingsTiaType
    /// </summary>
    [UaTypeDefinition(NodeId = 1083u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceBackupSettings_TIA : IcsDeviceBackupSettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADeviceBackupSettings_TIA with default values.
        /// </summary>
        public S7ADeviceBackupSettings_TIA()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADeviceBackupSettings_TIA(S7ADeviceBackupSettings_TIA template) 
        :
            base(template)
        {
            // The base constructor has already copied the retry settings. A null template leaves
            // the IP strings null, the port at 0 and AutoSwitchBackToPrimary false.
            if (null == template)
            {
            }
            else
            {
                // Value-type fields are copied by assignment; strings are shared, because
                // string.Clone returns the same immutable instance.
                this.AutoSwitchBackToPrimary = template.AutoSwitchBackToPrimary;
                this.DestinationIpAddress = template.DestinationIpAddress == null ? null : template.DestinationIpAddress.Clone() as string;
                this.SourceIpAddress = template.SourceIpAddress == null ? null : template.SourceIpAddress.Clone() as string;
                this.TcpPortNumber = template.TcpPortNumber;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: AutoSwitchBackToPrimary.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoSwitchBackToPrimary { get; set; }

        /// <summary>
        /// Component declaration: DestinationIpAddress.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DestinationIpAddress { get; set; }

        /// <summary>
        /// Component declaration: SourceIpAddress.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SourceIpAddress { get; set; }

        /// <summary>
        /// Component declaration: TcpPortNumber.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TcpPortNumber { get; set; }
    }
}
