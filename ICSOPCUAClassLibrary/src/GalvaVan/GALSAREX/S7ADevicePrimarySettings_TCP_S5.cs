#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device PrimarySettings TCP S5: Type model for type S7ADevicePrimarySettingsTcpS5Type
    /// </summary>
    [UaTypeDefinition(NodeId = 1080u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADevicePrimarySettings_TCP_S5 : IcsDevicePrimarySettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADevicePrimarySettings_TCP_S5 with default values.
        /// </summary>
        public S7ADevicePrimarySettings_TCP_S5()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADevicePrimarySettings_TCP_S5(S7ADevicePrimarySettings_TCP_S5 template) 
        :
            base(template)
        {
            // With no template, all five TSAP and address strings stay null. Only the shared retry
            // settings come from the base constructor.
            if (null == template)
            {
            }
            else
            {
                // A null string in the template stays null in the copy. A non-null one shares the
                // same immutable instance.
                this.DestinationIpAddress = template.DestinationIpAddress == null ? null : template.DestinationIpAddress.Clone() as string;
                this.LocalReadTsap = template.LocalReadTsap == null ? null : template.LocalReadTsap.Clone() as string;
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
        /// Component declaration: LocalReadTsap.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string LocalReadTsap { get; set; }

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
