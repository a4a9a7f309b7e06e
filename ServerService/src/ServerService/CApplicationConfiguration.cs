using System;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaSchema;
using OPCUAClassLibrary;

namespace ServerService
{
    /// <summary>
    /// Manages the configuration of an application.
    /// </summary>
    public class CApplicationConfiguration
    {
        #region Private fields

        private CApplicationSettings m_applicationSettings;
        private CCertificateStoreSettings m_certificateStoreSettings;
        private CSecuritySettings m_securitySettings;
        private CCertificateAuthoritySettings m_certificateAuthoritySettings;
        private CLoggingSettings m_loggingSettings;

        private ApplicationInstanceBase m_instance = null;
        private IConfiguration m_configuration = null;

        /// <summary>
        /// The application URI taken from the application configuration.
        /// </summary>
        private string? applicationUriFromAppConfig = null;

        /// <summary>
        /// A flag that indicates that no event should be raised as a result of setter calls.
        /// This is used to update many single properties at once while raising one change event only.
        /// </summary>
        bool m_suspendUpdates = false;

        #endregion



        #region Event Handling

        /// <summary>
        /// An event handler called when the configuration is modified.
        /// </summary>
        public event EventHandler? ConfigurationModified;

        /// <summary>
        /// An event handler called before the a configuration is saved.
        /// </summary>
        public event EventHandler<CBeforeSaveEventArgs>? BeforeSave;
        
        #endregion



        #region Public properties

        /// <summary>
        /// Gets a value indicating whether the configuration is dirty
        /// </summary>
        public bool IsDirty { get; set; } = false;
        /// <summary>
        /// Gets the InstanceId for certificate auto-creation
        /// </summary>
        public string InstanceId { get; set; }

        #endregion



        #region Properties

        /// <summary>
        /// Gets the application configuration.
        /// </summary>
        public CApplicationSettings Application
        {
            get { return m_applicationSettings; }
        }
        /// <summary>
        /// Gets the certificate store settings.
        /// </summary>
        public CCertificateStoreSettings CertificateStores
        {
            get { return m_certificateStoreSettings; }
        }
        /// <summary>
        /// Gets and sets the thumbprint of the server certificate.
        /// </summary>
        public string CertificateThumbprint
        {
            get
            {
                CertificateIdentifier id = m_configuration.ApplicationCertificate;

                using (DirectoryCertificateStore store = new DirectoryCertificateStore(m_instance.SecurityProvider, id.StorePath, false))
                {
                    // The stored subject and thumbprint identify the certificate; an empty string
                    // is returned when it is no longer in the store.
                    ICertificate certificate = store.Find(id.SubjectName, id.Thumbprint, true);

                    if (certificate != null)
                    {
                        return certificate.Thumbprint;
                    }
                }

                return string.Empty;
            }
            set
            {
                CertificateIdentifier id = m_configuration.ApplicationCertificate;

                using (DirectoryCertificateStore store = new DirectoryCertificateStore(m_instance.SecurityProvider, id.StorePath, false))
                {
                    // Looked up by thumbprint only; if no matching certificate is in the store the
                    // value is ignored and nothing is marked dirty.
                    ICertificate certificate = store.Find(null, value, true);

                    if (certificate != null)
                    {
                        m_configuration.ApplicationCertificate.SubjectName = certificate.SubjectName;
                        m_configuration.ApplicationCertificate.Thumbprint = certificate.Thumbprint;

                        SetIsDirty();
                    }
                }
            }
        }
        /// <summary>
        /// Gets the security settings.
        /// </summary>
        public CSecuritySettings Security
        {
            get { return m_securitySettings; }
        }
        /// <summary>
        /// Gets the certificate authority settings.
        /// </summary>
        public CCertificateAuthoritySettings CertificateAuthority
        {
            get { return m_certificateAuthoritySettings; }
        }
        /// <summary>
        /// Gets the logging settings.
        /// </summary>
        public CLoggingSettings Logging
        {
            get { return m_loggingSettings; }
        }

        #endregion



        #region Constructors

        /// <summary>
        /// Initializes the object as attached to a server.
        /// </summary>
        public CApplicationConfiguration(ApplicationInstanceBase instance)
        {
            m_instance            = instance                    ;
            m_configuration       = m_instance.ApplicationSettings;

            m_applicationSettings = new CApplicationSettings(this);
            m_certificateStoreSettings = new CCertificateStoreSettings(this);
            m_securitySettings    = new CSecuritySettings   (this);
            m_loggingSettings     = new CLoggingSettings    (this);

            m_certificateAuthoritySettings          = new CCertificateAuthoritySettings(this);
            // The CA settings are loaded from the configuration at construction; the parameterless
            // constructor leaves them at their empty defaults and has no instance or
            // configuration.
            m_certificateAuthoritySettings.Settings = m_configuration.Get<CIcsCertificateAuthoritySettings>();
        }

        /// <summary>
        /// Initializes the object for an applications that does not wish to write back changes made from the UI.
        /// </summary>
        public CApplicationConfiguration()
        {
            m_applicationSettings       = new(this);
            m_certificateStoreSettings  = new(this);
            m_securitySettings          = new(this);
            m_certificateAuthoritySettings = new(this);
            m_loggingSettings           = new(this);
        }



        #endregion



        #region Private properties

        /// <summary>
        /// Returns the member name of a lambda such as "() =&gt; Port", so the property-name
        /// dispatch follows renames of the property.
        /// </summary>
        private static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            MemberExpression memberExpression = propertyExpression.Body as MemberExpression;
            return memberExpression.Member.Name;
        }

        #endregion



        #region Public methods

        /// <summary>
        /// Returns true if a save is allowed.
        /// Call this method before saving.
        /// </summary>
        public virtual bool IsSaveAllowed(string filePath)
        {
            // raise an event if there is a handler.
            if (BeforeSave != null)
            {
                CBeforeSaveEventArgs valuesArgs = new CBeforeSaveEventArgs(filePath);
                // Handlers can veto the save by clearing Allowed; with several handlers the last
                // value written wins.
                BeforeSave.Invoke(this, valuesArgs);
                return valuesArgs.Allowed;
            }

            return true;
        }

        /// <summary>
        /// Move configuration values to UaServerTutorial.Config.xml
        /// </summary>
        public void Move( OPCUAClassLibrary.EUAConfigPropertiesGroupId propertiesGroupId )
        {
            // Each group copies a different set of settings into the configuration before saving;
            // any other group id copies nothing.
            if( propertiesGroupId == OPCUAClassLibrary.EUAConfigPropertiesGroupId.ApplicationSettings )     // UaServerTutorial
            {
                m_configuration.Set(m_configuration.EndpointSettings       );
                m_configuration.Set(m_configuration.TraceSettings          );
                m_configuration.Set(m_configuration.InstallationSettings    );
                m_configuration.Set(m_configuration.ServerSettings          );
                m_configuration.Set(m_configuration.SessionSettings         );
                m_configuration.Set(m_configuration.SubscriptionSettings    );
                m_configuration.Set(m_configuration.CertificateCheckSettings);
            }
            else if( propertiesGroupId == OPCUAClassLibrary.EUAConfigPropertiesGroupId.CertificateAuthoritySettings )  // S7AOPCUAServerService
            {
                m_configuration.Set(m_certificateAuthoritySettings.Settings);
            }
        }

