/*
 * Holds the settings for an S7 TCP primary connection as the OPC UA type model bound to NodeId
 * 1070 in the S7A namespace, and extends the delay, retry and timeout settings of
 * IcsDevicePrimarySettings. The copy constructor first lets the base constructor copy the
 * inherited settings, then copies this type's own members from the template. The parameterless
 * constructor passes null, so every member keeps its language default.
 * S7ADevicePrimarySettings_TCP_S7_Alarm chains its own copy constructor through this one.
 */
#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// S7A Device PrimarySettings TCP S7: Type model for type S7ADevicePrimarySettingsTcpS7Type
    /// </summary>
    [UaTypeDefinition(NodeId = 1070u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class S7ADevicePrimarySettings_TCP_S7 : IcsDevicePrimarySettings
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type S7ADevicePrimarySettings_TCP_S7 with default values.
        /// </summary>
        public S7ADevicePrimarySettings_TCP_S7()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public S7ADevicePrimarySettings_TCP_S7(S7ADevicePrimarySettings_TCP_S7 template) 
        :
            base(template)
        {
            // With no template, nothing is assigned: the nullable ints, strings and SubNet stay
            // null, the ints stay 0, SyncPlcTimeEnabled is false and SyncStartTime is
            // DateTime.MinValue.
            if (null == template)
            {
            }
            else
            {
                // A null value in the template is left unassigned, and the new object already
                // starts at null, so unset stays unset. A set 0 is copied as 0 and stays distinct
                // from null.
                if (template.ConnectionResource.HasValue)
                {
                    this.ConnectionResource = template.ConnectionResource;
                }
                // The null test guards the Clone call, which would throw on a null string.
                this.DestinationIpAddress = template.DestinationIpAddress == null ? null : template.DestinationIpAddress.Clone() as string;
                if (template.PlcType.HasValue)
                {
                    this.PlcType = template.PlcType;
                }
                if (template.Rack.HasValue)
                {
                    this.Rack = template.Rack;
                }
                if (template.Slot.HasValue)
                {
                    this.Slot = template.Slot;
                }
                this.SourceIpAddress = template.SourceIpAddress == null ? null : template.SourceIpAddress.Clone() as string;
                // The new object gets its own IcsS7aDeviceSubNetModel, built by that type's copy
                // constructor, rather than the template's reference. A null SubNet in the template
                // stays null here.
                if (template.SubNet != null)
                {
                    this.SubNet = new IcsS7aDeviceSubNetModel(template.SubNet);
                }
                // The remaining members are value types, so assignment copies them directly.
                // SyncStartTime is copied with its Kind as stored in the template.
                this.SyncInterval = template.SyncInterval;
                this.SyncPlcTimeEnabled = template.SyncPlcTimeEnabled;
                this.SyncStartTime = template.SyncStartTime;
                this.TcpPortNumber = template.TcpPortNumber;
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: ConnectionResource.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int? ConnectionResource { get; set; }

        /// <summary>
        /// Component declaration: DestinationIpAddress.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DestinationIpAddress { get; set; }

        /// <summary>
        /// Component declaration: PlcType.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int? PlcType { get; set; }

        /// <summary>
        /// Component declaration: Rack.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int? Rack { get; set; }

        /// <summary>
        /// Component declaration: Slot.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int? Slot { get; set; }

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
        /// Component declaration: SyncInterval.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int SyncInterval { get; set; }

        /// <summary>
        /// Component declaration: SyncPlcTimeEnabled.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool SyncPlcTimeEnabled { get; set; }

        /// <summary>
        /// Component declaration: SyncStartTime.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public DateTime SyncStartTime { get; set; }

        /// <summary>
        /// Component declaration: TcpPortNumber.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TcpPortNumber { get; set; }
    }
}
