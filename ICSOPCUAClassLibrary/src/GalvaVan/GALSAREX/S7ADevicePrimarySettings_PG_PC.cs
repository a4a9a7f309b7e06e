#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device PrimarySettings PG/PC: Type model for type S7ADevicePrimarySettingsPgPcType
    /// </summary>
    [UaTypeDefinition(NodeId = 1078u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADevicePrimarySettings_PG_PC : IcsDevicePrimarySettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADevicePrimarySettings_PG_PC with default values.
        /// </summary>
        public S7ADevicePrimarySettings_PG_PC()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADevicePrimarySettings_PG_PC(S7ADevicePrimarySettings_PG_PC template) 
        :
            base(template)
        {
            // The base constructor copies the retry settings. With no template, MpiPbAddress, Rack
            // and Slot stay 0.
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
