#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// HFB Device PrimarySettings Fieldbus: Type model for type HFBDevicePrimarySettingsFieldbusType
    /// </summary>
    [UaTypeDefinition(NodeId = 1057u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDevicePrimarySettings_Fieldbus : IcsDevicePrimarySettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type HFBDevicePrimarySettings_Fieldbus with default values.
        /// </summary>
        public HFBDevicePrimarySettings_Fieldbus()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public HFBDevicePrimarySettings_Fieldbus(HFBDevicePrimarySettings_Fieldbus template) 
        :
            base(template)
        {
            // The base constructor copies the retry settings. With no template, CifxChannel stays
            // 0.
            if (null == template)
            {
            }
            else
            {
                // CifxChannel is the only field this type adds, and it is copied by value.
                this.CifxChannel = template.CifxChannel;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: CifxChannel.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int CifxChannel { get; set; }
    }
}
