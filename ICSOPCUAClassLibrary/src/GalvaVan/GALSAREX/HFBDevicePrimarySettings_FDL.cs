#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// HFB Device PrimarySettings FDL: Type model for type HFBDevicePrimarySettingsFdlType
    /// </summary>
    [UaTypeDefinition(NodeId = 1059u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class HFBDevicePrimarySettings_FDL : IcsDevicePrimarySettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type HFBDevicePrimarySettings_FDL with default values.
        /// </summary>
        public HFBDevicePrimarySettings_FDL()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public HFBDevicePrimarySettings_FDL(HFBDevicePrimarySettings_FDL template) 
        :
            base(template)
        {
            // The base constructor copies the retry settings. With no template, both SAP bytes
            // stay 0 and TargetStation stays null.
            if (null == template)
            {
            }
            else
            {
                // LocalSAP and RemoteSAP are bytes, so each holds a value from 0 to 255.
                this.LocalSAP = template.LocalSAP;
                this.RemoteSAP = template.RemoteSAP;
                this.TargetStation = template.TargetStation == null ? null : template.TargetStation.Clone() as string;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: LocalSAP.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public byte LocalSAP { get; set; }

        /// <summary>
        /// Component declaration: RemoteSAP.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public byte RemoteSAP { get; set; }

        /// <summary>
        /// Component declaration: TargetStation.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string TargetStation { get; set; }
    }
}
