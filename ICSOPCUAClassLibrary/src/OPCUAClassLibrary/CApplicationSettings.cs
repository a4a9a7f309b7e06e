/*
 * Settings for the application's identity, URIs and endpoint, exchanged with the OPC UA server
 * through the CUAObjectBase wrapper calls. Every property here carries the "Configuration"
 * category, so one GetPropertyValues("Configuration") call reads them all in a single batch, and
 * ValidatePropertyValue writes each one to the server before storing it locally.
 */
using System;
using System.ComponentModel;

namespace OPCUAClassLibrary
{
    public class CApplicationSettings : CUAObjectBase
    {

        [Category("Configuration")]
        public String ApplicationUriFromCertificate { get; set; }

        [Category("Configuration")]
        public String ApplicationUriFromAppConfig { get; set; }

        [Category("Configuration")]
        public String ProductUri { get; set; }

        [Category("Configuration")]
        public String EndpointUrl { get; set; }

        [Category("Configuration")]
        public UInt16 Port { get; set; }

        [Category("Configuration")]
        public String NetworkAddress { get; set; }

        [Category("Configuration")]
        public String LogicalHostName { get; set; }

        [Category("Configuration")]
        public String OrganizationName { get; set; }

        [Category("Configuration")]
        public String InstanceName { get; set; }

        [Category("Configuration")]
        public String ProductName { get; set; }

        [Category("Configuration")]
        public String ApplicationName { get; set; }

        /// <summary>
        /// Tagged "Configuration", unlike the base IsDirty, so this flag is part of the batch read
        /// and written with the other settings.
        /// </summary>
        [Category("Configuration")]
        public Boolean IsDirty { get; set; }


        #region CUAObjectBase Overrides --------------

        /// <summary>
        /// Selects the ApplicationSettings group, which every base-class read or write uses to
        /// address this object's data.
        /// </summary>
        public override EUAConfigPropertiesGroupId GetPropertiesGroupId()
        {
            return EUAConfigPropertiesGroupId.ApplicationSettings;
        }
        #endregion CUAObjectBase Overrides -------------

    }
}
