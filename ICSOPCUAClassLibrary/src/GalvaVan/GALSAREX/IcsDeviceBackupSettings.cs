#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// ICS Device Backup Settings: Type model for type IcsDeviceBackupSettingsType
    /// </summary>
    [UaTypeDefinition(NodeId = 1073u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDeviceBackupSettings : BaseObjectModel
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type IcsDeviceBackupSettings with default values.
        /// </summary>
        public IcsDeviceBackupSettings()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public IcsDeviceBackupSettings(IcsDeviceBackupSettings template) 
        :
            base(template)
        {
            // With no template, DelayTime and Timeout stay null and Retries stays 0.
            if (null == template)
            {
            }
            else
            {
                // string.Clone returns the same instance, so the copy shares the template's
                // string; strings are immutable, so a later change to either side does not affect
                // the other.
                this.DelayTime = template.DelayTime == null ? null : template.DelayTime.Clone() as string;
                // Retries is a value type, so plain assignment copies it.
                this.Retries = template.Retries;
                this.Timeout = template.Timeout == null ? null : template.Timeout.Clone() as string;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: DelayTime.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DelayTime { get; set; }

        /// <summary>
        /// Component declaration: Retries.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }

        /// <summary>
        /// Component declaration: Timeout.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Timeout { get; set; }
    }
}
