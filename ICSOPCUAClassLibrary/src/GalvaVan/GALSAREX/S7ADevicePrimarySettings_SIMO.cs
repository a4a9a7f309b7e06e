#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device PrimarySettings SIMO: Type model for type S7ADevicePrimarySettingsSimoType
    /// </summary>
    [UaTypeDefinition(NodeId = 1086u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADevicePrimarySettings_SIMO : IcsDevicePrimarySettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADevicePrimarySettings_SIMO with default values.
        /// </summary>
        public S7ADevicePrimarySettings_SIMO()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADevicePrimarySettings_SIMO(S7ADevicePrimarySettings_SIMO template) 
        :
            base(template)
        {
            // With no template, both IP strings and StiFilePath stay null and TcpPortNumber stays
            // 0.
            if (null == template)
            {
            }
            else
            {
                // A null string in the template stays null in the copy. A non-null one shares the
                // same immutable instance.
                this.DestinationIpAddress = template.DestinationIpAddress == null ? null : template.DestinationIpAddress.Clone() as string;
                this.SourceIpAddress = template.SourceIpAddress == null ? null : template.SourceIpAddress.Clone() as string;
                this.StiFilePath = template.StiFilePath == null ? null : template.StiFilePath.Clone() as string;
                this.TcpPortNumber = template.TcpPortNumber;
            }
        }
        #endregion // Class Constructors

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
        /// Component declaration: StiFilePath.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string StiFilePath { get; set; }

        /// <summary>
        /// Component declaration: TcpPortNumber.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TcpPortNumber { get; set; }
    }
}
