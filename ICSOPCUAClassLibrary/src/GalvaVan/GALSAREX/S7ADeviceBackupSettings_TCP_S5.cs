#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device Backup Settings TCP S5: Type model for type S7ADeviceBackupSettingsTcpS5Type
    /// </summary>
    [UaTypeDefinition(NodeId = 1081u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceBackupSettings_TCP_S5 : IcsDeviceBackupSettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADeviceBackupSettings_TCP_S5 with default values.
        /// </summary>
        public S7ADeviceBackupSettings_TCP_S5()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADeviceBackupSettings_TCP_S5(S7ADeviceBackupSettings_TCP_S5 template) 
        :
            base(template)
        {
            // With no template, all five strings stay null. Only the shared retry settings come
            // from the base constructor.
            if (null == template)
            {
            }
            else
            {
                // A null string in the template stays null in the copy. A non-null one is shared,
                // because string.Clone returns the same immutable instance.
                this.DestinationIpAddress = template.DestinationIpAddress == null ? null : template.DestinationIpAddress.Clone() as string;
                // The property name is spelled LocalReadTasp here. It is also the node name that
                // UaInstanceDeclaration exposes, so renaming it changes the address-space model.
                this.LocalReadTasp = template.LocalReadTasp == null ? null : template.LocalReadTasp.Clone() as string;
                this.LocalWriteTsap = template.LocalWriteTsap == null ? null : template.LocalWriteTsap.Clone() as string;
                this.RemoteReadTsap = template.RemoteReadTsap == null ? null : template.RemoteReadTsap.Clone() as string;
                this.RemoteWriteTsap = template.RemoteWriteTsap == null ? null : template.RemoteWriteTsap.Clone() as string;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: DestinationIpAddress.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DestinationIpAddress { get; set; }

        /// <summary>
        /// Component declaration: LocalReadTasp.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LocalReadTasp { get; set; }

        /// <summary>
        /// Component declaration: LocalWriteTsap.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LocalWriteTsap { get; set; }

        /// <summary>
        /// Component declaration: RemoteReadTsap.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string RemoteReadTsap { get; set; }

        /// <summary>
        /// Component declaration: RemoteWriteTsap.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string RemoteWriteTsap { get; set; }
    }
}
