/*
 * Extends the UA SDK server manager to start this application's node manager, decide which client
 * identities may open sessions, and serve the configuration and certificate-management methods
 * that clients call. When the root node manager starts, it creates the node manager, hooks user
 * impersonation and posts a success or exception message to the server thread's queue. Each Method
 * handler reads positional Variant inputs and writes a result code, and usually a message, into
 * fixed slots of a caller-sized output list inside a finally block, so those slots are filled even
 * after an exception. Most handlers first call LoadTheConfiguration, which keeps one configuration
 * object cached and shared until MethodSaveConfiguration saves it and drops it. GDS operations
 * open a client session through CreateContext, look up this server's application record, and
 * disconnect the session in finally. Store operations map a store id to a directory and edit .der
 * files or DirectoryCertificateStore contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.ServiceModel.Security;
using System.IO;
using System.Configuration;
using System.Xml;


using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;
using UnifiedAutomation.UaClient;
using UnifiedAutomation.UaGds;

using LANTAVIA.Background;
using LANTAVIA.Logger;

using OPCUAClassLibrary;
using OPCUAErrors = OPCUAClassLibrary.OPCUAErrors;
using ServerService;


namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Holds the owning background thread, its logger and flags, the cached configuration and the
    /// node manager. All handlers share these fields, so a change one handler makes to
    /// m_configuration is seen by the others until the configuration is saved and dropped.
    /// </summary>
    public class CICSServerManager : ServerManager
    {
        /// <summary>
        /// The logger and log flags are read from the owner once, here, and are then served by the
        /// Logger and LogFlags properties. The parent must not be null, because its Logger is used
        /// at once.
        /// </summary>
        public CICSServerManager(LANTAVIA.Background.CBackgroundThreads _ourParentThread)
        {
            ourServerThread = _ourParentThread;
            errorLogger= _ourParentThread.Logger;
            logFlags = _ourParentThread.LogFlags;

            errorLogger.LogInformation("CICSServerManager object created");
        }

        /// <summary>
        /// The SDK base calls this once the root node manager is running. It creates the
        /// application's node manager and reports the outcome to the server thread as an Indication
        /// message, so the server thread learns whether start-up worked without having to ask.
        /// </summary>
        protected override void OnRootNodeManagerStarted(RootNodeManager nodeManager)
        {
            // The node manager is stored as BaseNodeManager, and the properties below cast it back
            // with as.
            icsNodeManager = new CGALSAREXNodeManager(this);
            try
            {
                // Startup runs before the impersonation handler is hooked. If Startup throws, the
                // catch posts nodeManagerStartException and no authentication handler is
                // registered.
                icsNodeManager.Startup();
                // register a custom callback handler to authenticate users
                SessionManager.ImpersonateUser += new ImpersonateEventHandler(SessionManager_ImpersonateUser);

                // Inform the operating component that the UAServerManager has finished starting
                startedMsg = new CBackgroundThreads.CThreadMessage(CBackgroundThreads.CThreadMessage.EMessageType.Indication,
                                                        CBackgroundThreads.CThreadMessage.EMessageID.nodeManagerStarted);
                // Source and destination mark the message as going from the UA server manager to
                // the server thread.
                startedMsg.MsgSource = LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.UAServerManager;
                startedMsg.MsgDest = LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.ServerThread;
                // Startup can return without throwing and still record an error. LastError and
                // LastErrorText carry that error into the message, so the server thread has to
                // inspect BG_ErrorCode even when the message id is nodeManagerStarted.
                startedMsg.BG_ErrorCode = (icsNodeManager as CGALSAREXNodeManager).LastError;
                startedMsg.ErrorText = (icsNodeManager as CGALSAREXNodeManager).LastErrorText;
                ourServerThread.serverThreadMessageQueue.Add(startedMsg);
            }
            catch (System.Exception ex)
            {
                // A separate message id lets the server thread tell a thrown exception apart from
                // an error reported through LastError. The exception object itself travels in the
                // message, and the code is ERR_EXCEPTION.
                startedMsg = new CBackgroundThreads.CThreadMessage(CBackgroundThreads.CThreadMessage.EMessageType.Indication,
                                                        CBackgroundThreads.CThreadMessage.EMessageID.nodeManagerStartException);
                startedMsg.MsgSource = LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.UAServerManager;
                startedMsg.MsgDest = LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.ServerThread;
                startedMsg.BG_ErrorCode = EBackgroundErrorCodes.ERR_EXCEPTION;
                startedMsg.Exception = ex;
                ourServerThread.serverThreadMessageQueue.Add(startedMsg);
            }
        }

        /// <summary>
        /// The as cast returns null while no node manager exists, which is the case before
        /// OnRootNodeManagerStarted has run.
        /// </summary>
        public CGALSAREXNodeManager NodeManager
        {
            get { return icsNodeManager as CGALSAREXNodeManager; }
        }

        public CErrorLogger Logger
        {
            get { return errorLogger; }
        }

        public uint LogFlags
        {
            get { return logFlags;}
        }

        public UInt16 TypeNamespaceIndex
        {
            // This is valid only after OnRootNodeManagerStarted. Before that, icsNodeManager is
            // null and this member access throws.
            get { return (icsNodeManager as CGALSAREXNodeManager).TypeNamespaceIndex; }
        }

        public UInt16 InstanceNamespaceIndex
        {
            // The same precondition applies as for TypeNamespaceIndex: the node manager must
            // already have been created.
            get { return (icsNodeManager as CGALSAREXNodeManager).InstanceNamespaceIndex; }
        }

        /// <summary>
        /// A plain stored value with no range check. Nothing in this class reads it, so its meaning
        /// is set entirely by whoever writes it.
        /// </summary>
        public int CurrentState 
        {
            get 
            { 
                return currentState; 
            }
            set 
            { 
                currentState = value; 
            }
        }

        #region Security Configuration
        /// Loads the server configuration file.
        private void LoadTheConfiguration()
        {
            // The configuration is built only when none is cached. Repeated handler calls
            // therefore share one object and see each other's unsaved edits.
            // MethodSaveConfiguration sets the field back to null to force a fresh build on the
            // next call.
            if (this.m_configuration == null)
            {
                this.m_configuration = new CApplicationConfiguration(Application);
                // The URI from the application config is taken from the server thread every time a
                // new object is built, so each fresh load reflects the thread's current value.
                this.m_configuration.Application.ApplicationUriFromAppConfig = ourServerThread.ApplicationUriFromAppConfig;
                // Puts back the password that MethodSaveConfiguration stashed before it blanked
                // it. On the very first load, the field still holds its initial empty string.
                this.m_configuration.CertificateAuthority.Password = this.m_certificateAuthorityPassword;
            }
        }
        #endregion

        #region Session Event Handling
        /// Raised when the server impersonates a user.
        private void SessionManager_ImpersonateUser(UnifiedAutomation.UaServer.Session session, ImpersonateEventArgs args)
        {
            // check for no identity
            if (args.NewIdentity == null)
            {
                // No identity token is handled like an anonymous one. The method returns without
                // setting IdentityValidationError, so the request carries no error.
                return;
            }

            // check for anonymous identity.
            if (args.NewIdentity is AnonymousIdentityToken)
            {
                // Anonymous tokens also pass without any check.
                return;
            }

            // gain username/password token.
            UserNameIdentityToken usernameToken = args.NewIdentity as UserNameIdentityToken;

            // Only user-name tokens enter this branch. Every path inside it returns, so the
            // certificate handling below never sees them.
            if (usernameToken != null)
            {
                // check for missing credentials.
                if (String.IsNullOrEmpty(usernameToken.UserName))
                {
                    // An empty or null name is reported as an invalid token rather than as access
                    // denied. This lets the client tell a malformed token apart from wrong
                    // credentials.
                    args.IdentityValidationError = StatusCodes.BadIdentityTokenInvalid;
                    return;
                }

                // check the username/password
                if (usernameToken.UserName == OPCUAClassLibrary.COPCUASrv.OPC_UA_LU)
                {
                    // Exactly one user name is accepted. Its decrypted password is compared,
                    // ordinal and case-sensitive, with a fixed value from the class library. A
                    // mismatch sets BadUserAccessDenied.
                    if (usernameToken.DecryptedPassword != COPCUASrv.OPC_UA_LP)
                    {
                        args.IdentityValidationError = StatusCodes.BadUserAccessDenied;
                    }

                    // set the effective identity.
                    args.EffectiveIdentity = new UnifiedAutomation.UaServer.UserIdentity(usernameToken, true);
                    return;
                }
                else
                {
                    // Any other user name is denied outright. The LogonUser helper below is not
                    // called from this handler.
                    args.IdentityValidationError = StatusCodes.BadUserAccessDenied;
                    return;
                }
            }

            // A token that is neither a user-name nor an X.509 token gives null here and falls
            // into the else branch, where it is rejected.
            X509IdentityToken certificateToken = args.NewIdentity as X509IdentityToken;

            if (certificateToken != null)
            {
                // use the server to validate the certificate that the client has passed
                try
                {
                    // A new validator is built for each call, on the default security provider and
                    // this server's Application. The client certificate is therefore judged
                    // against whatever stores that application supplies.
                    CertificateValidator validator = new CertificateValidator(new DefaultSecurityProvider(), this.Application, null, null);
                    validator.Validate(certificateToken.Certificate, null, null);
                }
                catch (Exception)
                {
                    // Every failure, whether a StatusException or any other exception, maps to
                    // BadIdentityTokenRejected. The specific reason is not kept.
                    args.IdentityValidationError = StatusCodes.BadIdentityTokenRejected;
                }
            }
            else
            {
                args.IdentityValidationError = StatusCodes.BadIdentityTokenRejected;
                return;
            }
        }

        /// <summary>
        /// Logs on a user
        /// </summary>
        private void LogonUser(ImpersonateEventArgs args, UserNameIdentityToken identity)
        {
            IntPtr userToken = IntPtr.Zero;

            // Only the Boolean result is used. False sets BadUserAccessDenied on args; true leaves
            // args untouched. The domain is passed as an empty string.
            if (!CWin32.LogonUser(identity.UserName, string.Empty, identity.DecryptedPassword, 3, 0, ref userToken))
            {
                args.IdentityValidationError = StatusCodes.BadUserAccessDenied;
            }
        }

        /// <summary>
        /// Parse the Kerberos token and validates it.
        /// </summary>
        private KerberosReceiverSecurityToken ParseKerberosToken(byte[] tokenData)
        {
            XmlDocument document = new XmlDocument();
            // Clearing XmlResolver stops the parser from fetching external DTDs or entities while
            // it reads bytes that came from a client.
            document.XmlResolver = null;
            XmlNodeReader reader = null;
            KerberosReceiverSecurityToken kerberosToken = null;

            try
            {
                // The bytes are decoded as UTF-8 and trimmed before parsing, so whitespace around
                // the XML does not break the parse.
                document.InnerXml = TypeUtils.UTF8.GetString(tokenData).Trim();
                reader = new XmlNodeReader(document.DocumentElement);

                WSSecurityTokenSerializer serializer = new WSSecurityTokenSerializer();
                // ReadToken may produce some other token type. The as cast turns that into null,
                // which is handled after the try.
                kerberosToken = serializer.ReadToken(reader, null) as KerberosReceiverSecurityToken;
            }
            catch (Exception e)
            {
                // Any XML or serializer failure becomes a StatusException with
                // BadIdentityTokenRejected, and the inner exception is kept for diagnosis.
                throw new StatusException(e, StatusCodes.BadIdentityTokenRejected, "Invalid Kerberos Token");
            }
            finally
            {
                // The reader is closed in finally, so it is released whether parsing succeeded or
                // threw.
                if (reader != null)
                {
                    reader.Close();
                }
            }

            if (kerberosToken == null)
            {
                // A well-formed token of another type gets its own message, separate from the
                // parse-failure message above.
                throw new StatusException(StatusCodes.BadIdentityTokenRejected, "Token is valid but not a Kerberos Token.");
            }

            return kerberosToken;
        }
        #endregion

        #region Send Messages to Server_Thread
        /// <summary>
        /// Adds the message to the same queue the start-up messages use, through plain Add.
        /// MethodReloadServer uses AddPriorized on this queue instead.
        /// </summary>
        public void SendMessageToServerThread(LANTAVIA.Background.CBackgroundThreads.CThreadMessage msg)
        {
            ourServerThread.serverThreadMessageQueue.Add(msg);
        }
        #endregion

        #region UserInterface Methods
        #region Method GetPropertyData
        /// <summary>
        /// Input 0 is a properties group id and input 1 an array of member names. Output 0 receives
        /// one value per name, output 1 one status per name in the same order (0 found, 1 unknown),
        /// and output 2 the method result. For example, group ApplicationSettings with names
        /// ["Port", "Colour"] yields status [0, 1]. The output list must already hold three
        /// entries, because a List indexer cannot append.
        /// </summary>
        public void MethodGetPropertyData(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            // Only the certificate branch or the catch changes this result. A request made only of
            // unknown names therefore still reports Successful overall; the per-name status array
            // carries the misses.
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;

            try
            {
                // Must run before the switch, because every branch reads m_configuration, which is
                // null until it is loaded.
                LoadTheConfiguration();

                // Get the input parameters
                EUAConfigPropertiesGroupId propertiesGroupId = (EUAConfigPropertiesGroupId)inputArguments[0].ToInt32();
                string[] propertyNames = inputArguments[1].ToStringArray();

                // prepare the output parametens
                IcsDrvPropValueDataType prop = null;
                // Sized from the name count, so an empty name array gives two empty output arrays
                // and Successful.
                IcsDrvPropValueDataType[] propValues = new IcsDrvPropValueDataType[propertyNames.Length];
                uint[] propStatus = new uint[propertyNames.Length];

                // Declared outside the loop so that the certificate file is parsed once per call
                // once it succeeds, however many CertificateInfo names are requested.
                CertificateDetails details = null;
                int i = 0;
                uint status = 0;

                foreach (string propertyName in propertyNames)
                {
                    prop = new IcsDrvPropValueDataType();
                    prop.Value = new Variant();
                    // Each name starts as not found; a matching branch sets its status to 0.
                    status = 1;

                    prop = new IcsDrvPropValueDataType();

                    switch (propertiesGroupId)
                    {
                        case EUAConfigPropertiesGroupId.ApplicationSettings:
                            {
                                // GetPropertyName yields only the last member name, so clients
                                // send "ApplicationName", not "Application.ApplicationName".
                                // Matching uses string equality, so it is ordinal and
                                // case-sensitive.
                                if (propertyName == GetPropertyName(() => m_configuration.Application.ApplicationName))
                                {
                                    prop.Value = new Variant(m_configuration.Application.ApplicationName);
                                    status = 0;
                                }
                                if (propertyName == GetPropertyName(() => m_configuration.Application.ApplicationUriFromCertificate))
                                {
                                    prop.Value = new Variant(m_configuration.Application.ApplicationUriFromCertificate);
                                    status = 0;
                                }
                                if (propertyName == GetPropertyName(() => m_configuration.Application.ApplicationUriFromAppConfig))
                                {
                                    prop.Value = new Variant(m_configuration.Application.ApplicationUriFromAppConfig);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.EndpointUrl))
                                {
                                    prop.Value = new Variant(m_configuration.Application.EndpointUrl);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.InstanceName))
                                {
                                    prop.Value = new Variant(m_configuration.Application.InstanceName);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.LogicalHostName))
                                {
                                    prop.Value = new Variant(m_configuration.Application.LogicalHostName);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.NetworkAddress))
                                {
                                    prop.Value = new Variant(m_configuration.Application.NetworkAddress);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.OrganizationName))
                                {
                                    prop.Value = new Variant(m_configuration.Application.OrganizationName);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.Port))
                                {
                                    prop.Value = new Variant(m_configuration.Application.Port);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.ProductName))
                                {
                                    prop.Value = new Variant(m_configuration.Application.ProductName);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.ProductUri))
                                {
                                    prop.Value = new Variant(m_configuration.Application.ProductUri);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Application.NetworkAddress))
                                {
                                    prop.Value = new Variant(m_configuration.Application.NetworkAddress);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.IsDirty))
                                {
                                    prop.Value = new Variant(m_configuration.IsDirty);
                                    status = 0;
                                }
                                break;
                            }

                        case EUAConfigPropertiesGroupId.SecuritySettings:
                            {
                                // Each flag is returned straight from the cached configuration. A
                                // change made through MethodSetPropertyData shows up here before
                                // it is saved.
                                if (propertyName == GetPropertyName(() => m_configuration.Security.Basic128Rsa15Enabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.Basic128Rsa15Enabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Security.Basic256Enabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.Basic256Enabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Security.Basic256Sha256Enabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.Basic256Sha256Enabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Security.Aes128Sha256RsaOaepEnabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.Aes128Sha256RsaOaepEnabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Security.Aes256Sha256RsaPssEnabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.Aes256Sha256RsaPssEnabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Security.NoSecurityEnabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.NoSecurityEnabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Security.SignAndEncryptEnabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.SignAndEncryptEnabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.Security.SignOnlyEnabled))
                                {
                                    prop.Value = new Variant(m_configuration.Security.SignOnlyEnabled);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.IsDirty))
                                {
                                    prop.Value = new Variant(m_configuration.IsDirty);
                                    status = 0;
                                }
                                break;
                            }

                        case EUAConfigPropertiesGroupId.CertificateStoreSettings:
                            {
                                // Store entries are returned as the path strings held in the
                                // configuration. Environment variables are not expanded, unlike in
                                // the store handlers further down.
                                if (propertyName == GetPropertyName(() => m_configuration.CertificateStores.CertificateFilePath))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateStores.CertificateFilePath);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.CertificateStores.PrivateKeyFilePath))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateStores.PrivateKeyFilePath);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.CertificateStores.Trusted))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateStores.Trusted);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.CertificateStores.Issuers))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateStores.Issuers);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.CertificateStores.Rejected))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateStores.Rejected);
                                    status = 0;
                                }
                                break;
                            }

                        case EUAConfigPropertiesGroupId.CertificateAuthoritySettings:
                            {
                                if (propertyName == GetPropertyName(() => m_configuration.CertificateAuthority.EndpointUrl))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateAuthority.EndpointUrl);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.CertificateAuthority.SecurityPolicyUri))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateAuthority.SecurityPolicyUri);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.CertificateAuthority.UserName))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateAuthority.UserName);
                                    status = 0;
                                }
                                else if (propertyName == GetPropertyName(() => m_configuration.CertificateAuthority.Password))
                                {
                                    prop.Value = new Variant(m_configuration.CertificateAuthority.Password);
                                    status = 0;
                                }
                                break;
                            }

                        case EUAConfigPropertiesGroupId.CertificateInfo:
                            {
                                if (details == null)
                                {
                                    // The configured path is passed to the constructor as given. A
                                    // missing or unreadable file makes the constructor throw,
                                    // which ends the whole call in the catch with Failed_Exc and
                                    // leaves outputs 0 and 1 unset.
                                    System.Security.Cryptography.X509Certificates.X509Certificate2 x509Cert = new X509Certificate2(m_configuration.CertificateStores.CertificateFilePath);

                                    if (x509Cert != null)
                                    {
                                        // GetCertificateDetails returns null when it cannot read
                                        // the certificate. details then stays null, so the next
                                        // CertificateInfo name tries the load again.
                                        details = GetCertificateDetails(m_configuration, x509Cert);
                                    }
                                    else
                                    {
                                        methodResult = OPCUAErrors.EServerStatusCode.gdsLoadCertificate;
                                        break;
                                    }
                                }

                                if (details != null)
                                {
                                    if (propertyName == GetPropertyName(() => details.ApplicationUri))
                                    {
                                        prop.Value = new Variant(details.ApplicationUri);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.ApplicationUriCheckOk))
                                    {
                                        prop.Value = new Variant(details.ApplicationUriCheckOk);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.CommonName))
                                    {
                                        prop.Value = new Variant(details.CommonName);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.ConstraintsExtension))
                                    {
                                        // The basic-constraints descriptions go out as a string
                                        // array. A certificate without that extension yields an
                                        // empty array, not null.
                                        prop.Value = new Variant(details.ConstraintsExtension.ToArray());
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.DomainCheckOk))
                                    {
                                        prop.Value = new Variant(details.DomainCheckOk);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.DomainNames))
                                    {
                                        prop.Value = new Variant(details.DomainNames);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.IsCertificateAuthority))
                                    {
                                        prop.Value = new Variant(details.IsCertificateAuthority);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.Issuer))
                                    {
                                        prop.Value = new Variant(details.Issuer);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.NotAfter))
                                    {
                                        // Validity dates are returned as DateTime Variants exactly
                                        // as read from the certificate.
                                        prop.Value = new Variant(details.NotAfter);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.NotBefore))
                                    {
                                        prop.Value = new Variant(details.NotBefore);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.PublicKey))
                                    {
                                        prop.Value = new Variant(details.PublicKey);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.PublicKeyWarning))
                                    {
                                        prop.Value = new Variant(details.PublicKeyWarning);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.SerialNumber))
                                    {
                                        prop.Value = new Variant(details.SerialNumber);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.SignatureAlgorithmName))
                                    {
                                        prop.Value = new Variant(details.SignatureAlgorithmName);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.SignatureAlgorithmWarning))
                                    {
                                        prop.Value = new Variant(details.SignatureAlgorithmWarning);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.SubjectName))
                                    {
                                        prop.Value = new Variant(details.SubjectName);
                                        status = 0;
                                    }
                                    else if (propertyName == GetPropertyName(() => details.Thumbprint))
                                    {
                                        prop.Value = new Variant(details.Thumbprint);
                                        status = 0;
                                    }
                                    else
                                    {
                                        // Unknown names in this group are set back to 1
                                        // explicitly, which gives the same outcome as keeping the
                                        // initial 1.
                                        status = 1;
                                    }
                                }
                                else
                                {
                                    // Reached when the certificate loaded but its details could
                                    // not be extracted. The result code is set but the loop
                                    // continues, so every CertificateInfo name in this call
                                    // reports status 1.
                                    methodResult = OPCUAErrors.EServerStatusCode.CertificateDetailsFailed;
                                }

                                break;
                            }
                    }

                    // prop is stored even when the name was not found, so the value and status
                    // arrays always hold one entry per input name at the same index.
                    propValues[i] = prop;
                    propStatus[i] = status;
                    i++;
                }

                // Written only after the loop completes. An exception inside the loop leaves
                // outputs 0 and 1 as the caller set them, while output 2 still receives Failed_Exc
                // in finally.
                outputArguments[0] = new Variant(propValues);
                outputArguments[1] = new Variant(propStatus);
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
            }
            finally
            {
                // set the results
                outputArguments[2] = new Variant((uint)methodResult);
            }
        }
        #endregion
        #region Method SetPropertyData
        /// <summary>
        /// Input 2 must hold an ExtensionObject array parallel to the names in input 1, where
        /// element i is decoded as the value for name i. Output 0 is the per-name status, output 1
        /// the result and output 2 the exception message. Changes land only in the cached
        /// configuration and stay there until MethodSaveConfiguration passes it to Save.
        /// </summary>
        public void MethodSetPropertyData(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                // Uses the same cached object that MethodGetPropertyData reads, so a read after
                // this call returns the newly set values.
                LoadTheConfiguration();

                // Get the input parameters
                EUAConfigPropertiesGroupId propertiesGroupId = (EUAConfigPropertiesGroupId)inputArguments[0].ToInt32();
                string[] propertyNames = inputArguments[1].ToStringArray();
                Variant propertyValues = inputArguments[2];

                //prepare the output parameters
                uint[] propStatus = new uint[propertyNames.Length];
                IcsDrvPropValueDataType[] propValues = new IcsDrvPropValueDataType[propertyNames.Length];

                int i = 0;
                foreach (string propertyName in propertyNames)
                {
                    // If the value array is shorter than the name array, the indexing throws. The
                    // catch then reports Failed_Exc with the message, and the statuses computed so
                    // far are not returned.
                    IcsDrvPropValueDataType value = ExtensionObject.GetObject<IcsDrvPropValueDataType>((propertyValues.Value as ExtensionObject[])[i]);
                   
                    switch (propertiesGroupId)
                    {
                        case EUAConfigPropertiesGroupId.ApplicationSettings:
                            // Each group's SetPropertyValue decides whether the name is known and
                            // valid. It returns a code that is passed back unchanged as uint.
                            propStatus[i] = (uint)m_configuration.Application.SetPropertyValue(propertyName, value);
                            break;

                        case EUAConfigPropertiesGroupId.SecuritySettings:
                            propStatus[i] = (uint)m_configuration.Security.SetPropertyValue(propertyName, value);
                            break;

                        case EUAConfigPropertiesGroupId.CertificateStoreSettings:
                            // Store paths cannot be changed through this method: every name in
                            // this group reports 1 and nothing is written.
                            propStatus[i] = 1;
                            break;

                        case EUAConfigPropertiesGroupId.CertificateAuthoritySettings:
                            propStatus[i] = (uint)m_configuration.CertificateAuthority.SetPropertyValue(propertyName, value);
                            break;
                    }

                    i++;
                }

                // set the results
                outputArguments[0] = new Variant(propStatus);
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                // Unlike MethodGetPropertyData, this method passes the exception text back, in
                // output 2.
                statusMessage = e.Message;
            }
            finally
            {
                outputArguments[1] = new Variant((uint)methodResult);
                outputArguments[2] = new Variant(statusMessage);
            }
        }
        #endregion

        #region Method ValidateCertificate
        /// <summary>
        /// Input 0 is the certificate's DER bytes, input 1 the ignore-trust flag, and input 2
        /// whether to check the URI, host name and private key. Outputs are 0 result, 1 message, 2
        /// validation-result flags and 3 the UA status code value.
        /// </summary>
        public void MethodValidateCertificate(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;
            // Output 2 is set to 0 up front, so it holds a value even when the checks are skipped
            // or throw.
            outputArguments[2] = new Variant(0u);

            try
            {
                // Any count other than exactly three returns BadArgumentsMissing, including a
                // count above three.
                if (inputArguments.Count == 3)
                {
                    // A null certificate Variant is rejected as BadArgumentInvalid before any
                    // parsing.
                    if (!inputArguments[0].IsNull)
                    {
                        X509Certificate2 x509Cert = new X509Certificate2(inputArguments[0].ToByteArray());
                        OPCUAErrors.ECertificateValidationResults serverCertificateValidationResult;
                        // check the certificate validity and the URI and hostname match
                        UnifiedAutomation.UaBase.StatusCode uaStatusCode;
                        // The returned method result only says whether validation could run. The
                        // certificate's own verdict comes back through the flags in output 2 and
                        // the status code in output 3.
                        methodResult = ValidateCertificateAndCheckHostnameAndUri(x509Cert, inputArguments[1].ToBoolean(), inputArguments[2].ToBoolean(), out serverCertificateValidationResult, out statusMessage, out uaStatusCode);

                        outputArguments[2] = new Variant((uint)serverCertificateValidationResult);
                        outputArguments[3] = new Variant(uaStatusCode.Code);
                    }
                    else
                    {
                        methodResult = OPCUAErrors.EServerStatusCode.BadArgumentInvalid;
                    }

                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.BadArgumentsMissing;
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = ex.Message;
            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method GetCurrentCertificate
        /// <summary>
        /// Returns the raw DER bytes of the certificate file named in the configuration, in output
        /// 2. Output 2 starts as an empty byte array, so callers always receive a byte string even
        /// on failure.
        /// </summary>
        public void MethodGetCurrentCertificate(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;
            outputArguments[2] = new Variant(new byte[0]);

            try
            {
                LoadTheConfiguration();

                string sCertPath = m_configuration.CertificateStores.CertificateFilePath;

                // A missing file is not treated as an exception. It reports NoCertificateAvailable
                // with the configured path as the message, so the caller sees which file was
                // expected.
                if (File.Exists(sCertPath))
                {
                    // loads certificate from the config file.
                    X509Certificate2 x509Cert = new X509Certificate2(sCertPath);
                    if (x509Cert != null)
                    {
                        outputArguments[2] = new Variant(x509Cert.GetRawCertData());
                        methodResult = OPCUAErrors.EServerStatusCode.Successful;
                    }
                    else
                    {
                        methodResult = OPCUAErrors.EServerStatusCode.gdsLoadCertificate;
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.NoCertificateAvailable;
                    statusMessage = sCertPath;
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = ex.Message;
            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method CreateCertificate
        /// <summary>
        /// Creates a new server certificate through CertificateFactory.Create in the own store,
        /// removes the previous one from that store, switches the running application to the new
        /// one, updates every endpoint's server certificate and saves the application
        /// configuration. No inputs are read.
        /// </summary>
        public void MethodCreateCertificate(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                LoadTheConfiguration();

                Certificate existingCertificate = null;
                // ReturnValidButMissing lets a configured path resolve even when no file exists
                // there yet. A null result means the configured path itself could not be resolved.
                string ownPath = FilePathUtils.GetAbsoluteFilePath(m_configuration.CertificateStores.CertificateFilePath, new FilePathSettings() { ReturnValidButMissing = true });
                if (ownPath == null)
                {
                    // Falls back to a sibling of the trusted store. For a Trusted path of
                    // C:\pki\trusted, GetDirectoryName gives C:\pki, and the own store becomes
                    // C:\pki\own.
                    ownPath = FilePathUtils.GetAbsoluteFilePath(m_configuration.CertificateStores.Trusted, new FilePathSettings() { ReturnValidButMissing = true });
                    ownPath = Path.GetDirectoryName(ownPath);
                    ownPath = Path.Combine(ownPath, "own");
                }
                else
                {
                    if (File.Exists(ownPath))
                    {
                        // The old certificate is kept so that, once the new one exists, it can be
                        // removed from the store and handed to ChangeCertificate.
                        existingCertificate = new Certificate(ownPath);
                    }

                    // Goes two levels up from the file. C:\pki\own\certs\server.der gives
                    // C:\pki\own\certs and then C:\pki\own, the store root used for Create and for
                    // the store below.
                    ownPath = Path.GetDirectoryName(ownPath);
                    ownPath = Path.GetDirectoryName(ownPath);
                }
                if (!Directory.Exists(ownPath))
                {
                    Directory.CreateDirectory(ownPath);
                }

                // The validity starts one day before now, so a peer whose clock lags still sees it
                // as valid, and 120 months make ten years. The subject joins application name,
                // organization and logical host as CN=Srv/O=Org/DC=host1. All values come from the
                // cached settings, so unsaved edits made through MethodSetPropertyData are already
                // used.
                CreateCertificateSettings settings = new CreateCertificateSettings()
                {
                    ApplicationUri = m_configuration.Application.ApplicationUriFromAppConfig,
                    CommonName = m_configuration.Application.ApplicationName,
                    HashSizeInBits = 256,
                    StartTime = DateTime.UtcNow.AddDays(-1),
                    LifetimeInMonths = 120,
                    KeySize = 2048,
                    DomainNames = new string[] { m_configuration.Application.NetworkAddress },
                    PrivateKeyFormat = "PFX",
                    SubjectName = string.Format("CN={0}/O={1}/DC={2}", m_configuration.Application.ApplicationName,
                                        m_configuration.Application.OrganizationName, m_configuration.Application.LogicalHostName),

                };

                // The factory writes the new certificate under ownPath. The old one is removed
                // only after this call returns, so a failure here leaves the previous certificate
                // in its store.
                ICertificate newCert = CertificateFactory.Create(
                    Application.SecurityProvider,
                    ownPath,
                    settings);

                // The thumbprint goes into the cached configuration object, which is separate from
                // the Application.SaveConfiguration call below.
                m_configuration.CertificateThumbprint = newCert.Thumbprint;

                if (existingCertificate != null)
                {
                    using (DirectoryCertificateStore store = new DirectoryCertificateStore(Application.SecurityProvider, ownPath, false))
                    {
                        // Removes the old certificate by its thumbprint from the same store root
                        // the new one was written to.
                        store.Remove(existingCertificate.Thumbprint);
                    }
                }

                // ChangeCertificate receives null as the old certificate when no certificate file
                // existed before this call.
                Application.ChangeCertificate(existingCertificate, newCert);

                // Every endpoint description gets the new DER bytes, so what GetEndpoints
                // advertises matches the certificate now in use.
                foreach (var ep in Application.Endpoints)
                {
                    ep.ServerCertificate = newCert.GetRawData();
                }

                Application.SaveConfiguration(true);
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;
            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion

        #region Method SaveConfiguration
        /// <summary>
        ///  Saves the config file
        /// </summary>
        public void MethodSaveConfiguration(
                IList<Variant> inputArguments,
                List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            try
            {
                // With nothing cached there is nothing to save. The call then reports Successful
                // without reading input 0.
                if (m_configuration != null)
                {
                    // Input 0 is read as group flags and passed straight to Save to pick which
                    // groups are written.
                    EUAConfigPropertiesGroupId flags = (EUAConfigPropertiesGroupId)inputArguments[0].ToInt32();
                    // The password is kept in memory and blanked on the object before Save, so the
                    // value handed to Save is always empty. LoadTheConfiguration puts it back on
                    // the next load.
                    m_certificateAuthorityPassword = m_configuration.CertificateAuthority.Password;
                    m_configuration.CertificateAuthority.Password = "";
                    m_configuration.Save(flags, null);
                    // Dropping the cache makes the next handler call build the configuration
                    // afresh from its source.
                    m_configuration = null;
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
            }
            finally
            {
                // set the results
                outputArguments[0] = new Variant((uint)methodResult);
            }
        }
        #endregion

        #region Method ReloadServer
        /// <summary>
        ///  Reload the Server
        /// </summary>
        public void MethodReloadServer(
                IList<Variant> inputArguments,
                List<Variant> outputArguments)
        {
            // Asks the server thread to reload and waits up to five seconds for any reply. Only
            // the arrival of a reply counts; its content is not inspected.
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;

            try
            {
                // A private response queue per call lets this thread wait for exactly its own
                // reply and not pick up unrelated traffic.
                LANTAVIA.Background.CBackgroundThreads.CThreadMessageQueue responseQueue = new LANTAVIA.Background.CBackgroundThreads.CThreadMessageQueue();
                
                LANTAVIA.Background.CBackgroundThreads.CThreadMessage msg = new LANTAVIA.Background.CBackgroundThreads.CThreadMessage(LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageType.Request,
                                                                        LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageID.serverReload);
                msg.MsgDest = LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.ServerThread;
                msg.MsgSource = LANTAVIA.Background.CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.UAMethodDispatcher;
                msg.ResponseQueue = responseQueue;

                ourServerThread.serverThreadMessageQueue.AddPriorized(msg);

                methodResult = OPCUAErrors.EServerStatusCode.Successful;

                // The deadline is five seconds ahead. With 100 ms sleeps, the loop checks about
                // fifty times before it gives up with RestartTimedOut.
                DateTime t = DateTime.Now + new TimeSpan(0, 0, 5);
                // wait until the server thread is ready
                while (responseQueue.Count == 0)
                {
                    Thread.Sleep(100);

                    if (DateTime.Now > t)
                    {
                        methodResult = OPCUAErrors.EServerStatusCode.RestartTimedOut;
                        break;
                    }
                }

                // The only non-successful outcome here is the timeout, and it is reported as
                // ReloadServerError, so RestartTimedOut itself never reaches the caller.
                if (methodResult != OPCUAErrors.EServerStatusCode.Successful)
                {
                    methodResult = OPCUAErrors.EServerStatusCode.ReloadServerError;
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
            }
            finally
            {
                // set the results
                outputArguments[0] = new Variant((uint)methodResult);
            }
        }
        #endregion

        #region Method RegisterServerAtGDS
        /// <summary>
        /// Input 0 must be true for registration to happen. False only proves that a session to the
        /// certificate authority endpoint can be opened, then reports Successful. Outputs are 0
        /// result and 1 message.
        /// </summary>
        public void MethodRegisterServerAtGDS(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;
            SessionContext context = null;
            try
            {
                bool cleanConfiguration = inputArguments[0].ToBoolean();

                LoadTheConfiguration();

                // AreComplete gates the whole call. If it fails, no server is contacted and
                // GDSIncomleteIdentity is returned.
                if (m_configuration.CertificateAuthority.AreComplete())
                {
                    CEndpointDetails ep = new CEndpointDetails();

                    ep.EndpointUrl = m_configuration.CertificateAuthority.EndpointUrl;
                    ep.SecurityPolicyUri = m_configuration.CertificateAuthority.SecurityPolicyUri;
                    ep.UserName = m_configuration.CertificateAuthority.UserName;
                    ep.Password = m_configuration.CertificateAuthority.Password;

                    // 5000 is the operation timeout in milliseconds for the connect. On failure
                    // CreateContext has already disposed the context, so only the mapped result
                    // and message remain.
                    methodResult = CreateContext(m_configuration, ep, 5000, out context, out statusMessage);
                    if (methodResult == OPCUAErrors.EServerStatusCode.Successful && context != null)
                    {
                        if (cleanConfiguration)
                        {
                            // Symbolic id and text diagnostics are requested for the GDS calls
                            // made on this session.
                            context.Session.DefaultRequestSettings.DiagnosticsMasks = DiagnosticsMasks.SymbolicIdAndText;

                            using (CertificateDirectoryClient client = new CertificateDirectoryClient(context.Session))
                            {
                                ApplicationRecordDataType ourAppRecord = null;

                                
                                // The saved id is tried first. Any failure to parse it or fetch
                                // the record is swallowed, and the code falls through to a search
                                // by application URI.
                                if (!string.IsNullOrEmpty(m_configuration.CertificateAuthority.RegisteredApplicationId))
                                {
                                    try
                                    {
                                        NodeId nodeId = NodeId.Parse(m_configuration.CertificateAuthority.RegisteredApplicationId);
                                        ourAppRecord = client.GetApplication(nodeId);
                                    }
                                    catch (Exception)
                                    {
                                        ourAppRecord = null;
                                    }
                                }

                                if (ourAppRecord == null)
                                {
                                    // FindApplications matches on the URI from the certificate
                                    // setting. With several matches, the first one returned is
                                    // used.
                                    ApplicationRecordDataType[] existingApps = client.FindApplications(m_configuration.Application.ApplicationUriFromCertificate);

                                    // check if any matches were returned.
                                    if (existingApps.Length > 0)
                                    {
                                        ourAppRecord = existingApps[0];
                                    }
                                }

                                // save locally.
                                if (ourAppRecord == null)
                                {
                                    // With no record found, a fresh one is built. It has no
                                    // ApplicationId, so it is registered below rather than
                                    // updated.
                                    ourAppRecord = new ApplicationRecordDataType();
                                }
                                // set the application names.

                                ourAppRecord.ApplicationNames = new LocalizedTextCollection(new LocalizedText[] { new LocalizedText(m_configuration.Application.ApplicationName) });
                                ourAppRecord.ApplicationType = m_configuration.Application.ApplicationType;
                                // Names and URIs are overwritten from local settings every time,
                                // so values changed on the GDS side for these fields are replaced.
                                ourAppRecord.ApplicationUri = m_configuration.Application.ApplicationUriFromCertificate;
                                ourAppRecord.ProductUri = m_configuration.Application.ProductUri;

                                // Discovery URLs and capabilities are set only for server
                                // applications. The single discovery URL is the configured
                                // endpoint URL.
                                if (ourAppRecord.ApplicationType == ApplicationType.Server)
                                {
                                    // copy the Server URLs
                                    ourAppRecord.DiscoveryUrls = new StringCollection(new string[] { m_configuration.Application.EndpointUrl });

                                    // copy the Server capabilities.
                                    ourAppRecord.ServerCapabilities = new StringCollection(new string[] { "DA" }); // All Applications must support DA 
                                }
                                try
                                {
                                    // A null ApplicationId means a new registration. Otherwise the
                                    // existing record, now carrying the updated names and URLs, is
                                    // sent back as an update.
                                    if (ourAppRecord.ApplicationId == null)
                                    {
                                        ourAppRecord.ApplicationId = client.RegisterApplication(ourAppRecord);
                                    }
                                    else
                                    {
                                        client.UpdateApplication(ourAppRecord);
                                    }

                                    // The id goes into the cached configuration, so later GDS
                                    // calls find the record directly instead of searching by URI.
                                    m_configuration.CertificateAuthority.RegisteredApplicationId = ourAppRecord.ApplicationId.ToString();

                                }
                                catch (StatusException se)
                                {
                                    // Only StatusExceptions from register or update are mapped
                                    // here. Access denied gets its own code and everything else
                                    // becomes GDSRegisterAppFailed; the message is passed back in
                                    // both cases.
                                    if (se.StatusCode == StatusCodes.BadUserAccessDenied)
                                    {
                                        methodResult = OPCUAErrors.EServerStatusCode.GDSAccessDenied;
                                    }
                                    else
                                    {
                                        methodResult = OPCUAErrors.EServerStatusCode.GDSRegisterAppFailed;
                                    }
                                    statusMessage = se.Message;
                                }
                            }
                        }
                        else
                        {
                            methodResult = OPCUAErrors.EServerStatusCode.Successful;
                        }
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.GDSIncomleteIdentity;
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = ex.Message;
            }
            finally
            {
                // The session is disconnected only if it connected. On a failed CreateContext the
                // context is already null, so nothing happens here.
                if ((context != null) && (context.Session != null) && (context.Session.ConnectionStatus == ServerConnectionStatus.Connected))
                {
                    context.Session.Disconnect();
                }

                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method UpdateTrustListFromGDS
        /// <summary>
        /// Input 0 selects a clean rebuild, and input 1 names an extra directory that also receives
        /// the trusted certificates and CRLs. The GDS trust list for this application is written
        /// into the local Trusted and Issuers stores and into that extra directory.
        /// </summary>
        public void MethodUpdateTrustListFromGDS(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;
            SessionContext context = null;
            try
            {
                bool cleanConfiguration = inputArguments[0].ToBoolean();

                // The Variant's string form is used as a path and resolved further down by
                // GetAbsoluteDirectoryPath.
                string ldsConfig = inputArguments[1].ToString();

                LoadTheConfiguration();

                CEndpointDetails ep = new CEndpointDetails();

                ep.EndpointUrl = m_configuration.CertificateAuthority.EndpointUrl;
                ep.SecurityPolicyUri = m_configuration.CertificateAuthority.SecurityPolicyUri;
                ep.UserName = m_configuration.CertificateAuthority.UserName;
                ep.Password = m_configuration.CertificateAuthority.Password;

                methodResult = CreateContext(m_configuration, ep, 5000, out context, out statusMessage);
                if (methodResult == OPCUAErrors.EServerStatusCode.Successful && context != null)
                {
                    using (CertificateDirectoryClient client = new CertificateDirectoryClient(context.Session))
                    {
                        NodeId applicationId = null;

                        // Find this application. 
                        UnifiedAutomation.UaGds.ApplicationRecordDataType applicationRecord = null;
                        // GetApplicationRecord returns Successful only together with a record,
                        // found either by saved id or by URI. Otherwise its GDSNotYetRegistered or
                        // Failed_Exc is returned to the caller as is.
                        methodResult = GetApplicationRecord(m_configuration, client, ref applicationRecord);

                        if (methodResult == OPCUAErrors.EServerStatusCode.Successful)
                        {
                            applicationId = applicationRecord.ApplicationId;
                            if ((applicationRecord != null) && (applicationId != null))
                            {
                                // get the trust list.
                                TrustListDataType trustList = null;

                                try
                                {
                                    // TrustListMasks.All requests trusted and issuer certificates
                                    // and CRLs in one call.
                                    trustList = client.GetTrustList(applicationId, null, TrustListMasks.All);

                                    // update local trust list.
                                    FilePathSettings settings = new FilePathSettings() { CreateAlways = true };

                                    // CreateAlways makes each directory exist once resolved, so
                                    // the recursive Delete calls below find all four directories
                                    // present.
                                    string ldsTrustedPath = FilePathUtils.GetAbsoluteDirectoryPath(m_configuration.CertificateStores.Trusted, settings);
                                    string ldsIssuerPath = FilePathUtils.GetAbsoluteDirectoryPath(m_configuration.CertificateStores.Issuers, settings);
                                    string ldsRejectedPath = FilePathUtils.GetAbsoluteDirectoryPath(m_configuration.CertificateStores.Rejected, settings);
                                    string ldsAppTrustedPath = FilePathUtils.GetAbsoluteDirectoryPath(ldsConfig, settings);
                                    
                                    // A clean rebuild deletes all four directories recursively and
                                    // recreates them empty, so certificates no longer on the GDS
                                    // list disappear. The rejected store is emptied too, although
                                    // nothing is written into it. Without a clean rebuild, entries
                                    // are only added.
                                    if (cleanConfiguration)
                                    {
                                        // delete directories
                                        Directory.Delete(ldsTrustedPath, true);
                                        Directory.Delete(ldsIssuerPath, true);
                                        Directory.Delete(ldsRejectedPath, true);
                                        Directory.Delete(ldsAppTrustedPath, true);
                                        // create directories
                                        Directory.CreateDirectory(ldsTrustedPath);
                                        Directory.CreateDirectory(ldsIssuerPath);
                                        Directory.CreateDirectory(ldsRejectedPath);
                                        Directory.CreateDirectory(ldsAppTrustedPath);
                                    }

                                    // The three updates run in the order trusted, issuers, extra
                                    // directory, and the chain stops at the first one that does
                                    // not report Successful. UpdateTrustList itself still
                                    // processes every entry it is given.
                                    methodResult = UpdateTrustList(ldsTrustedPath, trustList.TrustedCertificates, trustList.TrustedCrls);

                                    if (methodResult == OPCUAErrors.EServerStatusCode.Successful)
                                    {
                                        methodResult = UpdateTrustList(ldsIssuerPath, trustList.IssuerCertificates, trustList.IssuerCrls);

                                        if (methodResult == OPCUAErrors.EServerStatusCode.Successful)
                                        {
                                            // The extra directory receives the same trusted
                                            // certificates and CRLs as the local trusted store.
                                            methodResult = UpdateTrustList(ldsAppTrustedPath, trustList.TrustedCertificates, trustList.TrustedCrls);
                                        }
                                    }
                                }
                                catch (StatusException se)
                                {
                                    if (se.StatusCode == StatusCodes.BadUserAccessDenied)
                                    {
                                        methodResult = OPCUAErrors.EServerStatusCode.GDSAccessDenied;
                                    }
                                    else
                                    {
                                        methodResult = OPCUAErrors.EServerStatusCode.GDSRegisterAppFailed;
                                    }
                                    statusMessage = se.Message;
                                }
                            }
                            else
                            {
                                // Reached when a record came back without an ApplicationId.
                                methodResult = OPCUAErrors.EServerStatusCode.GDSNotYetRegistered;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = ex.Message;
            }
            finally
            {
                if ((context != null) && (context.Session != null) && (context.Session.ConnectionStatus == ServerConnectionStatus.Connected))
                {
                    context.Session.Disconnect();
                }

                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method UpdateTrustListAtLDS
        /// <summary>
        /// Copies this server's certificate into the trusted store of a local discovery server at a
        /// fixed path under the all-users profile. When the certificate is not self-signed, its
        /// issuer is copied too.
        /// </summary>
        public void MethodUpdateTrustListAtLDS(
                IList<Variant> inputArguments,
                List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                LoadTheConfiguration();

                // Copy our application certificate to the common store of the local discovery server.
                FilePathSettings settings = new FilePathSettings() { CreateAlways = false, SuppressExceptions = true };

                // With CreateAlways false and SuppressExceptions true, an unresolvable path yields
                // null instead of throwing. The null is reported as LDSStorePathInvalid.
                string ldsTrustedPath = FilePathUtils.GetAbsoluteDirectoryPath("%ALLUSERSPROFILE%\\OPC Foundation\\UA\\pki\\trusted\\", settings);
                if (ldsTrustedPath != null)
                {
                    string appTrustedPath = FilePathUtils.GetAbsoluteDirectoryPath(m_configuration.CertificateStores.Trusted, new FilePathSettings() { CreateAlways = true });
                    // Loads this server's certificate from the configured file. A file that cannot
                    // be resolved or read throws, and the call ends in Failed_Exc.
                    Certificate ourApp = new Certificate(FilePathUtils.GetAbsoluteFilePath(m_configuration.CertificateStores.CertificateFilePath, null));

                    using (var target = new DirectoryCertificateStore(Application.SecurityProvider, ldsTrustedPath, false))
                    {
                        // remove application certificate
                        foreach (var cert in target)
                        {
                            // Every earlier certificate with the same application URI is removed,
                            // so the store holds one entry for this application after the Add
                            // below.
                            if (cert.ApplicationUri == ourApp.ApplicationUri)
                            {
                                target.Remove(cert.Thumbprint);
                            }
                        }

                        // add our application certificate to the trusted list.
                        target.Add(ourApp, true, false);

                        // add an issuer certificate to the trusted list.
                        if (!SecurityUtils.CompareDistinguishedName(ourApp.IssuerName, ourApp.SubjectName))
                        {
                            // Equal issuer and subject names mark a self-signed certificate, which
                            // needs no issuer. Otherwise the issuer is looked up by distinguished
                            // name in our own Trusted store.
                            using (DirectoryCertificateStore appTrusted = new DirectoryCertificateStore(Application.SecurityProvider, appTrustedPath, false))
                            {
                                ICertificate issuerCert = appTrusted.Find(ourApp.IssuerName, null, false);

                                // An issuer that is not in our Trusted store is skipped, and the
                                // call still reports Successful.
                                if (issuerCert != null)
                                {
                                    target.Add(issuerCert, true, false);
                                    // The CRLs our Trusted store holds for the issuer are copied
                                    // along with it.
                                    target.AddCRLs(appTrusted.GetCRLs(issuerCert), true);
                                }
                            }
                        }
                        methodResult = OPCUAErrors.EServerStatusCode.Successful;
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.LDSStorePathInvalid;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;
            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion

        #region Method StartCertificateRequestAtGDS
        /// <summary>
        /// First half of a signing request. It builds a certificate request from the current key
        /// pair, sends it to the GDS, and saves the returned request id in the cached configuration
        /// for MethodFinishCertificateRequestAtGDS. No inputs are read.
        /// </summary>
        public void MethodStartCertificateRequestAtGDS(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;
            SessionContext context = null;
            try
            {
                LoadTheConfiguration();

                CEndpointDetails ep = new CEndpointDetails();

                ep.EndpointUrl = m_configuration.CertificateAuthority.EndpointUrl;
                ep.SecurityPolicyUri = m_configuration.CertificateAuthority.SecurityPolicyUri;
                ep.UserName = m_configuration.CertificateAuthority.UserName;
                ep.Password = m_configuration.CertificateAuthority.Password;

                methodResult = CreateContext(m_configuration, ep, 5000, out context, out statusMessage);
                if (methodResult == OPCUAErrors.EServerStatusCode.Successful && context != null)
                {
                    context.Session.DefaultRequestSettings.DiagnosticsMasks = DiagnosticsMasks.SymbolicIdAndText;

                    // Both the certificate and the private key are read from the file at
                    // PrivateKeyFilePath, so that file must contain both.
                    CertificateKeyPair ownCertificate = new CertificateKeyPair()
                    {
                        Certificate = new Certificate(m_configuration.CertificateStores.PrivateKeyFilePath),
                        PrivateKey = File.ReadAllBytes(m_configuration.CertificateStores.PrivateKeyFilePath)
                    };

                    // Lifetime is 60 months here, against 120 in MethodCreateCertificate. The URI
                    // is the one from the certificate setting, not the one from the app config.
                    CreateRequestSettings request = new CreateRequestSettings()
                    {
                        SubjectName = string.Format("CN={0}/O={1}/DC={2}", m_configuration.Application.ApplicationName, m_configuration.Application.OrganizationName, m_configuration.Application.LogicalHostName),
                        ApplicationUri = m_configuration.Application.ApplicationUriFromCertificate,
                        DomainNames = new string[] { m_configuration.Application.NetworkAddress },
                        HashSizeInBits = 256,
                        LifetimeInMonths = 60,
                    };

                    try
                    {
                        // A StatusException from CreateRequest is mapped together with the GDS
                        // errors below. Any other exception reaches the outer catch.
                        byte[] certificateRequest = CertificateFactory.CreateRequest(ownCertificate, request);

                        using (CertificateDirectoryClient client = new CertificateDirectoryClient(context.Session))
                        {
                            NodeId applicationId = null;

                            // Find this application. 
                            UnifiedAutomation.UaGds.ApplicationRecordDataType applicationRecord = null;
                            methodResult = GetApplicationRecord(m_configuration, client, ref applicationRecord);

                            if (methodResult == OPCUAErrors.EServerStatusCode.Successful)
                            {
                                applicationId = applicationRecord.ApplicationId;
                                if ((applicationRecord != null) && (applicationId != null))
                                {
                                    // save the NodeId of the application for later use.
                                    m_configuration.CertificateAuthority.RegisteredApplicationId = applicationId.ToString();

                                    // ask the GDS to create the request.
                                    NodeId requestId = client.StartSigningRequest(applicationId, null, UnifiedAutomation.UaBase.ObjectTypeIds.RsaSha256ApplicationCertificateType, certificateRequest);
                                    // MethodFinishCertificateRequestAtGDS parses this id back from
                                    // m_configuration, so it must still be present when Finish
                                    // runs.
                                    m_configuration.CertificateAuthority.RequestId = requestId.ToString();
                                    m_configuration.Move(EUAConfigPropertiesGroupId.CertificateAuthoritySettings);
                                }
                                else
                                {
                                    methodResult = OPCUAErrors.EServerStatusCode.GDSNotYetRegistered;
                                }
                            }
                        }
                    }
                    catch (StatusException se)
                    {
                        if (se.StatusCode == StatusCodes.BadUserAccessDenied)
                        {
                            methodResult = OPCUAErrors.EServerStatusCode.GDSAccessDenied;
                        }
                        else
                        {
                            // Errors other than access denied are reported as
                            // GDSStartSigningFailed, unlike the registration method, which uses
                            // GDSRegisterAppFailed.
                            methodResult = OPCUAErrors.EServerStatusCode.GDSStartSigningFailed;
                        }
                        statusMessage = se.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = ex.Message;
            }
            finally
            {
                if ((context != null) && (context.Session != null) && (context.Session.ConnectionStatus == ServerConnectionStatus.Connected))
                {
                    context.Session.Disconnect();
                }

                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method FinishCertificateRequestAtGDS
        /// <summary>
        /// Finishes the certificate request process started by MethodStartCertificateRequestAtGDS.
        /// </summary>
        public void MethodFinishCertificateRequestAtGDS(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            // Second half of the signing request. It asks the GDS for the result of the saved
            // request, combines the issued certificate with the local private key, stores it in
            // the own store and switches the running application to it. No inputs are read.
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;
            SessionContext context = null;
            try
            {
                LoadTheConfiguration();

                CEndpointDetails ep = new CEndpointDetails();

                ep.EndpointUrl = m_configuration.CertificateAuthority.EndpointUrl;
                ep.SecurityPolicyUri = m_configuration.CertificateAuthority.SecurityPolicyUri;
                ep.UserName = m_configuration.CertificateAuthority.UserName;
                ep.Password = m_configuration.CertificateAuthority.Password;

                methodResult = CreateContext(m_configuration, ep, 5000, out context, out statusMessage);
                if (methodResult == OPCUAErrors.EServerStatusCode.Successful && context != null)
                {
                    // Check if certificate request exists
                    NodeId requestId = NodeId.Parse(m_configuration.CertificateAuthority.RequestId);

                    // issuer certificates returned by the GDS together with the new certificate
                    ICertificate[] modifiedCertificates = null;

                    using (CertificateDirectoryClient client = new CertificateDirectoryClient(context.Session))
                    {
                        byte[] certificateRequest = null;

                        NodeId applicationId = null;

                        // Find this application. 
                        UnifiedAutomation.UaGds.ApplicationRecordDataType applicationRecord = null;
                        methodResult = GetApplicationRecord(m_configuration, client, ref applicationRecord);

                        if (methodResult == OPCUAErrors.EServerStatusCode.Successful)
                        {
                            applicationId = applicationRecord.ApplicationId;

                            if ((applicationRecord != null) && (applicationId != null))
                            {
                                try
                                {
                                    // finish pending request.
                                    ICertificate newKey = client.FinishRequest(applicationId, requestId, -1, out certificateRequest, out modifiedCertificates);

                                    // Cleared only after FinishRequest returns. When FinishRequest
                                    // throws, for example with BadNothingToDo, this line is
                                    // skipped, the id survives, and the call can simply be
                                    // repeated later.
                                    m_configuration.CertificateAuthority.RequestId = null;


                                    // merge the info from the existing certificate with the information from the request.
                                    Certificate newPublicKey = new Certificate(new X509Certificate2(m_configuration.CertificateStores.PrivateKeyFilePath, string.Empty, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable));

                                    // Replace pairs the issued certificate with the private key
                                    // loaded from PrivateKeyFilePath, which is opened with an
                                    // empty password and an exportable key.
                                    ICertificate certificateWithPrivateKey = CertificateFactory.Replace(newKey, newPublicKey);

                                    // ensure private key is avaliable
                                    certificateWithPrivateKey.InternalCertificate.Export(X509ContentType.Pfx, string.Empty);

                                    // Copy to own cert store
                                    string storePath = FilePathUtils.GetAbsoluteFilePath(m_configuration.CertificateStores.CertificateFilePath, null);
                                    // Two GetDirectoryName steps go from the certificate file to
                                    // the own store root, the same rule GetStorePathFromId uses
                                    // for the Own store.
                                    storePath = Path.GetDirectoryName(storePath);
                                    storePath = Path.GetDirectoryName(storePath);
                                    // if directory does not exist, we create it
                                    if (!Directory.Exists(storePath))
                                    {
                                        Directory.CreateDirectory(storePath);
                                    }

                                    using (DirectoryCertificateStore storeWrite = new DirectoryCertificateStore(Application.SecurityProvider, storePath, false))
                                    {
                                        // The current certificate is removed by its thumbprint
                                        // before the new certificate, with its key, is added to
                                        // the same store.
                                        storeWrite.Remove(newPublicKey.Thumbprint);
                                        storeWrite.Add(certificateWithPrivateKey, true, true);
                                    }

                                    // update the server's certificate configuration
                                    m_configuration.CertificateThumbprint = certificateWithPrivateKey.Thumbprint;

                                    // update the certificate kept by the server.
                                    certificateWithPrivateKey.StorePath = storePath;
                                    // StorePath is set on the new certificate before
                                    // ChangeCertificate receives it, and the endpoints are then
                                    // given its DER bytes.
                                    Application.ChangeCertificate(newPublicKey, certificateWithPrivateKey);
                                    // update the endpoints.
                                    foreach (EndpointDescription ep2 in Application.Endpoints)
                                    {
                                        ep2.ServerCertificate = certificateWithPrivateKey.GetRawData();
                                    }
                                    methodResult = OPCUAErrors.EServerStatusCode.Successful;
                                    // Returning inside try still runs finally, so outputs 0 and 1
                                    // are written and the session is disconnected.
                                    return;
                                }
                                catch (StatusException se)
                                {
                                    if (se.StatusCode == StatusCodes.BadNothingToDo)
                                    {
                                        // BadNothingToDo is reported as GDSCertificateNotYetReady,
                                        // and any other StatusException as gdsNoValidServer.
                                        // Neither path sets a message.
                                        methodResult = OPCUAErrors.EServerStatusCode.GDSCertificateNotYetReady;
                                    }
                                    else
                                    {
                                        methodResult = OPCUAErrors.EServerStatusCode.gdsNoValidServer;
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                methodResult = OPCUAErrors.EServerStatusCode.GDSNotYetRegistered;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ourServerThread.Logger.LogException(ex);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = ex.Message;
            }
            finally
            {
                if ((context != null) && (context.Session != null) && (context.Session.ConnectionStatus == ServerConnectionStatus.Connected))
                {
                    context.Session.Disconnect();
                }

                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method FindGDServers
        /// <summary>
        /// Input 0 is a discovery URL. Output 2 receives the discovery URLs of servers advertising
        /// the GDS capability, collected page by page.
        /// </summary>
        public void MethodFindGDServers(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                string discoveryUrl = inputArguments[0].ToString();

                // Page size is at most 100 records per FindServersOnNetwork call.
                const uint maxRecordsToReturn = 100;

                var capabilityFilter = new List<string>();
                capabilityFilter.Add("GDS");

                var foundServerUrls = new List<string>();

                Discovery discoveryClient = new Discovery();

                uint startingRecordId = 0u;
                // Starts at the current UTC time, so a reply counts as a counter reset only if its
                // reset time is later than that.
                DateTime lastCounterResetTime = DateTime.UtcNow;

                while (true)
                {
                    DateTime lastCounterResetNew;

                    var records = discoveryClient.FindServersOnNetwork(
                                    discoveryUrl,
                                    startingRecordId,
                                    maxRecordsToReturn,
                                    capabilityFilter,
                                    new RequestSettings() { OperationTimeout = 5000 },
                                    out lastCounterResetNew);

                    // detect counter resets - restart the iteration if this happens otherwise terminate.
                    if (lastCounterResetNew > lastCounterResetTime)
                    {
                        // A later reset time means the record ids were renumbered. Everything
                        // collected so far is discarded and paging restarts from 0 with the new
                        // reset time.
                        startingRecordId = 0;
                        lastCounterResetTime = lastCounterResetNew;
                        foundServerUrls.Clear();
                        continue;
                    }

                    // no more records.
                    if (records.Count == 0)
                    {
                        break;
                    }

                    foreach (var server in records)
                    {
                        // apply capability filter.
                        var acceptServer = server.ServerCapabilities.Contains("NA");

                        // A server advertising NA is accepted without consulting the filter.
                        // Otherwise one matching capability is enough.
                        if (!acceptServer && capabilityFilter != null)
                        {
                            foreach (var capabilityToMatch in capabilityFilter)
                            {
                                if (server.ServerCapabilities.Contains(capabilityToMatch))
                                {
                                    acceptServer = true;
                                    break;
                                }
                            }
                        }

                        if (acceptServer)
                        {
                            foundServerUrls.Add(server.DiscoveryUrl);
                        }
                    }

                    // The next page starts after the last id received, so ids 0 to 99 give a start
                    // of 100. An empty page ends the loop.
                    startingRecordId = records[records.Count - 1].RecordId + 1u;
                }

                outputArguments[2] = new Variant(foundServerUrls);

                discoveryClient.Dispose();

            }
            catch (StatusException se)
            {
                // BadServiceUnsupported is reported as gdsGDSTimeout without a message. Other
                // StatusExceptions are reported as gdsNoValidServer with the message, and neither
                // kind is logged.
                if (se.StatusCode == StatusCodes.BadServiceUnsupported)
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsGDSTimeout;
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsNoValidServer;
                    statusMessage = se.Message;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;
            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method GetGDSEndpointUrls
        /// <summary>
        /// Input 0 is a server URL. Output 2 receives each endpoint description, binary-encoded
        /// into its own byte array, in the order GetEndpoints returned them.
        /// </summary>
        public void MethodGetGDSEndpointUrls(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                string serverUrl = inputArguments[0].ToString();
                List<byte[]> endpointByteArries = new List<byte[]>();

                Discovery discoveryClient = new Discovery();

                List<EndpointDescription> endpoints = null;

                try
                {

                    endpoints = discoveryClient.GetEndpoints(serverUrl, null, null, new RequestSettings() { OperationTimeout = 5000 });

                    if (endpoints != null)
                    {
                        BinaryEncoder encoder = null;
                        foreach (EndpointDescription endpointDescription in endpoints)
                        {
                            // A new encoder per endpoint gives each description its own buffer.
                            // MessageContext supplies this server's encoding context.
                            encoder = new BinaryEncoder(this.MessageContext);
                            endpointDescription.Encode(encoder);
                            endpointByteArries.Add(encoder.CloseAndReturnBuffer());
                        }
                    }

                    outputArguments[2] = new Variant(endpointByteArries);
                }
                catch (Exception ex)
                {
                    // One specific HResult maps to gdsGetEndpoints without a message. Any other
                    // failure in the inner block gives Failed_Exc with the message, and output 2
                    // stays unset. The inner catch does not log.
                    if (ex.HResult == -2146232832)
                    {
                        methodResult = OPCUAErrors.EServerStatusCode.gdsGetEndpoints;
                    }
                    else
                    {
                        methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                        statusMessage = ex.Message;
                    }
                }

                discoveryClient.Dispose();
            }
            catch (StatusException se)
            {
                if (se.StatusCode == StatusCodes.BadServiceUnsupported)
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsGDSTimeout;
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsNoValidServer;
                    statusMessage = se.Message;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;

            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion

        #region Method GetCertsFromStore
        /// <summary>
        /// Input 0 is a store id. Outputs 2, 3 and 4 receive three parallel lists, one entry per
        /// certificate found: its DER bytes, whether any CRL exists for it, and the UA status code
        /// from validation with the untrusted error accepted.
        /// </summary>
        public void MethodGetCertsFromStore(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            List<byte[]> certificates = new List<byte[]>();
            List<bool> crls = new List<bool>();
            List<uint> validations = new List<uint>();

            try
            {
                LoadTheConfiguration();

                CCertificateStore.EStoreId storeId = (CCertificateStore.EStoreId)(Int32)inputArguments[0].ToUInt32();

                string storePath = string.Empty;
                if ((methodResult = GetStorePathFromId(storeId, out statusMessage, ref storePath)) == OPCUAErrors.EServerStatusCode.Successful)
                {
                    // The store root and its certs and crl subfolders are created if absent, so an
                    // empty store returns three empty lists rather than an error.
                    if (!Directory.Exists(storePath))
                    {
                        Directory.CreateDirectory(storePath);
                    }

                    string certsPath = Path.Combine(storePath, "certs");
                    if (!Directory.Exists(certsPath))
                    {
                        Directory.CreateDirectory(certsPath);
                    }
                    certsPath = Path.Combine(storePath, "crl");
                    if (!Directory.Exists(certsPath))
                    {
                        Directory.CreateDirectory(certsPath);
                    }


                    CCertificateStore certStore = new CCertificateStore(storePath);
                    bool hasCRL = false;
                    UnifiedAutomation.UaBase.StatusCode serverCertificateValidationResult;

                    foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 cert in certStore.Enumerate())
                    {
                        certificates.Add(cert.RawData);

                        // Stops at the first certificate whose CRL lookup or validation fails
                        // internally. The lists are then not returned, and output 1 carries the
                        // message. A certificate that merely fails validation is not an error
                        // here.
                        if ((methodResult = HasCertificateCrls(cert, out statusMessage, out hasCRL)) != OPCUAErrors.EServerStatusCode.Successful)
                        {
                            // break in case of internal error
                            break;
                        }
                        crls.Add(hasCRL);

                        // ignoreTrust is true, so Validator_ValidationError accepts
                        // BadCertificateUntrusted for every certificate in this store.
                        if ((methodResult = ValidateCertificate(cert, true, out statusMessage, out serverCertificateValidationResult)) != OPCUAErrors.EServerStatusCode.Successful)
                        {
                            // break in case of internal error
                            break;
                        }
                        validations.Add(serverCertificateValidationResult.Code);
                    }
                    if (methodResult == OPCUAErrors.EServerStatusCode.Successful)
                    {
                        outputArguments[2] = new Variant(certificates);
                        outputArguments[3] = new Variant(crls);
                        outputArguments[4] = new Variant(validations);
                    }
                }
                else
                {
                    // Reached only when GetStorePathFromId failed. Its message in output 1 is
                    // kept.
                    methodResult = OPCUAErrors.EServerStatusCode.gdsGetStorePath;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;

            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method SaveCertToStore
        /// <summary>
        /// Input 0 is the certificate as a byte string and input 1 the target store id. The
        /// certificate is written as &lt;thumbprint&gt;.der into the store's certs folder,
        /// replacing any file with the same thumbprint.
        /// </summary>
        public void MethodSaveCertToStore(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                LoadTheConfiguration();

                X509Certificate2 x509Cert = new X509Certificate2((inputArguments[0].ToByteString()));

                if (x509Cert != null)
                {
                    CCertificateStore.EStoreId storeId = (CCertificateStore.EStoreId)(Int32)inputArguments[1].ToUInt32();

                    string storePath = string.Empty;
                    if ((methodResult = GetStorePathFromId(storeId, out statusMessage, ref storePath)) == OPCUAErrors.EServerStatusCode.Successful)
                    {
                        // Environment variables are expanded and certs is appended, so
                        // C:\pki\trusted becomes C:\pki\trusted\certs.
                        storePath = Environment.ExpandEnvironmentVariables(storePath);
                        storePath += Path.DirectorySeparatorChar + "certs";
                        if (!string.IsNullOrEmpty(storePath))
                        {
                            // SaveCertToFile does not create the folder. A certs folder that does
                            // not exist gives gdsDoesNotExist with the path as the message.
                            methodResult = SaveCertToFile(storePath, x509Cert, out statusMessage);
                        }
                        else
                        {
                            methodResult = OPCUAErrors.EServerStatusCode.gdsCertificateStoreCertsFolder;
                        }
                    }
                    else
                    {
                        methodResult = OPCUAErrors.EServerStatusCode.gdsGetStorePath;
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsLoadCertificate;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;

            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method MoveCertFromTo
        /// <summary>
        /// Input 0 is the certificate, and inputs 1 and 2 are the source and target store ids. The
        /// certificate is written into the target certs folder, its CRLs are copied, and only then
        /// is it removed from the source, so a failure at any step leaves the source copy in place.
        /// </summary>
        public void MethodMoveCertFromTo(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                LoadTheConfiguration();

                X509Certificate2 x509Cert = new X509Certificate2((inputArguments[0].ToByteString()));

                if (x509Cert != null)
                {
                    CCertificateStore.EStoreId storeIdFrom = (CCertificateStore.EStoreId)(Int32)inputArguments[1].ToUInt32();
                    CCertificateStore.EStoreId storeIdTo = (CCertificateStore.EStoreId)(Int32)inputArguments[2].ToUInt32();

                    string certStorePathFrom = string.Empty;
                    string certStorePathTo = string.Empty;

                    if ((methodResult = GetStorePathFromId(storeIdFrom, out statusMessage, ref certStorePathFrom)) == OPCUAErrors.EServerStatusCode.Successful)
                    {
                        certStorePathFrom = Environment.ExpandEnvironmentVariables(certStorePathFrom);
                        certStorePathFrom += Path.DirectorySeparatorChar + "certs";

                        if ((methodResult = GetStorePathFromId(storeIdTo, out statusMessage, ref certStorePathTo)) == OPCUAErrors.EServerStatusCode.Successful)
                        {
                            certStorePathTo = Environment.ExpandEnvironmentVariables(certStorePathTo);
                            certStorePathTo += Path.DirectorySeparatorChar + "certs";

                            if ((methodResult = SaveCertToFile(certStorePathTo, x509Cert, out statusMessage)) == OPCUAErrors.EServerStatusCode.Successful)
                            {
                                // CRLs are read from the source certs path and added at the target
                                // certs path, both opened as directory stores.
                                if ((methodResult = CopyCrls(x509Cert, certStorePathFrom, certStorePathTo, false, out statusMessage)) == OPCUAErrors.EServerStatusCode.Successful)
                                {
                                    // to delete all
                                    certStorePathFrom = certStorePathFrom.Substring(0, certStorePathFrom.IndexOf(Path.DirectorySeparatorChar + "certs") + 1);
                                    // The source path loses its certs suffix first.
                                    // C:\pki\trusted\certs gives C:\pki\trusted\, because the
                                    // index of \certs plus one keeps the trailing separator, so
                                    // removal works on the store root.
                                    methodResult = RemoveCertFromPath(certStorePathFrom, x509Cert.Thumbprint, out statusMessage);
                                }
                            }
                        }
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsLoadCertificate;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;
            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method RemoveCertFrom
        /// <summary>
        /// Input 0 is the certificate, of which only the thumbprint is used, and input 1 the store
        /// id. Unlike save and move, the path used is the store root, without certs appended.
        /// </summary>
        public void MethodRemoveCertFrom(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;

            try
            {
                LoadTheConfiguration();

                X509Certificate2 x509Cert = new X509Certificate2((inputArguments[0].ToByteString()));

                if (x509Cert != null)
                {
                    CCertificateStore.EStoreId storeId = (CCertificateStore.EStoreId)(Int32)inputArguments[1].ToUInt32();

                    string storePath = string.Empty;
                    if ((methodResult = GetStorePathFromId(storeId, out statusMessage, ref storePath)) == OPCUAErrors.EServerStatusCode.Successful)
                    {

                        storePath = Environment.ExpandEnvironmentVariables(storePath);
                        methodResult = RemoveCertFromPath(storePath, x509Cert.Thumbprint, out statusMessage);
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsLoadCertificate;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;
            }
            finally
            {
                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }
        #endregion
        #region Method TestEndpoint
        /// <summary>
        /// Tests an endpoint.
        /// </summary>
        public void MethodTestEndpoint(
            IList<Variant> inputArguments,
            List<Variant> outputArguments)
        {
            // Inputs 0 to 3 are endpoint URL, security policy URI, user name and password. The
            // method only tries to open a session with these, reports the CreateContext result and
            // message, then disconnects.
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            string statusMessage = string.Empty;
            SessionContext context = null;
            try
            {
                LoadTheConfiguration();

                string endpointUrl = inputArguments[0].ToString();

                string securityPolicyUri = inputArguments[1].ToString();
                string userName = inputArguments[2].ToString();
                string password = inputArguments[3].ToString();

                // Both URL and policy must be non-empty here, so the empty-policy OnlySigned path
                // of CreateContext is never taken from this method.
                if (!string.IsNullOrEmpty(endpointUrl) && !string.IsNullOrEmpty(securityPolicyUri))
                {
                    CEndpointDetails ep = new CEndpointDetails();

                    ep.EndpointUrl = endpointUrl;
                    ep.SecurityPolicyUri = securityPolicyUri;
                    ep.UserName = userName;
                    ep.Password = password;
                   
                    methodResult = CreateContext(m_configuration, ep, 5000, out context, out statusMessage);
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.BadArgumentInvalid;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                statusMessage = e.Message;
            }
            finally
            {
                if ((context != null) && (context.Session != null) && (context.Session.ConnectionStatus == ServerConnectionStatus.Connected))
                {
                    context.Session.Disconnect();
                }

                outputArguments[0] = new Variant((uint)methodResult);
                outputArguments[1] = new Variant(statusMessage);
            }
        }

        #endregion
        #endregion

        // Copy all DER-encoded Cert-CRLs from one store to another store
        public OPCUAErrors.EServerStatusCode CopyCrls(X509Certificate2 x509Certificate, string storePathFrom, string storePathTo, bool copyOnly, out string rts)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            rts = string.Empty;

            try
            {
                Certificate ourCert = new Certificate(x509Certificate);

                using (DirectoryCertificateStore storeFrom = new DirectoryCertificateStore(Application.SecurityProvider, storePathFrom, false))
                using (DirectoryCertificateStore storeTo = new DirectoryCertificateStore(Application.SecurityProvider, storePathTo, false))
                {
                    // GetCRLs selects the source store's CRLs for this certificate, and AddCRLs
                    // writes them into the target. Both stores are disposed by the using blocks
                    // afterwards.
                    storeTo.AddCRLs(storeFrom.GetCRLs(ourCert), false);
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            return methodResult;
        }

        #region Support Functions

        static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            // Takes a member-access lambda and returns only the final member's name, so () =>
            // m_configuration.Application.Port gives "Port". The lambda is never invoked, so the
            // configuration need not be loaded to get a name. A body that is not a member access
            // makes this null, and the next line throws.
            var memberExpression = propertyExpression.Body as MemberExpression;
            return memberExpression.Member.Name;
        }

        /// <summary>
        /// Loads the own application certificate.
        /// </summary>
        private Certificate GetCurrentCertificate(ServerService.CApplicationConfiguration.CCertificateStoreSettings certificateStores)
        {
            Certificate certificate = null;
            // Returns null when the configured path cannot be resolved or no file exists there.
            // Otherwise it returns the certificate read from that file.
            string certificatePath = FilePathUtils.GetAbsoluteFilePath(certificateStores.CertificateFilePath, new FilePathSettings() { ReturnValidButMissing = true });

            if (certificatePath != null)
            {
                if (File.Exists(certificatePath))
                {
                    certificate = new Certificate(certificatePath);
                }
            }

            return certificate;
        }

        /// <summary>
        /// Create a secure session the the GDS and the certificate and issuer stores.
        /// </summary>
        OPCUAErrors.EServerStatusCode CreateContext(ServerService.CApplicationConfiguration configuration, CEndpointDetails endpoint, int timeout, out SessionContext sessionContextRet, out string rts)
        {
            // Starts as Unknown, so a path that sets nothing, such as an untrusted-certificate
            // StatusException, is never mistaken for success.
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Unknown;
            rts = string.Empty;
            // The out context is assigned only after a successful Connect. On every other path the
            // caller gets null, and the local context is disposed in finally.
            sessionContextRet = null;
            SessionContext context = null;

            try
            {
                // create a key file container for the session (required to call FinishRequest).
                if (!string.IsNullOrEmpty(configuration.CertificateStores.PrivateKeyFilePath))
                {
                    // The SessionContext loads the certificate and key and places them in a
                    // temporary directory store, which its Dispose deletes.
                    context = new SessionContext(Application.SecurityProvider, configuration.CertificateStores.PrivateKeyFilePath);

                    // install a validation callback to accept certificates that could otherwise not be trusted (e.g. because they are not signed by a CA);
                    // it is removed again once this connect is done (see finally).
                    this.Application.CertificateValidator.ValidationError += CertificateValidator_ValidationError;

                    UnifiedAutomation.UaClient.Session session = context.Session = new UnifiedAutomation.UaClient.Session(Application);

                    // A user name switches the session to user-name identity. With no name, the
                    // session keeps its default identity.
                    if (!string.IsNullOrEmpty(endpoint.UserName))
                    {
                        session.UserIdentity = new UnifiedAutomation.UaClient.UserIdentity() { IdentityType = UserIdentityType.UserName, UserName = endpoint.UserName, Password = endpoint.Password };
                    }

                    try
                    {
                        // There are three cases. Policy None connects without security, and an
                        // empty policy connects with SecuritySelection.OnlySigned. Any other
                        // policy needs a discovered endpoint with that exact policy in
                        // SignAndEncrypt mode.
                        if (endpoint.SecurityPolicyUri == SecurityPolicyUris.None)
                        {
                            session.Connect(endpoint.EndpointUrl, SecuritySelection.None, new RequestSettings() { OperationTimeout = timeout });
                            sessionContextRet = context;
                            methodResult = OPCUAErrors.EServerStatusCode.Successful;
                        }
                        else if (string.IsNullOrEmpty(endpoint.SecurityPolicyUri))
                        {
                            session.Connect(endpoint.EndpointUrl, SecuritySelection.OnlySigned, new RequestSettings() { OperationTimeout = timeout });
                            sessionContextRet = context;
                            methodResult = OPCUAErrors.EServerStatusCode.Successful;
                        }
                        else
                        {
                            EndpointDescription ed = null;

                            Discovery discovery = new Discovery();

                            // Endpoints are listed first and the first match is used. A policy
                            // offered only in Sign mode is not accepted and gives
                            // GDSSecurityPolicyNotSupported.
                            var endpoints = discovery.GetEndpoints(endpoint.EndpointUrl);

                            foreach (EndpointDescription endpointToEvaluate in endpoints)
                            {
                                if ((endpointToEvaluate.SecurityPolicyUri == endpoint.SecurityPolicyUri) && (endpointToEvaluate.SecurityMode == MessageSecurityMode.SignAndEncrypt))
                                {
                                    ed = endpointToEvaluate;
                                    break;
                                }
                            }

                            if (ed != null)
                            {
                                session.Connect(ed, new RequestSettings() { OperationTimeout = timeout });
                                sessionContextRet = context;
                                methodResult = OPCUAErrors.EServerStatusCode.Successful;
                            }
                            else
                            {
                                methodResult = OPCUAErrors.EServerStatusCode.GDSSecurityPolicyNotSupported;
                            }
                            discovery.Dispose();
                        }
                    }
                    catch (StatusException se)
                    {
                        // BadCertificateUntrusted leaves the result at Unknown with only the
                        // message set. Access denied becomes GDSAccessDenied and any other status
                        // code GDSConnectFailed.
                        if (se.StatusCode != StatusCodes.BadCertificateUntrusted)
                        {
                            if (se.StatusCode == StatusCodes.BadUserAccessDenied)
                            {
                                methodResult = OPCUAErrors.EServerStatusCode.GDSAccessDenied;
                            }
                            else
                            {
                                methodResult = OPCUAErrors.EServerStatusCode.GDSConnectFailed;
                            }
                        }
                        rts = se.Message;
                    }
                    catch (Exception e)
                    {
                        ourServerThread.Logger.LogException(e);
                        methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                        rts = e.Message;
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.PrivateKeyFilePathEmpty;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // Indicate the exception
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            finally
            {
                // The accept-untrusted handler is removed whenever it was added, so it does not
                // stay installed on the application's validator after this call.
                if (context != null)
                {
                    this.Application.CertificateValidator.ValidationError -= CertificateValidator_ValidationError;
                }
                if (methodResult != OPCUAErrors.EServerStatusCode.Successful)
                {
                    if (context != null)
                    {
                        // Dispose disposes the session and deletes the temporary store directory.
                        context.Dispose();
                    }
                }
            }
            return methodResult;
        }

        /// <summary>
        /// Panders to validation errors for self-signed certificates.
        /// </summary>
        void CertificateValidator_ValidationError(object sender, CertificateValidationEventArgs e)
        {
            // Only the untrusted error is accepted. Any other validation error still fails while
            // this handler is installed.
            if (e.Error == StatusCodes.BadCertificateUntrusted)
            {
                e.Accept = true;
            }
        }

        /// <summary>
        /// Validates a certificate.
        /// </summary>
        OPCUAErrors.EServerStatusCode ValidateCertificate(X509Certificate2 certificate, bool ignoreTrust, out string rts, out UnifiedAutomation.UaBase.StatusCode uaStatusCode)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            rts = string.Empty;
            uaStatusCode = new UnifiedAutomation.UaBase.StatusCode(StatusCodes.Good);

            // A separate ApplicationInstance with no own certificate and the three configured
            // stores means validation draws only on the Trusted, Issuers and Rejected directories
            // of the cached configuration.
            UnifiedAutomation.UaBase.ApplicationInstance application = new UnifiedAutomation.UaBase.ApplicationInstance();

            LoadTheConfiguration();

            application.ApplicationCertificate = null;
            application.TrustedStore = new DirectoryCertificateStore(Application.SecurityProvider, m_configuration.CertificateStores.Trusted, false);
            application.IssuerStore = new DirectoryCertificateStore(Application.SecurityProvider, m_configuration.CertificateStores.Issuers, false);
            application.RejectedStore = new DirectoryCertificateStore(Application.SecurityProvider, m_configuration.CertificateStores.Rejected, false);

            CertificateValidator validator = new CertificateValidator(Application.SecurityProvider, application, null, null);
            // The handler is registered on this private validator only, so the ignoreTrust choice
            // does not reach the server's own validator.
            validator.ValidationError += Validator_ValidationError;
            validator.UserData = ignoreTrust; // evaluated by Validator_ValidationError

            try
            {
                validator.Validate(new Certificate(certificate), null, null);
                methodResult = OPCUAErrors.EServerStatusCode.Successful;
                uaStatusCode = new UnifiedAutomation.UaBase.StatusCode(StatusCodes.Good);

            }
            catch (StatusException ex)
            {
                // A StatusException is a verdict, not a failure. The method still returns
                // Successful and puts the code into uaStatusCode, so a rejected certificate yields
                // Successful together with a Bad code.
                methodResult = OPCUAErrors.EServerStatusCode.Successful;
                uaStatusCode = new UnifiedAutomation.UaBase.StatusCode(ex.StatusCode.Code);
            }
            catch (Exception e)
            {
                // Any other exception returns Failed_Exc with the message and leaves uaStatusCode
                // at Good.
                ourServerThread.Logger.LogException(e);
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            return methodResult;
        }

        /// <summary>
        /// Accepts untrusted certificates if ignoreTrust is true 
        /// </summary>
        void Validator_ValidationError(object sender, CertificateValidationEventArgs e)
        {
            // The sender is the validator built in ValidateCertificate, whose UserData holds a
            // bool. The untrusted error is accepted only when that bool is true.
            if ((bool)((sender as CertificateValidator).UserData))
            {
                if (e.Error == UnifiedAutomation.UaBase.StatusCodes.BadCertificateUntrusted)
                {
                    e.Accept = true;
                }
            }
        }

        /// <summary>
        /// Gets the details of a certificate.
        /// </summary>
        private CertificateDetails GetCertificateDetails(
            ServerService.CApplicationConfiguration configuration,
            X509Certificate2 x509Cert)
        {
            // extract the certificate details.
            CertificateDetails details = null;

            try
            {
                // Any exception while reading fields makes the whole result null, so callers get
                // either all the details or none.
                Certificate ourCert = new Certificate(x509Cert);

                details = new CertificateDetails();

                details.ApplicationUri = ourCert.ApplicationUri;
                // Compared with the URI from the certificate setting, by ordinal and
                // case-sensitive string equality.
                details.ApplicationUriCheckOk = (details.ApplicationUri == configuration.Application.ApplicationUriFromCertificate);

                details.CommonName = ourCert.CommonName;

                details.ConstraintsExtension = new List<string>();

                StringBuilder sb = new StringBuilder();

                // Process all extensions for being the ones needed
                foreach (X509Extension ext in x509Cert.Extensions)
                {
                    // Only basic-constraints extensions are described and all other extensions are
                    // ignored. A certificate with none leaves the list empty.
                    if (ext is X509BasicConstraintsExtension)
                    {
                        X509BasicConstraintsExtension basicExt = (X509BasicConstraintsExtension)ext;
                        sb = new StringBuilder();

                        // Shown as CA only if the CA flag is set and the path length is
                        // unconstrained or above zero. A CA flag with PathLengthConstraint 0 gives
                        // "End Entity, PathLength=0", and a CA flag without a constraint gives
                        // "CA".
                        sb.Append((basicExt.CertificateAuthority && (!basicExt.HasPathLengthConstraint || basicExt.PathLengthConstraint > 0)) ? "CA" : "End Entity");
                        if (basicExt.HasPathLengthConstraint) { sb.AppendFormat(", PathLength={0}", basicExt.PathLengthConstraint); }
                        details.ConstraintsExtension.Add(sb.ToString());
                    }
                }

                details.DomainNames = new List<string>(ourCert.DomainNames);
                // The network address from the application settings is checked against all DNS
                // names of the certificate.
                details.DomainCheckOk = NetworkAddressMatchesCertificate(configuration.Application.NetworkAddress, details);

                details.IsCertificateAuthority = ourCert.IsCertificateAuthority;
                details.Issuer = x509Cert.Issuer;
                details.NotAfter = x509Cert.NotAfter;
                details.NotBefore = x509Cert.NotBefore;

                sb = new StringBuilder();
                // The key description is the algorithm's friendly name plus the key size, for
                // example "RSA (2048 Bits)".
                sb.Append(x509Cert.PublicKey.Oid.FriendlyName);
                sb.AppendFormat(" ({0} Bits)", x509Cert.PublicKey.Key.KeySize);
                details.PublicKey = sb.ToString();
                // Sizes below 2048 bits raise the warning: 1024 gives true, while 2048 and 4096
                // give false.
                details.PublicKeyWarning = (x509Cert.PublicKey.Key.KeySize < 2048);

                details.SerialNumber = x509Cert.SerialNumber;
                details.SignatureAlgorithmName = x509Cert.SignatureAlgorithm.FriendlyName;
                // The warning flag is set only for this one signature algorithm identifier; every
                // other algorithm gives false.
                details.SignatureAlgorithmWarning = (x509Cert.SignatureAlgorithm.Value == "1.3.14.3.2.29");  // SHA1

                details.SubjectName = x509Cert.Subject;
                details.Thumbprint = x509Cert.Thumbprint;
            }
            catch (System.Exception)
            {
                details = null;
            }

            return details;
        }

        /// <summary>
        /// Plain holder filled by GetCertificateDetails. MethodGetPropertyData matches client names
        /// against its member names through GetPropertyName, so renaming a member renames the
        /// property that clients must ask for.
        /// </summary>
        class CertificateDetails
        {
            public string ApplicationUri;
            public bool ApplicationUriCheckOk;
            public string CommonName;
            public List<string> ConstraintsExtension;
            /// <summary>
            /// The only auto-property here. GetPropertyName handles it the same way as the fields,
            /// because both are member accesses.
            /// </summary>
            public bool DomainCheckOk { get; set; }
            public IList<string> DomainNames;
            public bool IsCertificateAuthority;
            public string Issuer;
            public DateTime NotAfter;
            public DateTime NotBefore;
            public string PublicKey;
            public bool PublicKeyWarning;
            public string SerialNumber;
            public string SignatureAlgorithmName;
            public bool SignatureAlgorithmWarning;
            public string SubjectName;
            public string Thumbprint;
        }

        /// <summary>
        /// Returns true if the network address matches one of the domain names in the certificate.
        /// FALSE, otherwise.
        /// </summary>
        private bool NetworkAddressMatchesCertificate(string networkAddressFromConfig, CertificateDetails details)
        {
            // Compares whole names, case-insensitive and ordinal, with no wildcard handling: HOST1
            // matches host1, but host1.local does not match host1. A null or empty list gives
            // false.
            if (details.DomainNames != null)
            {
                if (details.DomainNames.Count > 0)
                {
                    foreach (string domainName in details.DomainNames)
                    {
                        if (String.Compare(domainName, networkAddressFromConfig, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Performs checks for the own certificate.
        /// </summary>
        private bool CheckPrivateKey(ServerService.CApplicationConfiguration configuration)
        {
            // An empty path fails at once. Otherwise a SessionContext is built to load the file,
            // which also creates its temporary store, and the check passes only if the loaded
            // certificate has a private key. A load failure throws to the caller.
            if (string.IsNullOrEmpty(configuration.CertificateStores.PrivateKeyFilePath))
            {
                return false;
            }

            SessionContext context = new SessionContext(Application.SecurityProvider, configuration.CertificateStores.PrivateKeyFilePath);

            if (context.Certificate != null)
            {
                if (context.Certificate.HasPrivateKey)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Updates the trust list.
        /// </summary>
        private OPCUAErrors.EServerStatusCode UpdateTrustList(
            string storePath,
            IList<byte[]> certificates,
            IList<byte[]> crls)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;

            // Adds every certificate and CRL it can decode. A bad entry is skipped and sets
            // gdsAddCert, but the remaining entries are still added. Null lists are skipped, and
            // existing entries in the store are not removed here.
            using (DirectoryCertificateStore store = new DirectoryCertificateStore(Application.SecurityProvider, storePath, false))
            {
                if (certificates != null)
                {
                    foreach (byte[] encodedCert in certificates)
                    {
                        try
                        {
                            Certificate cert = new Certificate(encodedCert, true);
                            store.Add(cert, true, false);
                        }
                        catch (Exception)
                        {
                            // skip cert
                            methodResult = OPCUAErrors.EServerStatusCode.gdsAddCert;
                        }
                    }
                }

                if (crls != null)
                {
                    foreach (byte[] encodedCrl in crls)
                    {
                        try
                        {
                            X509CRL crl = new X509CRL(encodedCrl);
                            store.AddCRL(crl);
                        }
                        catch (Exception)
                        {
                            // skip CRL
                            methodResult = OPCUAErrors.EServerStatusCode.gdsAddCert;
                        }
                    }
                }
            }

            return methodResult;
        }

        OPCUAErrors.EServerStatusCode GetApplicationRecord(ServerService.CApplicationConfiguration configuration, CertificateDirectoryClient client, ref UnifiedAutomation.UaGds.ApplicationRecordDataType applicationRecord)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            // The ref record is reset first, then the saved id is tried, then a search by
            // application URI. The method returns Successful only with a record set. No match or a
            // failed search gives GDSNotYetRegistered, and any other exception gives Failed_Exc
            // with the record null.
            applicationRecord = null;

            try
            {
                if (!string.IsNullOrEmpty(configuration.CertificateAuthority.RegisteredApplicationId))
                {
                    try
                    {
                        NodeId nodeId = NodeId.Parse(configuration.CertificateAuthority.RegisteredApplicationId);

                        // A StatusException from this lookup is ignored, and the URI search below
                        // runs instead.
                        applicationRecord = client.GetApplication(nodeId);
                    }
                    catch (StatusException)
                    {
                        // ignore errors.
                    }
                }

                // look up the registration information.
                if (applicationRecord == null)
                {
                    try
                    {
                        ApplicationRecordDataType[] existingApps = client.FindApplications(configuration.Application.ApplicationUriFromCertificate);

                        // check if any matches were returned.
                        if (existingApps.Length > 0)
                        {
                            applicationRecord = existingApps[0];
                            methodResult = OPCUAErrors.EServerStatusCode.Successful;
                        }
                        else
                        {
                            methodResult = OPCUAErrors.EServerStatusCode.GDSNotYetRegistered;
                        }
                    }
                    catch (StatusException)
                    {
                        methodResult = OPCUAErrors.EServerStatusCode.GDSNotYetRegistered;
                    }
                }
            }
            catch (Exception e)
            {
                applicationRecord = null;
                ourServerThread.Logger.LogException(e);
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
            }

            return methodResult;
        }

        OPCUAErrors.EServerStatusCode HasCertificateCrls(X509Certificate2 certificate, out string rts, out bool hasCRLs)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            rts = string.Empty;
            hasCRLs = false;
            try
            {
                // Looks for CRLs for the certificate in the Trusted store first, and in the
                // Issuers store only if none were found. A null store path skips that store.
                LoadTheConfiguration();

                if (certificate == null)
                {
                    // A null certificate ends in the catch below as Failed_Exc, with the exception
                    // message in rts.
                    throw new ArgumentNullException("certificate");
                }

                Certificate ourCert = new Certificate(certificate);

                if (m_configuration.CertificateStores.Trusted != null)
                {
                    using (DirectoryCertificateStore store = new DirectoryCertificateStore(Application.SecurityProvider, m_configuration.CertificateStores.Trusted, false))
                    {
                        if (store.GetCRLs(ourCert).Count > 0)
                        {
                            hasCRLs = true;
                        }
                    }
                }

                if (!hasCRLs)
                {
                    if (m_configuration.CertificateStores.Issuers != null)
                    {
                        using (DirectoryCertificateStore store = new DirectoryCertificateStore(Application.SecurityProvider, m_configuration.CertificateStores.Issuers, false))
                        {
                            if (store.GetCRLs(ourCert).Count > 0)
                            {
                                hasCRLs = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            return methodResult;
        }

        public OPCUAErrors.EServerStatusCode ValidateCertificateAndCheckHostnameAndUri(X509Certificate2 certificate, bool ignoreTrust, bool checkAppuriAndHostname, out OPCUAErrors.ECertificateValidationResults certificateState, out string rts, out UnifiedAutomation.UaBase.StatusCode uaStatusCode)
        {
            // certificateState collects flags. It is Unknown at the start, bits are ORed in by the
            // optional checks, it becomes Trusted if no bit was added, and ValidationFailed when
            // the validator's code is not Good. With checks on, a differing URI and no matching
            // DNS name give UriInvalid | HostNameInvalid. The returned code only says whether the
            // steps ran.
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            certificateState = OPCUAErrors.ECertificateValidationResults.Unknown;
            rts = string.Empty;
            uaStatusCode = new UnifiedAutomation.UaBase.StatusCode(StatusCodes.Good);

            try
            {
                LoadTheConfiguration();
                // The details are read before validation because the URI and host checks below use
                // them.
                CertificateDetails serverCertificateDetails = GetCertificateDetails(m_configuration, certificate);

                // check if no error done by the validator.
                if ((methodResult = ValidateCertificate(certificate, ignoreTrust, out rts, out uaStatusCode)) == OPCUAErrors.EServerStatusCode.Successful)
                {
                    if (uaStatusCode == UnifiedAutomation.UaBase.StatusCodes.Good)
                    {
                        if (checkAppuriAndHostname)
                        {
                            // This check compares with the URI from the app config, whereas
                            // GetCertificateDetails compares with the URI from the certificate
                            // setting.
                            if (serverCertificateDetails.ApplicationUri != m_configuration.Application.ApplicationUriFromAppConfig)
                            {
                                certificateState |= OPCUAErrors.ECertificateValidationResults.UriInvalid;
                            }

                            if (!NetworkAddressMatchesCertificate(m_configuration.Application.NetworkAddress, serverCertificateDetails))
                            {
                                certificateState |= OPCUAErrors.ECertificateValidationResults.HostNameInvalid;
                            }

                            // CheckPrivateKey inspects the configured own key file, not the
                            // certificate passed in.
                            if (!CheckPrivateKey(m_configuration))
                            {
                                certificateState |= OPCUAErrors.ECertificateValidationResults.PrivateKeyNotAccessible;
                            }
                        }

                        // A certificate the validator accepts, with no warning, is trusted: the panels read Trusted for it.
                        if (certificateState == OPCUAErrors.ECertificateValidationResults.Unknown)
                        {
                            certificateState = OPCUAErrors.ECertificateValidationResults.Trusted;
                        }
                    }
                    else
                    {
                        // Any code other than Good, including the untrusted error when ignoreTrust
                        // is false, becomes ValidationFailed. The exact code stays in
                        // uaStatusCode.
                        certificateState = OPCUAErrors.ECertificateValidationResults.ValidationFailed;
                    }
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            return methodResult;
        }

        OPCUAErrors.EServerStatusCode GetStorePathFromId(CCertificateStore.EStoreId storeId, out string rts, ref string storePath)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            rts = string.Empty;
            storePath = string.Empty;
            try
            {
                LoadTheConfiguration();
                // Maps a store id to its configured directory. Own is derived from the certificate
                // file path, and the others are returned as configured, without environment
                // expansion, which some callers then do themselves.
                switch (storeId)
                {
                    case CCertificateStore.EStoreId.Own:
                        // The own store is the folder above the certs folder of the server certificate file.
                        storePath = Path.GetDirectoryName(Path.GetDirectoryName(FilePathUtils.GetAbsoluteFilePath(m_configuration.CertificateStores.CertificateFilePath, null)));
                        break;
                    case CCertificateStore.EStoreId.Trusted:
                        storePath = m_configuration.CertificateStores.Trusted;
                        break;
                    case CCertificateStore.EStoreId.Intermediate:
                        storePath = m_configuration.CertificateStores.Issuers;
                        break;
                    case CCertificateStore.EStoreId.Rejected:
                        storePath = m_configuration.CertificateStores.Rejected;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            return methodResult;
        }

        OPCUAErrors.EServerStatusCode SaveCertToFile(string storePath, X509Certificate2 certificate, out string rts)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            rts = string.Empty;
            try
            {
                DirectoryInfo certDir = new DirectoryInfo(storePath);
                // Requires an existing directory. Every .der file in it is parsed and deleted if
                // its thumbprint matches, and then the certificate is written. An unreadable .der
                // file stops the scan with Failed_Exc before anything is written.
                if (certDir.Exists)
                {
                    foreach (FileInfo fi in certDir.GetFiles("*.der"))
                    {
                        try
                        {
                            X509Certificate2 finCert = new X509Certificate2(File.ReadAllBytes(fi.FullName));
                            if (finCert.Thumbprint == certificate.Thumbprint)
                            {
                                fi.Delete();
                            }
                        }
                        catch (Exception e)
                        {
                            // internal error
                            ourServerThread.Logger.LogException(e);
                            methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                            rts = e.Message;
                            break;
                        }
                    }

                    if (methodResult == OPCUAErrors.EServerStatusCode.Successful)
                    {
                        // add new cert, no internal error
                        StringBuilder filePathCertToAdd = new StringBuilder();
                        filePathCertToAdd.Append(certDir.FullName);
                        filePathCertToAdd.Append(Path.DirectorySeparatorChar);
                        // The file name is the thumbprint, for example
                        // C:\pki\trusted\certs\<thumbprint>.der, so saving the same certificate
                        // again replaces a single file.
                        filePathCertToAdd.Append(certificate.Thumbprint);
                        filePathCertToAdd.Append(".der");
                        File.WriteAllBytes(filePathCertToAdd.ToString(), certificate.RawData);
                    }
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsDoesNotExist;
                    rts = storePath;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);
                // internal error
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            return methodResult;
        }

        OPCUAErrors.EServerStatusCode RemoveCertFromPath(string storePath, string thumbprint, out string rts)
        {
            OPCUAErrors.EServerStatusCode methodResult = OPCUAErrors.EServerStatusCode.Successful;
            rts = string.Empty;

            try
            {
                // Opens the path as a directory store and removes by thumbprint. An exception from
                // Remove ends in Failed_Exc with its message.
                var newStore = new DirectoryCertificateStore(Application.SecurityProvider, storePath, false);
                if (newStore != null)
                {
                    newStore.Remove(thumbprint);
                }
                else
                {
                    methodResult = OPCUAErrors.EServerStatusCode.gdsDoesNotExist;
                    rts = storePath;
                }
            }
            catch (Exception e)
            {
                ourServerThread.Logger.LogException(e);

                // internal error
                methodResult = OPCUAErrors.EServerStatusCode.Failed_Exc;
                rts = e.Message;
            }
            return methodResult;
        }
        #endregion

        #region Private Classes

        /// <summary>
        /// Represents the client-side of secure channel
        /// </summary>
        class SessionContext : IDisposable
        {
            #region Constructors
            /// <summary>
            /// Loads the key file with an empty password, a user key set and an exportable key. The
            /// certificate is then copied into a new directory store named by a fresh GUID, so
            /// every context gets its own store.
            /// </summary>
            public SessionContext(UnifiedAutomation.UaBase.ISecurityProvider securityProvider, string privateKeyFilePath)
            {
                // load the private key that the client certificate.
                var hack = new X509Certificate2(privateKeyFilePath, string.Empty, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable);
                Certificate = SecurityUtils.LoadCertificate(hack);

                // create a temporary store for the certificate.
                StorePath = System.Guid.NewGuid().ToString();

                using (DirectoryCertificateStore store = new DirectoryCertificateStore(securityProvider, StorePath, false))
                {
                    store.Add(Certificate, true, true);
                }
            }
            #endregion

            #region IDisposable Members
            public void Dispose()
            {
                // Dispose(true) disposes the session and deletes the temporary store. The
                // finalizer path deletes only the directory. m_disposed makes repeated calls do
                // nothing.
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            ~SessionContext()
            {
                Dispose(false);
            }

            protected virtual void Dispose(bool disposing)
            {
                if (!m_disposed)
                {
                    if (disposing)
                    {
                        if (Session != null)
                        {
                            Session.Dispose();
                            Session = null;
                        }
                    }

                    if (StorePath != null)
                    {
                        // The GUID path is resolved to an absolute directory and deleted
                        // recursively, with all its contents.
                        System.IO.Directory.Delete(FilePathUtils.GetAbsoluteDirectoryPath(StorePath, new FilePathSettings() { ReturnValidButMissing = true }), true);
                        StorePath = null;
                    }

                    m_disposed = true;
                }
            }
            #endregion

            #region Public Properties
            /// <summary>
            /// Gets or sets the session.
            /// </summary>
            /// <value>The session.</value>
            public UnifiedAutomation.UaClient.Session Session { get; set; }

            /// <summary>
            /// The path to the store containing the client certificate (contains private key).
            /// </summary>
            public string StorePath { get; set; }

            /// <summary>
            /// Gets or sets the certificate.
            /// </summary>
            /// <value>The certificate.</value>
            public UnifiedAutomation.UaBase.ICertificate Certificate { get; set; }
            #endregion

            #region Private Fields
            private bool m_disposed;
            #endregion
        }

        /// <summary>
        /// Win32 entry points for LogonUser and CloseHandle. SetLastError on LogonUser lets
        /// Marshal.GetLastWin32Error read the reason after a failed call.
        /// </summary>
        static class CWin32
        {
            [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            public static extern bool LogonUser(
                string lpszUsername,
                string lpszDomain,
                string lpszPassword,
                int dwLogonType,
                int dwLogonProvider,
                ref IntPtr phToken);
            
            [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
            public extern static bool CloseHandle(IntPtr handle);
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Holds the certificate authority password between MethodSaveConfiguration, which blanks
        /// it on the object it saves, and the next LoadTheConfiguration, which restores it.
        /// </summary>
        string m_certificateAuthorityPassword = string.Empty;
        #endregion

        /// <summary>
        /// The owning background thread. It supplies the server-thread queue, the logger and the
        /// URI from the app config.
        /// </summary>
        private CBackgroundThreads ourServerThread;
        private LANTAVIA.Logger.CErrorLogger errorLogger;
        private uint logFlags;
        /// <summary>
        /// Used only while OnRootNodeManagerStarted builds and posts the start-up message.
        /// </summary>
        private CBackgroundThreads.CThreadMessage startedMsg;
        /// <summary>
        /// Created lazily by LoadTheConfiguration and set to null by MethodSaveConfiguration. It is
        /// shared by all handlers.
        /// </summary>
        private CApplicationConfiguration m_configuration;
        /// <summary>
        /// Typed as BaseNodeManager; the getters cast it to CGALSAREXNodeManager with as.
        /// </summary>
        private BaseNodeManager icsNodeManager;

        /// <summary>
        /// Backing field for CurrentState. It is not read anywhere else in this class.
        /// </summary>
        private int currentState;
        
        
        
    }
}
