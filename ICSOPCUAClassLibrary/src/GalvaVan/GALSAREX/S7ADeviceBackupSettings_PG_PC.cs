#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device Backup Settings PG/PC: Type model for type S7ADeviceBackupSettingsPgPcType
    /// </summary>
    [UaTypeDefinition(NodeId = 1079u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceBackupSettings_PG_PC : IcsDeviceBackupSettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADeviceBackupSettings_PG_PC with default values.
        /// </summary>
        public S7ADeviceBackupSettings_PG_PC()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADeviceBackupSettings_PG_PC(S7ADeviceBackupSettings_PG_PC template) 
        :
            base(template)
        {
            // The base constructor has already copied DelayTime, Retries and Timeout. A null
            // template leaves MpiPbAddress, Rack and Slot at 0.
            if (null == template)
            {
            }
            else
            {
                // These ints belong to this type alone, so this class must copy them itself.
                this.MpiPbAddress = template.MpiPbAddress;
                this.Rack = template.Rack;
                this.Slot = template.Slot;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: MpiPbAddress.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int MpiPbAddress { get; set; }

        /// <summary>
        /// Component declaration: Rack.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Rack { get; set; }

        /// <summary>
        /// Component declaration: Slot.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Slot { get; set; }
    }
}
