#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device Backup Settings TCP S7: Type model for type S7ADeviceBackupSettingsTcpS7Type
    /// </summary>
    [UaTypeDefinition(NodeId = 1074u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceBackupSettings_TCP_S7 : IcsDeviceBackupSettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADeviceBackupSettings_TCP_S7 with default values.
        /// </summary>
        public S7ADeviceBackupSettings_TCP_S7()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADeviceBackupSettings_TCP_S7(S7ADeviceBackupSettings_TCP_S7 template) 
        :
            base(template)
        {
            // With no template, S7400H and SubNet stay null. The ints and the bool keep their
            // default values.
            if (null == template)
            {
            }
            else
            {
                this.AutoSwitchBackToPrimary = template.AutoSwitchBackToPrimary;
                this.ConnectionResource = template.ConnectionResource;
                this.DestinationIpAddress = template.DestinationIpAddress == null ? null : template.DestinationIpAddress.Clone() as string;
                this.Rack = template.Rack;
                // A null template component stays null instead of being replaced by a default
                // object. Code that reads S7400H must handle null.
                if (template.S7400H != null)
                {
                    // The copy constructor gives this instance its own S7400H object, separate
                    // from the template's.
                    this.S7400H = new IcsS7aDeviceBackupSettingsS7400H(template.S7400H);
                }
                this.Slot = template.Slot;
                this.SourceIpAddress = template.SourceIpAddress == null ? null : template.SourceIpAddress.Clone() as string;
                // SubNet follows the same rule: it is copied only when present, otherwise it stays
                // null.
                if (template.SubNet != null)
                {
                    this.SubNet = new IcsS7aDeviceSubNetModel(template.SubNet);
                }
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
        /// Component declaration: ConnectionResource.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectionResource { get; set; }

        /// <summary>
        /// Component declaration: DestinationIpAddress.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DestinationIpAddress { get; set; }

        /// <summary>
        /// Component declaration: Rack.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Rack { get; set; }

        /// <summary>
        /// Component declaration: S7400H.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsS7aDeviceBackupSettingsS7400H S7400H { get; set; }

        /// <summary>
        /// Component declaration: Slot.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Slot { get; set; }

        /// <summary>
        /// Component declaration: SourceIpAddress.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SourceIpAddress { get; set; }

        /// <summary>
        /// Component declaration: SubNet.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsS7aDeviceSubNetModel SubNet { get; set; }

        /// <summary>
        /// Component declaration: TcpPortNumber.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TcpPortNumber { get; set; }
    }
}
