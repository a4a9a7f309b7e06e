#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// HFB Device PrimarySettings FMS: Type model for type HFBDevicePrimarySettingsFmsType
    /// </summary>
    [UaTypeDefinition(NodeId = 1058u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDevicePrimarySettings_FMS : IcsDevicePrimarySettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type HFBDevicePrimarySettings_FMS with default values.
        /// </summary>
        public HFBDevicePrimarySettings_FMS()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public HFBDevicePrimarySettings_FMS(HFBDevicePrimarySettings_FMS template) 
        :
            base(template)
        {
            // The base constructor copies the retry settings. With no template, CommRef stays 0.
            if (null == template)
            {
            }
            else
            {
                // CommRef is the only field this type adds, and it is copied by value.
                this.CommRef = template.CommRef;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: CommRef.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int CommRef { get; set; }
    }
}