        /// <summary>
        /// Saves the configuration to file.
        /// </summary>
        public void Save( OPCUAClassLibrary.EUAConfigPropertiesGroupId propertiesGroupId, string? filePath = null)
        {
            // The CA password is blanked for the duration of the write so it is never persisted to
            // the configuration file; the finally block restores it even when Move or Save throws,
            // so the in-memory value survives a failed save.
            string password = m_certificateAuthoritySettings.Password;
            m_certificateAuthoritySettings.Password = "";

            try
            {
                m_configuration.Set(m_certificateAuthoritySettings.Settings);
                // Move must run before Save because it copies the selected settings groups into
                // the configuration object that Save writes out.
                Move(propertiesGroupId);
                m_configuration.Save();
            }
            finally
            {
                m_certificateAuthoritySettings.Password = password;
            }
        }

        /// <summary>
        /// Sets the dirty flag and sends some event messages.
        /// If the updates are suspened, it does not set the flag and does not send the message.
        /// </summary>
        public void SetIsDirty()
        {
            // nothing to do if the flag is already set.
            if (!IsDirty)
            {
                // don't send any events if updates are suspended.
                if (!m_suspendUpdates)
                {                
                    // While updates are suspended neither the event is raised nor IsDirty set;
                    // ResumeUpdates raises one event afterwards but does not set IsDirty.
                    // IsDirty is set whether or not a ConfigurationModified handler exists.
                    IsDirty = true;
                    if (ConfigurationModified != null)
                    {
                        ConfigurationModified.Invoke(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Suspends sending events as a result of property changes.
        /// </summary>
        public void SuspendUpdates()
        {
            m_suspendUpdates = true;
        }

        /// <summary>
        /// Resumes sending events as a result of property changes.
        /// </summary>
        public void ResumeUpdates()
        {
            // resumes updates
            m_suspendUpdates = false;

            // trigger an update to reflect the current values.
            if (ConfigurationModified != null)
            {
                // Raised unconditionally on resume so listeners see the batch of changes made
                // while suspended, even if nothing actually changed.
                ConfigurationModified.Invoke(this, new EventArgs());
            }
        }
        #endregion



        #region Protected methods

        /// <summary>
        /// Replaces all occurrences of the string 'name' with the string 'substitute'.
        /// </summary>
        protected static string RemovePlaceholder(string text, string name, string substitute)
        {
            if (text == null)
            {
                return String.Empty;
            }

            if (String.IsNullOrEmpty(name))
            {
                return text;
            }

            return text.Replace(name, substitute ?? String.Empty);
        }

        /// <summary>
        /// Replaces all occurrences of the string 'substitute' with the string 'name'.
        /// The substitute is case insensitive.
        /// </summary>
        protected static string InsertPlaceholder(string text, string name, string substitute, bool ignoreCase = false)
        {
            if (text == null)
            {
                return String.Empty;
            }

            if (String.IsNullOrEmpty(substitute))
            {
                return text;
            }

            if (!ignoreCase)
            {
                return text.Replace(substitute, name ?? String.Empty);
            }

            StringBuilder buffer = new StringBuilder();

            for (int ii = 0; ii < text.Length; ii++)
            {
                // Ordinal case-insensitive match at each position; on a match the index skips past
                // the matched text so replacements never overlap.
                if (text.Substring(ii).StartsWith(substitute, StringComparison.OrdinalIgnoreCase))
                {
                    buffer.Append(name ?? String.Empty);
                    ii += substitute.Length - 1;
                }
                else
                {
                    buffer.Append(text[ii]);
                }
            }

            return buffer.ToString();
        }

        #endregion



        #region Private classes

        /// <summary>
        /// Parses an application URI.
        /// </summary>
        private class CParsedApplicationUri
        {
            /// <summary>
            /// Gets and sets the logical host name.
            /// </summary>
            public string LogicalHostName { get; set; } = String.Empty;
            /// <summary>
            /// Gets and sets the organization name.
            /// </summary>
            public string OrganizationName { get; set; } = String.Empty;
            /// <summary>
            /// Gets and sets the product name.
            /// </summary>
            public string ProductName { get; set; } = String.Empty;
            /// <summary>
            /// Gets and sets the instance name.
            /// </summary>
            public string InstanceName { get; set; } = String.Empty;

            /// <summary>
            /// Returns a string representation of the object.
            /// </summary>
            public override string ToString()
            {
                StringBuilder buffer = new StringBuilder();

                buffer.Append("urn:");
                buffer.Append(LogicalHostName);
                buffer.Append(":");
                buffer.Append(OrganizationName);
                buffer.Append(":");
                buffer.Append(ProductName);

                // The instance is appended only when present and different from the product, so
                // "urn:h:o:p" and "urn:h:o:p:p" both serialise as "urn:h:o:p".
                if (!String.IsNullOrEmpty(InstanceName) && ProductName != InstanceName)
                {
                    buffer.Append(":");
                    buffer.Append(InstanceName);
                }

                return buffer.ToString();
            }
        }

        /// <summary>
        /// Parses the application uri in a configuration.
        /// </summary>
        private static CParsedApplicationUri? ParseApplicationUri(string applicationUri)
        {
            if (String.IsNullOrEmpty(applicationUri))
            {
                // An empty URI yields an object with all fields empty rather than null, so callers
                // can assign components and build "urn:::" from scratch.
                return new CParsedApplicationUri();
            }

            // Fields split on every colon, so "urn:host:org:product:a:b" gives host "host",
            // organization "org", product "product" and instance "a:b" rejoined below.
            string[] fields = applicationUri.Split(new char[] { ':' });

            CParsedApplicationUri uri = new();

            if (fields.Length > 1)
            {
                uri.LogicalHostName = fields[1];
            }

            if (fields.Length > 2)
            {
                uri.OrganizationName = fields[2];
            }

            if (fields.Length > 3)
            {
                // With exactly four fields the instance defaults to the product name, which
                // ToString then omits because the two are equal.
                uri.InstanceName = uri.ProductName = fields[3];
            }

            if (fields.Length > 4)
            {
                // Any fields beyond the product are rejoined with colons so an instance name
                // containing colons round-trips through ToString.
                uri.InstanceName = String.Empty;

                for (int ii = 4; ii < fields.Length; ii++)
                {
                    if (uri.InstanceName.Length > 0)
                    {
                        uri.InstanceName += ":";
                    }

                    uri.InstanceName += fields[ii];
                }
            }

            return uri;
        }

        /// <summary>
        /// Returns the specified security profile.
        /// </summary>
        private SecurityProfile? FindSecurityProfile(string securityProfileUri)
        {
            ListOfSecurityProfiles? profiles = m_configuration.SecurityProfiles;

            if (profiles != null)
            {
                foreach (SecurityProfile profile in profiles)
                {
                    if (profile == null ) continue;
                    if (profile.ProfileUri != securityProfileUri) continue;

                    return profile;
                }
            }

            return null;
        }

        /// <summary>
        /// Enables or disables the specified security profile.
        /// </summary>
        private void UpdateSecurityProfile(string securityProfileUri, bool enabled)
        {
            ListOfSecurityProfiles? profiles = m_configuration.SecurityProfiles;

            if (profiles != null)
            {
                foreach (SecurityProfile profile in profiles)
                {
                    if (profile == null) continue;
                    if (profile.ProfileUri != securityProfileUri) continue;

                    profile.Enabled = enabled;
                    return;
                }

                // A profile URI not yet in the list is appended, so enabling or disabling an
                // unknown policy always leaves an entry for it; nothing is added when the list
                // itself is null.
                profiles.Add(new SecurityProfile { ProfileUri = securityProfileUri, Enabled = enabled });
            }
        }

        /// <summary>
        /// Checks if at least one policy is enabled
        /// </summary>
        /// <returns></returns>
        private bool CheckIfAtLeastOnePolicyIsEnabled()
        {
            bool atLeastOnePolicyEnabled = false;
            ListOfSecurityProfiles? profiles = m_configuration.SecurityProfiles;

            if (profiles != null)
            {
                // Null entries in the list are not skipped here as they are in
                // FindSecurityProfile.
                if (profiles.Find(X => X.Enabled) != null)
                {
                    atLeastOnePolicyEnabled = true;
                }
            }

            return atLeastOnePolicyEnabled;
        }

        /// <summary>
        /// Returns the OPC UA endpoint configuration.
        /// If no scheme specified, it returns the opc.tcp endpoint.
        /// </summary>
        private EndpointConfiguration? FindEndpoint(string scheme = "opc.tcp")
        {
            EndpointSettings? endpointsSettings = m_configuration.EndpointSettings;

            // find opc.tcp endpoint.
            if (endpointsSettings != null && endpointsSettings.Endpoint != null)
            {
                foreach (EndpointConfiguration endpoint in endpointsSettings.Endpoint)
                {
                    // Matching is by URL prefix, so the first endpoint whose URL starts with the
                    // scheme wins; "opc.tcp" would also match any scheme beginning with those
                    // characters.
                    if (endpoint.EndpointUrl.StartsWith(scheme))
                    {
                        return endpoint;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Updates the specifed OPC UA endpoint configuration.
        /// </summary>
        private void UpdateEndpoint(EndpointConfiguration endpoint)
        {
            string scheme = endpoint.EndpointUrl;

            int pos = scheme.IndexOf(":");
            if (pos > 0)
            {
                scheme = scheme.Substring(0, pos);
            }

            EndpointSettings? endpointsSettings = m_configuration.EndpointSettings;

            if (endpointsSettings != null && endpointsSettings.Endpoint != null)
            {
                for (int ii = 0; ii < endpointsSettings.Endpoint.Length; ii++)
                {
                    if (endpointsSettings.Endpoint[ii].EndpointUrl.StartsWith(scheme))
                    {
                        // The endpoint replaces the first entry with the same scheme prefix; if
                        // none matches the array is left unchanged.
                        endpointsSettings.Endpoint[ii] = endpoint;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the OPC UA endpoint configuration.
        /// The default argument is the opc.tcp endpoint.
        /// </summary>
        private Uri? FindEndpointUrl(string scheme = "opc.tcp")
        {
            EndpointConfiguration endpoint = FindEndpoint(scheme);

            if (endpoint != null)
            {
                if (Uri.TryCreate(endpoint.EndpointUrl, UriKind.Absolute, out Uri? uri))
                {
                    return uri;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the base address with the specified scheme.
        /// The default argument is the opc.tcp endpoint.
        /// </summary>
        private Uri? FindBaseAddressUrl(string scheme = "opc.tcp")
        {
            string? baseAddress = m_configuration.BaseAddresses.Find(X => X.StartsWith(scheme));

            if (baseAddress != null)
            {
                if (Uri.TryCreate(baseAddress, UriKind.Absolute, out Uri? uri))
                {
                    return uri;
                }
            }

            return null;
        }

        /// <summary>
        /// Sets the base address with a specific scheme.
        /// </summary>
        private void SetBaseAddressUrl(string scheme, Uri baseAddressUri)
        {
            int index = m_configuration.BaseAddresses.FindIndex(X => X.StartsWith(scheme));

            if (index >= 0)
            {
                // Only an existing base address with the scheme is replaced; no new address is
                // added when none matches.
                m_configuration.BaseAddresses[index] = baseAddressUri.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Manages the configuration of a server.
        /// </summary>
        public class CApplicationSettings
        {
            private CApplicationConfiguration parent;

            /// <summary>
            /// Initializes the object.
            /// </summary>
            public CApplicationSettings(CApplicationConfiguration _parent)
            {
                parent = _parent;
            }

            #region Public properties

            /// <summary>
            /// Loads the computer's network name.
            /// </summary>
            public string NetworkAddress
            {
                get
                {
                    Uri? uri = parent.FindEndpointUrl();

                    if (uri != null)
                    {
                        // handle localhost.
                        if (uri.DnsSafeHost == "localhost")
                        {
                            return System.Net.Dns.GetHostName();
                        }

                        return uri.DnsSafeHost;
                    }

                    return LogicalHostName;
                }

                set
                {
                    string safeHost = value;

                    // substitute localhost
                    if (String.Compare(Dns.GetHostName(), safeHost, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        safeHost = "localhost";
                    }

                    // check properties in endpoint.
                    EndpointConfiguration? endpoint = parent.FindEndpoint();

                    if (endpoint != null)
                    {
                        UriBuilder builder = new UriBuilder(endpoint.EndpointUrl);

                        // Only the opc.tcp endpoint host changes when an endpoint exists; the
                        // logical host name in the application URI is updated only when no such
                        // endpoint is found.
                        if (builder.Host != safeHost)
                        {
                            builder.Host = safeHost;
                            endpoint.EndpointUrl = builder.ToString();
                            parent.UpdateEndpoint(endpoint);
                            parent.SetIsDirty();
                        }

                        return;
                    }

                    LogicalHostName = safeHost;
                }
            }

            /// <summary>
            /// Gets or sets the port used for the opc.tcp endpoint.
            /// If a port is not specified the default UA port is used.
            /// </summary>
            public ushort Port
            {
                get
                {
                    Uri? uri = parent.FindBaseAddressUrl();

                    if (uri != null)
                    {
                        if (uri.Port > 0)
                        {
                            return (ushort)uri.Port;
                        }
                    }

                    // Falls back to the default UA TCP port when there is no opc.tcp base address
                    // or it has no explicit port.
                    return DefaultPorts.UaTcp;
                }

                set
                {
                    ushort port = value;

                    // Zero is treated as "not specified" and replaced by the default UA TCP port.
                    if (port == 0)
                    {
                        port = DefaultPorts.UaTcp;
                    }

                    // update port in endpoint.
                    Uri? address = parent.FindBaseAddressUrl();

                    if (address != null)
                    {
                        UriBuilder builder = new UriBuilder(address.Scheme, address.Host, port);
                        parent.SetBaseAddressUrl(address.Scheme, builder.Uri);
                    }

                    EndpointConfiguration? endpoint = parent.FindEndpoint();

                    if (endpoint != null)
                    {
                        UriBuilder builder = new UriBuilder(endpoint.EndpointUrl);

                        if (builder.Port != port)
                        {
                            builder.Port = port;
                            endpoint.EndpointUrl = builder.ToString();
                        }
                    }

                    // Marked dirty even when neither the base address nor the endpoint changed.
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets or sets the name of the logical host name component in the application uri.
            /// It is parsed out of UaApplicationDescription.ApplicationUri and is not the URL of the endpoint.
            /// </summary>
            public string LogicalHostName
            {
                get
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    if (uri != null)
                    {
                        if (uri.LogicalHostName == "localhost")
                        {
                            return System.Net.Dns.GetHostName();
                        }

                        return uri.LogicalHostName;
                    }

                    return String.Empty;
                }

                set
                {
                    string safeHost = value;

                    // substitute safeHost.
                    if (String.Compare(Dns.GetHostName(), safeHost, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        safeHost = "localhost";
                    }

                    CParsedApplicationUri? uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri!);

                    if (uri.LogicalHostName != safeHost)
                    {
                        uri.LogicalHostName = safeHost;
                        parent.m_configuration.ApplicationUri = uri.ToString();
                        // ApplicationName is rebuilt as product "@" host using the value as given,
                        // not the "localhost" substitute stored in the URI.
                        parent.m_configuration.ApplicationName = uri.ProductName + "@" + value;
                        parent.SetIsDirty();
                    }
                }
            }

            /// <summary>
            /// Gets or sets the name of the organization component in the application uri.
            /// </summary>
            public string OrganizationName
            {
                get
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    if (uri != null)
                    {
                        return uri.OrganizationName;
                    }

                    return String.Empty;
                }

                set
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    if (uri.OrganizationName != value)
                    {
                        uri.OrganizationName = value;
                        parent.m_configuration.ApplicationUri = uri.ToString();
                        parent.SetIsDirty();
                    }
                }
            }

            /// <summary>
            /// Gets or sets the name of the product component in the application uri.
            /// </summary>
            public string ProductName
            {
                get
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    if (uri != null)
                    {
                        return uri.ProductName;
                    }

                    return String.Empty;
                }

                set
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    if (uri.ProductName != value)
                    {
                        uri.ProductName = value;
                        parent.m_configuration.ApplicationUri = uri.ToString();
                        parent.SetIsDirty();
                    }
                }
            }

            /// <summary>
            /// Gets or sets the name of the instance component in the application uri.
            /// </summary>
            public string InstanceName
            {
                get
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    if (uri != null)
                    {
                        return uri.InstanceName;
                    }

                    return String.Empty;
                }

                set
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    if (uri.InstanceName != value)
                    {
                        uri.InstanceName = value;
                        parent.m_configuration.ApplicationUri = uri.ToString();
                        // ApplicationName here is built from the instance name, while the
                        // ApplicationName and LogicalHostName setters build it from the product
                        // name.
                        parent.m_configuration.ApplicationName = value + "@" + uri.LogicalHostName;
                        parent.SetIsDirty();
                    }
                }
            }

            /// <summary>
            /// Gets or sets the application name.  InstanceName and LogicalHostName should equal ApplicationName 
            /// </summary>
            public string ApplicationName
            {
                get
                {
                    // Every "localhost" in the stored name is replaced by the current machine name
                    // on read.
                    return parent.m_configuration.ApplicationName.Replace("localhost", System.Net.Dns.GetHostName());
                }
                set
                {
                    CParsedApplicationUri uri = CApplicationConfiguration.ParseApplicationUri(parent.m_configuration.ApplicationUri);

                    // Setting ApplicationName changes the product component of the application URI
                    // and derives the stored name, e.g. product "Srv" and host "localhost" give
                    // "Srv@localhost".
                    if (uri.ProductName != value)
                    {
                        uri.ProductName = value;
                        parent.m_configuration.ApplicationUri = uri.ToString();
                        parent.m_configuration.ApplicationName = value + "@" + uri.LogicalHostName;
                        parent.SetIsDirty();
                    }
                }
            }

            /// <summary>
            /// Gets or sets the application type.
            /// </summary>
            public ApplicationType ApplicationType
            {
                get
                {
                    return parent.m_configuration.ApplicationType;
                }

                set
                {
                    parent.m_configuration.ApplicationType = value;
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets the Application URI without changing instance.
            /// </summary>
            public string ApplicationUriFromCertificate
            {
                get
                {
                    CParsedApplicationUri? appURI = ParseApplicationUri(parent.m_configuration.ApplicationUri);
                    if (appURI != null)
                    {
                        if (appURI.LogicalHostName == "localhost")
                        {
                            // The local host name is lower-cased here, unlike the other getters,
                            // so the resulting URI matches regardless of host name casing.
                            appURI.LogicalHostName = Dns.GetHostName().ToLower();
                        }
                        return appURI.ToString();
                    }
                    return String.Empty;
                }
            }

            /// <summary>
            /// Gets and sets the Application URI without changing instance.
            /// </summary>
            public string ApplicationUriFromAppConfig
            {
                get
                {
                    // Uses the URI held in this object, which is null until the setter runs;
                    // ParseApplicationUri then returns empty fields and the result is "urn:::".
                    CParsedApplicationUri? appURI = ParseApplicationUri(parent.applicationUriFromAppConfig);
                    if (appURI != null)
                    {
                        if (appURI.LogicalHostName == "localhost")
                        {
                            appURI.LogicalHostName = Dns.GetHostName().ToLower();
                        }
                        return appURI.ToString();
                    }
                    return String.Empty;
                }
                set
                {
                    parent.applicationUriFromAppConfig = value;
                }
            }

            /// <summary>
            /// Gets the product uri.
            /// </summary>
            public string? ProductUri
            {
                get
                {
                    // Server settings take precedence over client settings when both are present.
                    if (parent.m_configuration.ServerSettings != null)
                    {
                        return parent.m_configuration.ServerSettings.ProductUri;
                    }
                    else if (parent.m_configuration.ClientSettings != null)
                    {
                        return parent.m_configuration.ClientSettings.ProductUri;
                    }
                    return String.Empty;
                }
            }

            /// <summary>
            /// Gets the endpoint url.
            /// </summary>
            public string EndpointUrl
            {
                get
                {
                    Uri? uri = parent.FindEndpointUrl();

                    if (uri != null)
                    {
                        if (uri.DnsSafeHost == "localhost")
                        {
                            UriBuilder builder = new UriBuilder(uri);

                            builder.Host = System.Net.Dns.GetHostName();

                            return builder.ToString();
                        }

                        return uri.ToString();
                    }

                    return String.Empty;
                }
            }
            #endregion



            #region Public methods
            /// <summary>
            /// <para>Validates a property and its value then stores it in RAM.</para>
            /// </summary>
            /// <param name="propertyName">The name of the property to validate.</param>
            /// <param name="propertyValue">The value the property is to be set to.</param>
            /// <returns>The validation state of the property name and value.</returns>
            public OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState SetPropertyValue(string propertyName, GalvaVan.GALSAREX.IcsDrvPropValueDataType propertyValue)
            {
                OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;

                if (propertyName == GetPropertyName(() => Port))
                {
                    ushort port = propertyValue.Value.ToUInt16();
                    // Only ports 1024 to 49151 are accepted here, although the Port setter itself
                    // accepts any value.
                    if (port >= 1024 && port <= 49151)
                    {
                        Port = port;
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                    }
                    else
                    {
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eInvalidPropertyValue;
                    }
                }

                // NetworkAddress is set as opc.tcp endpoint default and logical host name in the other cases
                // NetworkAddress is UaEndpointDescription.EndpointURL without the port
                // LogicalHostName is ApplicationDescription.ApplicationURI without the port
                else if (propertyName == GetPropertyName(() => NetworkAddress))
                {
                    if (GalvaVan.Utilities.CValidation.IsIpV4AddressValid(propertyValue.Value.ToString()))
                    {
                        NetworkAddress = propertyValue.Value.ToString();
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                    }
                    else if (GalvaVan.Utilities.CValidation.IsHostnameValid(propertyValue.Value.ToString()))
                    {
                        NetworkAddress = propertyValue.Value.ToString();
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                    }
                    else
                    {
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eInvalidPropertyFormat;
                    }
                }
                else if (propertyName == GetPropertyName(() => LogicalHostName))
                {
                    if (GalvaVan.Utilities.CValidation.IsHostnameValid(propertyValue.Value.ToString()))
                    {
                        LogicalHostName = propertyValue.Value.ToString();
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                    }
                    else
                    {
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eInvalidPropertyFormat;
                    }
                }

                else if (propertyName == GetPropertyName(() => OrganizationName))
                {
                    OrganizationName = propertyValue.Value.ToString();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }

                else if (propertyName == GetPropertyName(() => InstanceName))
                {
                    InstanceName = propertyValue.Value.ToString();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }

                else
                {
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eInvalidPropertyName;
                }

                return propertyValidationState;
            }
            #endregion
        }

        /// <summary>
        /// Manages the certificate store configuration of a server.
        /// </summary>
        public class CCertificateStoreSettings
        {
            /// <summary>
            /// Initializes the object.
            /// </summary>
            public CCertificateStoreSettings(CApplicationConfiguration parent)
            {
                this.parent = parent;
            }

            private CApplicationConfiguration parent;

            #region Public properties

            /// <summary>
            /// Gets the file path of the server certificate.
            /// </summary>
            public string CertificateFilePath
            {
                get
                {
                    ICertificate certificate = parent.m_instance.ApplicationCertificate;

                    using (DirectoryCertificateStore store = new DirectoryCertificateStore(parent.m_instance.SecurityProvider, certificate.StorePath, false))
                    {
                        // Looks the certificate up again in the store so a path is returned only
                        // for a certificate that is actually present.
                        certificate = store.Find(certificate.SubjectName, certificate.Thumbprint, false);

                        if (certificate != null)
                        {
                            return store.GetPublicKeyFilePath(certificate.Thumbprint);
                        }
                    }

                    return String.Empty;
                }
            }

            /// <summary>
            /// Gets the file path of the private key of the server certificate.
            /// </summary>
            public string PrivateKeyFilePath
            {
                get
                {
                    ICertificate certificate = parent.m_instance.ApplicationCertificate;
                    string privatekeyFilePath = String.Empty;

                    using (DirectoryCertificateStore store = new DirectoryCertificateStore(parent.m_instance.SecurityProvider, certificate.StorePath, false))
                    {
                        try
                        {
                            // This first lookup only fills a local that is never returned; an
                            // exception from it or from Find yields an empty string.
                            privatekeyFilePath = store.GetPrivateKeyFilePath(certificate.Thumbprint);

                            certificate = store.Find(certificate.SubjectName, certificate.Thumbprint, true);

                            if (certificate != null)
                            {
                                return store.GetPrivateKeyFilePath(certificate.Thumbprint);
                            }
                        }
                        catch (Exception)
                        {
                            return String.Empty;
                        }
                    }

                    return String.Empty;
                }
            }

            /// <summary>
            /// Gets the store path for the trusted store.
            /// </summary>
            public string Trusted
            {
                // The null-forgiving operator assumes the trusted store is configured; Issuers and
                // Rejected assume the same for their stores.
                get { return FilePathUtils.GetAbsoluteDirectoryPath(parent.m_configuration.TrustedCertificateStore!.StorePath, new UnifiedAutomation.UaBase.FilePathSettings() { ReturnValidButMissing = true }); }
            }

            /// <summary>
            /// Gets the store path for the certificate issuser.
            /// </summary>
            public string Issuers
            {
                get { return FilePathUtils.GetAbsoluteDirectoryPath(parent.m_configuration.IssuerCertificateStore!.StorePath, new UnifiedAutomation.UaBase.FilePathSettings() { ReturnValidButMissing = true }); }
            }

            /// <summary>
            /// Gets the store path rejected certificates.
            /// </summary>
            public string Rejected
            {
                get { return FilePathUtils.GetAbsoluteDirectoryPath(parent.m_configuration.RejectedCertificatesStore!.StorePath, new UnifiedAutomation.UaBase.FilePathSettings() { ReturnValidButMissing = true }); }
            }
            #endregion
        }
        /// <summary>
        /// Manages the security configuration of a server.
        /// </summary>
        public class CSecuritySettings
        {
            private CApplicationConfiguration parent;

            /// <summary>
            /// Initializes the object.
            /// </summary>
            public CSecuritySettings(CApplicationConfiguration _parent)
            {
                parent = _parent;
            }

            #region Public properties
            /// <summary>
            /// Gets or sets a value indicating whether Basic128Rsa15 policy is supported for non-discovery endpoints.
            /// </summary>
            public bool Basic128Rsa15Enabled
            {
                get
                {
                    return GetPolicyEnabled(SecurityProfiles.Basic128Rsa15);
                }
                set
                {
                    if (value != GetPolicyEnabled(SecurityProfiles.Basic128Rsa15))
                    {
                        SetPolicyEnableState(SecurityProfiles.Basic128Rsa15, value);
                    }
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether Basic256 policy is supported for non-discovery endpoints.
            /// </summary>
            /// <remarks>
            /// Basic256 is weak since it uses Sha1.
            /// </remarks>
            public bool Basic256Enabled
            {
                get
                {
                    return GetPolicyEnabled(SecurityProfiles.Basic256);
                }
                set
                {
                    if (value != GetPolicyEnabled(SecurityProfiles.Basic256))
                    {
                        SetPolicyEnableState(SecurityProfiles.Basic256, value);
                    }
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether Basic256Sha256 policy is supported for non-discovery endpoints.
            /// </summary>
            public bool Basic256Sha256Enabled
            {
                get
                {
                    return GetPolicyEnabled(SecurityProfiles.Basic256Sha256);
                }
                set
                {
                    if (value != GetPolicyEnabled(SecurityProfiles.Basic256Sha256))
                    {
                        SetPolicyEnableState(SecurityProfiles.Basic256Sha256, value);
                    }
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether Aes128Sha256RsaOaep policy is supported for non-discovery endpoints.
            /// </summary>
            public bool Aes128Sha256RsaOaepEnabled
            {
                get
                {
                    return GetPolicyEnabled(SecurityProfiles.Aes128_Sha256_RsaOaep);
                }
                set
                {
                    if (value != GetPolicyEnabled(SecurityProfiles.Aes128_Sha256_RsaOaep))
                    {
                        SetPolicyEnableState(SecurityProfiles.Aes128_Sha256_RsaOaep, value);
                    }
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether AesSha256RsaPss policy is supported for non-discovery endpoints.
            /// </summary>
            public bool Aes256Sha256RsaPssEnabled
            {
                get
                {
                    return GetPolicyEnabled(SecurityProfiles.Aes256_Sha256_RsaPss);
                }
                set
                {
                    if (value != GetPolicyEnabled(SecurityProfiles.Aes256_Sha256_RsaPss))
                    {
                        SetPolicyEnableState(SecurityProfiles.Aes256_Sha256_RsaPss, value);
                    }
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether NoSecurity policy is supported for non-discovery endpoints.
            /// </summary>
            public bool NoSecurityEnabled
            {
                get
                {
                    return GetPolicyEnabled(SecurityProfiles.None);
                }
                set
                {
                    EndpointConfiguration? endpoint = parent.FindEndpoint();

                    // update endpoint settings.
                    if (endpoint != null && endpoint.DisableNoSecurity != !value)
                    {
                        endpoint.DisableNoSecurity = !value;
                        parent.UpdateEndpoint(endpoint);
                        parent.SetIsDirty();
                    }

                    // update security profiles.
                    SetPolicyEnableState(SecurityProfiles.None, value);
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether SignOnly transport security mode is supported for non-discovery endpoints.
            /// </summary>
            public bool SignOnlyEnabled
            {
                get
                {
                    EndpointConfiguration? endpoint = parent.FindEndpoint();

                    if (endpoint != null)
                    {
                        return endpoint.EnableSignOnly;
                    }

                    return false;
                }
                set
                {
                    EndpointConfiguration? endpoint = parent.FindEndpoint();

                    if (endpoint != null && endpoint.EnableSignOnly != value)
                    {
                        endpoint.EnableSignOnly = value;
                        parent.UpdateEndpoint(endpoint);
                        parent.SetIsDirty();
                    }
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether SignAndEncrypt transport security mode is supported for non-discovery endpoints.
            /// </summary>
            public bool SignAndEncryptEnabled
            {
                get
                {
                    EndpointConfiguration? endpoint = parent.FindEndpoint();

                    if (endpoint != null)
                    {
                        return !endpoint.DisableSignAndEncrypt;
                    }

                    return false;
                }
                set
                {
                    EndpointConfiguration? endpoint = parent.FindEndpoint();

                    if (endpoint != null && endpoint.DisableSignAndEncrypt != !value)
                    {
                        endpoint.DisableSignAndEncrypt = !value;
                        parent.UpdateEndpoint(endpoint);
                        parent.SetIsDirty();
                    }
                }
            }
            #endregion



            #region Public methods
            /// <summary>
            /// <para>Validates a property and its value then stores it in RAM.</para>
            /// </summary>
            /// <param name="propertyName">The name of the property to validate.</param>
            /// <param name="propertyValue">The value the property is to be set to.</param>
            /// <returns>The validation state of the property name and value.</returns>
            public OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState SetPropertyValue(string propertyName, GalvaVan.GALSAREX.IcsDrvPropValueDataType propertyValue)
            {
                OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;

                if (propertyName == GetPropertyName(() => NoSecurityEnabled))
                {
                    NoSecurityEnabled = propertyValue.Value.ToBoolean();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => SignOnlyEnabled))
                {
                    SignOnlyEnabled = propertyValue.Value.ToBoolean();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => SignAndEncryptEnabled))
                {
                    SignAndEncryptEnabled = propertyValue.Value.ToBoolean();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => Basic256Sha256Enabled))
                {
                    Basic256Sha256Enabled = propertyValue.Value.ToBoolean();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => Aes128Sha256RsaOaepEnabled))
                {
                    Aes128Sha256RsaOaepEnabled = propertyValue.Value.ToBoolean();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => Aes256Sha256RsaPssEnabled))
                {
                    Aes256Sha256RsaPssEnabled = propertyValue.Value.ToBoolean();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => Basic256Enabled))
                {
                    Basic256Enabled = propertyValue.Value.ToBoolean();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => Basic128Rsa15Enabled))
                {
                    // Only Basic128Rsa15 reports a refused disable as eAccessDenied; the other
                    // policy setters ignore the result of SetPolicyEnableState and always report
                    // eOK.
                    if (SetBasic128Rsa15(propertyValue.Value.ToBoolean()))
                    {
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                    }
                    else
                    {
                        propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eAccessDenied;
                    }
                }

                else
                {
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eInvalidPropertyName;
                }

                return propertyValidationState;
            }

            /// <summary>
            /// Enables or disables the Basic128Rsa15 policy.
            /// Returns false if disabling it would leave no policy enabled.
            /// </summary>
            public bool SetBasic128Rsa15(bool value)
            {
                bool atLeastOnePolicyEnabled = true;

                if (value != GetPolicyEnabled(SecurityProfiles.Basic128Rsa15))
                {
                    atLeastOnePolicyEnabled = SetPolicyEnableState(SecurityProfiles.Basic128Rsa15, value);
                }

                return atLeastOnePolicyEnabled;
            }

            /// <summary>
            /// Returns true if the security profile is enabled.
            /// </summary>
            private bool GetPolicyEnabled(string securityProfileUri)
            {
                SecurityProfile? profile = parent.FindSecurityProfile(securityProfileUri);

                return profile != null && profile.Enabled;
            }

            /// <summary>
            /// Enables or disables a security policy.
            /// If disabling it would leave no policy enabled, the policy is enabled again and false is returned.
            /// </summary>
            private bool SetPolicyEnableState(string securityProfileUri, bool enabled)
            {
                bool atLeastOnePolicyEnabled = true;

                // The profile is changed first and then checked; if no policy remains enabled the
                // change is undone, keeping the invariant that at least one security policy is
                // enabled.
                parent.UpdateSecurityProfile(securityProfileUri, enabled);

                if (!enabled)
                {
                    if (parent.CheckIfAtLeastOnePolicyIsEnabled())
                    {
                        // Enabling never reaches this branch; it is marked dirty in the else
                        // branch below.
                        parent.SetIsDirty();
                    }
                    else
                    {
                        // Re-enabling restores the previous state; false is returned so the caller
                        // can report access denied, and the dirty flag is not set.
                        parent.UpdateSecurityProfile(securityProfileUri, true);
                        atLeastOnePolicyEnabled = false;
                    }
                }
                else
                {
                    parent.SetIsDirty();
                }
                return atLeastOnePolicyEnabled;
            }
            #endregion
        }
        /// <summary>
        /// Gets the UA certificate authority settings.
        /// </summary>
        [XmlRoot(Namespace = "http://vendor.example/S7A/applicationsettings.xsd")]
        public class CIcsCertificateAuthoritySettings
        {
            /// <summary>
            /// Define the name of the element that stores the setting.
            /// </summary>
            [XmlElement]
            public string? EndpointUrl { get; set; }

            /// <summary>
            /// Define the name of the element that stores the setting.
            /// </summary>
            [XmlElement]
            public string? SecurityPolicyUri { get; set; }

            /// <summary>
            /// Define the name of the element that stores the setting.
            /// </summary>
            [XmlElement]
            public string? UserName { get; set; }

            /// <summary>
            /// Define the name of the element that stores the setting.
            /// </summary>
            [XmlElement]
            public string? Password { get; set; }

            /// <summary>
            /// Define the name of the element that stores the setting.
            /// </summary>
            [XmlElement]
            public string? RegisteredApplicationId { get; set; }

            /// <summary>
            /// Define the name of the element that stores the setting.
            /// </summary>
            [XmlElement]
            public string? RequestId { get; set; }
        }

        /// <summary>
        /// Manages the certificate authority configuration of a server.
        /// </summary>
        public class CCertificateAuthoritySettings
        {
            private CApplicationConfiguration parent;
            private CIcsCertificateAuthoritySettings settings;

            /// <summary>
            /// Initializes the object.
            /// </summary>
            public CCertificateAuthoritySettings(CApplicationConfiguration parent)
            {
                this.parent   = parent;
                settings      = new CIcsCertificateAuthoritySettings();
            }

            /// <summary>
            /// Contains the parsed settings.
            /// </summary>
            public CIcsCertificateAuthoritySettings Settings
            {
                get { return settings; }
                set { settings = value; }
            }

            #region Public properties

            /// <summary>
            /// Gets and sets the endpoint URI of the CA which issues application certificates.
            /// </summary>
            public string EndpointUrl
            {
                get
                {
                    CIcsCertificateAuthoritySettings? settings = this.settings;

                    if (settings != null)
                    {
                        // Like the other CA getters, this one reads from the local settings
                        // object.
                        return settings.EndpointUrl!;
                    }

                    return String.Empty;
                }
                set
                {
                    if (settings == null)
                    {
                        settings = new CIcsCertificateAuthoritySettings();
                    }

                    settings.EndpointUrl = value;

                    parent.SetIsDirty();
                }
            }            

            /// <summary>
            /// Gets and sets the security policy.
            /// </summary>
            public string SecurityPolicyUri
            {
                get
                {
                    if (settings != null)
                    {
                        return settings.SecurityPolicyUri!;
                    }

                    return String.Empty;
                }
                set
                {
                    if (settings == null)
                    {
                        settings = new CIcsCertificateAuthoritySettings();
                    }

                    // A policy URI unknown to SecurityProfiles is ignored silently, yet
                    // SetPropertyValue still reports eOK.
                    if (SecurityProfiles.GetUri(value) != null)
                    {
                        settings.SecurityPolicyUri = value;
                        parent.SetIsDirty();
                    }
                }
            }

            /// <summary>
            /// Gets and sets the user name used to communicate with the CA.
            /// </summary>
            public string UserName
            {
                get
                {
                    if (settings != null)
                    {
                        return settings.UserName!;
                    }

                    return String.Empty;
                }
                set
                {
                    if (settings == null)
                    {
                        settings = new CIcsCertificateAuthoritySettings();
                    }

                    settings.UserName = value;
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets and sets the password used to communicate with the CA.
            /// </summary>
            public string Password
            {
                get
                {
                    if (settings != null)
                    {
                        return settings.Password!;
                    }

                    return String.Empty;
                }
                set
                {
                    if (settings == null)
                    {
                        settings = new CIcsCertificateAuthoritySettings();
                    }

                    settings.Password = value;
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets and sets the application group id used when the request is created.
            /// </summary>
            public string RegisteredApplicationId
            {
                get
                {
                    if (settings != null)
                    {
                        return settings.RegisteredApplicationId!;
                    }

                    return String.Empty;
                }
                set
                {
                    if (settings == null)
                    {
                        settings = new CIcsCertificateAuthoritySettings();
                    }

                    settings.RegisteredApplicationId = value;
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets and sets the request id for the last certificate.
            /// </summary>
            public string RequestId
            {
                get
                {
                    if (settings != null)
                    {
                        return settings.RequestId!;
                    }

                    return String.Empty;
                }
                set
                {
                    if (settings == null)
                    {
                        settings = new CIcsCertificateAuthoritySettings();
                    }

                    settings.RequestId = value;
                    parent.SetIsDirty();
                }
            }
            #endregion
            #region Public methods
            /// <summary>
            /// <para>Validates a property and its value then stores it in RAM.</para>
            /// </summary>
            /// <param name="propertyName">The name of the property to validate.</param>
            /// <param name="propertyValue">The value the property is to be set to.</param>
            /// <returns>The validation state of the property name and value.</returns>
            public OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState SetPropertyValue(string propertyName, GalvaVan.GALSAREX.IcsDrvPropValueDataType propertyValue)
            {
                OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;

                if (propertyName == GetPropertyName(() => EndpointUrl))
                {
                    EndpointUrl = propertyValue.Value.ToString();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => Password))
                {
                    Password = propertyValue.Value.ToString();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => UserName))
                {
                    UserName = propertyValue.Value.ToString();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else if (propertyName == GetPropertyName(() => SecurityPolicyUri))
                {
                    SecurityPolicyUri = propertyValue.Value.ToString();
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK;
                }
                else
                {
                    propertyValidationState = OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eInvalidPropertyName;
                }

                if (propertyValidationState == OPCUAClassLibrary.OPCUAErrors.EProperetyValidationState.eOK)
                {
                    // After any accepted property the whole CA settings object is written into the
                    // configuration, including the password; Save blanks it before writing to
                    // file.
                    Set(settings);
                }

                return propertyValidationState;
            }
            /// <summary>
            /// Returns a true if all required settings are present.
            /// </summary>
            public bool AreComplete()
            {
                bool completeSettings = false;

                // All four values must be non-empty; RegisteredApplicationId and RequestId are not
                // required.
                if (!String.IsNullOrEmpty(EndpointUrl)
                 && !String.IsNullOrEmpty(SecurityPolicyUri)
                 && !String.IsNullOrEmpty(UserName)
                 && !String.IsNullOrEmpty(Password))
                {
                    completeSettings = true;
                }
                return completeSettings;
            }
            #endregion
            #region Private methods

            private CIcsCertificateAuthoritySettings? Get()
            {
                return parent.m_configuration.Get<CIcsCertificateAuthoritySettings>();
            }

            private void Set(CIcsCertificateAuthoritySettings? settings)
            {
                parent.m_configuration.Set(settings);
            }

            #endregion
        }

        /// <summary>
        /// Trace level definition
        /// </summary>
        public class CLoggingSettings
        {
            #region Private

            private CApplicationConfiguration parent;

            #region Private methods
            /// <summary>
            /// Loads and returns the current trace settings.
            /// </summary>
            private TraceSettings? Get()
            {
                return parent.m_instance.GetConfigurationExtension<TraceSettings>();
            }
            #endregion

            #endregion



            #region Public
            #region Public properties
            /// <summary>
            /// Gets and sets a value indicating whether tracing is enabled.
            /// </summary>
            public bool LoggingEnabled
            {
                get
                {
                    TraceSettings? settings = Get();

                    if (settings != null)
                    {
                        return settings.MasterTraceEnabled;
                    }

                    return false;
                }
                set
                {
                    TraceSettings? settings = Get();

                    if (settings == null)
                    {
                        // Missing trace settings are created so a single setter can initialise
                        // them; Set then stores them back as a configuration extension.
                        settings = new TraceSettings();
                    }

                    settings.MasterTraceEnabled = value;

                    Set(settings);
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            ///  Gets and sets a value indicating the trace level.
            /// </summary>
            public ETraceLevel TraceLevel
            {
                get
                {
                    TraceSettings? settings = Get();

                    if (settings != null)
                    {
                        switch (settings.DefaultTraceLevel)
                        {
                            case UnifiedAutomation.UaSchema.TraceLevel.Off:
                                {
                                    return ETraceLevel.None;
                                }

                            case UnifiedAutomation.UaSchema.TraceLevel.Error:
                                {
                                    return ETraceLevel.Error;
                                }

                            case UnifiedAutomation.UaSchema.TraceLevel.Warning:
                                {
                                    return ETraceLevel.ErrorAndWarning;
                                }

                            case UnifiedAutomation.UaSchema.TraceLevel.Data:
                                {
                                    return ETraceLevel.Detailed;
                                }

                            // Info and any other SDK level not listed are reported as
                            // ErrorWarningAndInfo.
                            default:
                                {
                                    return ETraceLevel.ErrorWarningAndInfo;
                                }
                        }
                    }

                    return ETraceLevel.None;
                }
                set
                {
                    TraceSettings? settings = Get();

                    if (settings == null)
                    {
                        settings = new TraceSettings();
                    }

                    // An ETraceLevel value not handled by the switch turns tracing off.
                    TraceLevel level = UnifiedAutomation.UaSchema.TraceLevel.Off;

                    switch (value)
                    {
                        case ETraceLevel.None:
                            {
                                level = UnifiedAutomation.UaSchema.TraceLevel.Off;
                                break;
                            }

                        case ETraceLevel.Error:
                            {
                                level = UnifiedAutomation.UaSchema.TraceLevel.Error;
                                break;
                            }

                        case ETraceLevel.ErrorAndWarning:
                            {
                                level = UnifiedAutomation.UaSchema.TraceLevel.Warning;
                                break;
                            }

                        case ETraceLevel.ErrorWarningAndInfo:
                            {
                                level = UnifiedAutomation.UaSchema.TraceLevel.Info;
                                break;
                            }

                        case ETraceLevel.Detailed:
                            {
                                level = UnifiedAutomation.UaSchema.TraceLevel.Data;
                                break;
                            }
                    }

                    settings.DefaultTraceLevel = level;

                    Set(settings);
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets and sets the path of the UA server trace file.
            /// </summary>
            public string LogFilePath
            {
                get
                {
                    TraceSettings? settings = Get();

                    if (settings != null)
                    {
                        // Returns the absolute path even if the file does not yet exist, and
                        // suppresses path resolution exceptions.
                        return UnifiedAutomation.UaBase.FilePathUtils.GetAbsoluteFilePath(settings.TraceFile, new UnifiedAutomation.UaBase.FilePathSettings() { ReturnValidButMissing = true, SuppressExceptions = true });
                    }

                    return String.Empty;
                }
                set
                {
                    TraceSettings? settings = Get();

                    if (settings == null)
                    {
                        settings = new TraceSettings();
                    }

                    settings.TraceFile = value;

                    Set(settings);
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets and sets the maximum number of log file backups.
            /// </summary>
            public byte MaxLogFileBackups
            {
                get
                {
                    TraceSettings? settings = Get();

                    if (settings != null)
                    {
                        return settings.MaxLogFileBackups;
                    }

                    return 0;
                }
                set
                {
                    TraceSettings? settings = Get();

                    if (settings == null)
                    {
                        settings = new TraceSettings();
                    }

                    settings.MaxLogFileBackups = value;

                    Set(settings);
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets and sets the maximum number of entries that will be logged if logging is enabled.
            /// </summary>
            public uint MaxEntriesPerLog
            {
                get
                {
                    TraceSettings? settings = Get();

                    if (settings != null)
                    {
                        return settings.MaxEntriesPerLog;
                    }

                    return 0;
                }
                set
                {
                    TraceSettings? settings = Get();

                    if (settings == null)
                    {
                        settings = new TraceSettings();
                    }

                    settings.MaxEntriesPerLog = value;

                    Set(settings);
                    parent.SetIsDirty();
                }
            }

            /// <summary>
            /// Gets and sets a value indicating whether disable automatic flush so that data is written in a buffer instead of to the file immediately.
            /// </summary>
            public bool DisableAutoFlush
            {
                get
                {
                    TraceSettings? settings = Get();

                    if (settings != null)
                    {
                        // The FastTrace flag is exposed as DisableAutoFlush, with the same true or
                        // false meaning.
                        return settings.FastTrace;
                    }

                    return false;
                }
                set
                {
                    TraceSettings? settings = Get();

                    if (settings == null)
                    {
                        settings = new TraceSettings();
                    }

                    settings.FastTrace = value;

                    Set(settings);
                    parent.SetIsDirty();
                }
            }
            #endregion



            /// <summary>
            /// Initializes the object.
            /// </summary>
            public CLoggingSettings(CApplicationConfiguration parent)
            {
                this.parent = parent;
            }

            #region Private methods
            /// <summary>
            /// Saves the trace settings.
            /// </summary>
            private void Set(TraceSettings settings)
            {
                parent.m_instance.SetConfigurationExtension(settings);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Specifies arguments for an event that is raised before the configuration is saved.
        /// </summary>
        public class CBeforeSaveEventArgs : EventArgs
        {
            /// <summary>
            /// Creates a new instance of the class.
            /// </summary>
            public CBeforeSaveEventArgs(string filePath)
            {
                FilePath = filePath;
                Allowed = true;
            }

            /// <summary>
            /// Gets the file path where the configuration is going to be saved.
            /// </summary>
            public string FilePath { get; private set; }
            /// <summary>
            /// Gets or sets a value indicating whether the save is allowed.
            /// </summary>
            public bool Allowed { get; set; }
        }

    }
}
