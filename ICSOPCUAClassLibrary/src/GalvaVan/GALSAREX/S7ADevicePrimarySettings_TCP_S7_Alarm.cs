#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device PrimarySettings TCP S7 Alarm: Type model for type S7ADevicePrimarySettingsTcpS7AlarmType
    /// </summary>
    [UaTypeDefinition(NodeId = 1084u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADevicePrimarySettings_TCP_S7_Alarm : S7ADevicePrimarySettings_TCP_S7
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADevicePrimarySettings_TCP_S7_Alarm with default values.
        /// </summary>
        public S7ADevicePrimarySettings_TCP_S7_Alarm()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADevicePrimarySettings_TCP_S7_Alarm(S7ADevicePrimarySettings_TCP_S7_Alarm template) 
        :
            base(template)
        {
            // The base constructor, which is the TCP S7 copy, has already cloned every connection
            // field. This body adds only the alarm settings.
            if (null == template)
            {
            }
            else
            {
                // LogAlarms and TimestampOffset are copied by value. TimestampSource is a string
                // and may stay null.
                this.LogAlarms = template.LogAlarms;
                this.TimestampOffset = template.TimestampOffset;
                this.TimestampSource = template.TimestampSource == null ? null : template.TimestampSource.Clone() as string;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: LogAlarms.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool LogAlarms { get; set; }

        /// <summary>
        /// Component declaration: TimestampOffset.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TimestampOffset { get; set; }

        /// <summary>
        /// Component declaration: TimestampSource.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string TimestampSource { get; set; }
    }
}
