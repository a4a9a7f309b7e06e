#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// ICS Device PrimarySettings: Type model for type IcsDevicePrimarySettingsType
    /// </summary>
    [UaTypeDefinition(NodeId = 1056u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevicePrimarySettings : BaseObjectModel
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type IcsDevicePrimarySettings with default values.
        /// </summary>
        public IcsDevicePrimarySettings()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public IcsDevicePrimarySettings(IcsDevicePrimarySettings template) 
        :
            base(template)
        {
            // With no template, DelayTime and Timeout stay null and Retries stays 0. Subclasses
            // add their own fields on top of these.
            if (null == template)
            {
            }
            else
            {
                // DelayTime and Timeout are held as strings, not numbers, so no unit or range is
                // enforced here.
                this.DelayTime = template.DelayTime == null ? null : template.DelayTime.Clone() as string;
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
