#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device Backup Settings MPI/PB/CIF: Type model for type S7ADeviceBackupSettingsMpiPbCifType
    /// </summary>
    [UaTypeDefinition(NodeId = 1077u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADeviceBackupSettings_MPI_PB_CIF : IcsDeviceBackupSettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADeviceBackupSettings_MPI_PB_CIF with default values.
        /// </summary>
        public S7ADeviceBackupSettings_MPI_PB_CIF()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADeviceBackupSettings_MPI_PB_CIF(S7ADeviceBackupSettings_MPI_PB_CIF template) 
        :
            base(template)
        {
            // The base constructor has already copied DelayTime, Retries and Timeout. A null
            // template leaves the three addressing ints at 0 here.
            if (null == template)
            {
            }
            else
            {
                // These ints belong to this type alone and are copied by value; the base copy does
                // not cover them.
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
