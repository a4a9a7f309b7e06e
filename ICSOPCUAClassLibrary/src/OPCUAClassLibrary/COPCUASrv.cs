/*
 * Wraps the OPC UA server operations of LANTAVIADrvOPCUAWrapper behind instance methods that each
 * return a CServiceError. These cover certificate validation and creation, configuration save and
 * reload, GDS registration, trust list updates, server discovery, certificate store handling and
 * endpoint tests. Every wrapper call has the same shape: a fresh CServiceError receives the
 * wrapper's result in LowerLayer, and any exception becomes a Failed_Exc status with the stack
 * trace instead of escaping to the caller. Initialize records the driver acronym in a static field
 * shared by all instances and hands the port and the two static strings to CUAObjectBase. The
 * nested settings objects are built once in the constructor, and CreateCertificate reads the
 * Certificate object back after a successful creation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using OPCUAClassLibrary.OPCUAErrors;

namespace OPCUAClassLibrary
{
    /// <summary>
    /// The operations below read none of the instance's own members except CreateCertificate, which
    /// uses Certificate; initialization and teardown come from CUAObjectBase.
    /// </summary>
    public class COPCUASrv : CUAObjectBase
    {
        /// <summary>
        /// OPC_UA_LU and OPC_UA_LP are passed unchanged as the last two arguments of
        /// base.Initialize. They are public static and not readonly, so any code can reassign them,
        /// and a new value matters only for Initialize calls made afterwards.
        /// </summary>
        public static string OPC_UA_LU = "<user-name>";

        public static string OPC_UA_LP = "<password>";

        /// <summary>
        /// Static, so one value is shared by every COPCUASrv instance; each Initialize call
        /// overwrites it, and it stays null until the first call.
        /// </summary>
        public static string DrvAcronym;

        /// <summary>
        /// Plain flag with no logic around it; nothing in this class sets it, so it holds false
        /// until a caller stores something else.
        /// </summary>
        private bool isConnected = false;

        public bool IsConnected
        {
            get { return isConnected; }
            set { isConnected = value; }
        }

        /// <summary>
        /// Creates each settings object exactly once; the matching properties are get-only, so
        /// these references cannot be replaced later, though the objects' own contents can change.
        /// </summary>
        public COPCUASrv()
        {
            this.Application = new CApplicationSettings();
            this.SecurityProfile = new CSecuritySettings();
            this.CertificateStores = new CCertificateStoreSettings();
            this.CertificateAuthority = new CCertificateAuthoritySettings();
            this.Certificate = new CCertificateInfo();
        }
        public CApplicationSettings Application { get; }
        public CSecuritySettings SecurityProfile { get; }
        public CCertificateStoreSettings CertificateStores { get; }
        public CCertificateAuthoritySettings CertificateAuthority { get; }
        public CCertificateInfo Certificate { get; }

        /// <summary>
        /// The acronym is stored before delegating, so the static field is set even if
        /// base.Initialize reports a failure, and base's return code is passed back unchanged.
        /// Example: Initialize(parent, "ABC", 4840) sets DrvAcronym to "ABC" and calls base with
        /// 4840, OPC_UA_LU and OPC_UA_LP.
        /// </summary>
        public int Initialize(IParentInterface parentInterface, string drvAcronym, ushort opcUASrv_Port)
        {
            DrvAcronym = drvAcronym;
            return base.Initialize(parentInterface, opcUASrv_Port, OPC_UA_LU, OPC_UA_LP);
        }

        /// <summary>
        /// Adds nothing to the base behaviour; DrvAcronym and IsConnected keep their values
        /// afterwards.
        /// </summary>
        public override int Deinitialize()
        {
            return base.Deinitialize();
        }

        #region Security Configuration

        /// <summary>
        /// Validates a certificate
        /// </summary>
        /// <param name="certificate">Certificate</param>
        /// <param name="ignoreTrust">Ignore trustlist validation</param>
        /// <param name="checkAppUriAndHostName">Check application URI and host name</param>
        /// <param name="certificateState">Validity state of certificate (corresponding to UaTrustList flag)</param>
        /// <param name="uaStatusCode">Detailed validation result</param>
        /// <returns>OPC UA Service call result</returns>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError ValidateCertificate(X509Certificate2 certificate,
            bool ignoreTrust, bool checkAppUriAndHostName,
            ref OPCUAClassLibrary.OPCUAErrors.ECertificateValidationResults certificateState, ref uint uaStatusCode)
        {
            // Timestamps use HH:mm:ss:fff, for example 14:03:07:215, with a colon before the
            // milliseconds; the entered and exit lines bracket the wrapper call in the trace
            // output.
            Trace.WriteLine(string.Format("{0}: ValidateCertificate entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                // certificateState and uaStatusCode are passed by ref straight through, so the
                // caller sees what the wrapper writes. If the wrapper throws, they keep whatever
                // they held at that moment, and the returned status, not these values, signals the
                // failure.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.ValidateCertificate(certificate, ignoreTrust, checkAppUriAndHostName,
                    ref certificateState, ref uaStatusCode);
            }
            catch (Exception exc)
            {
                // Turns any exception into a result so callers check ServiceStatus instead of
                // catching; only the stack trace is kept, not the exception message or type.
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: ValidateCertificate exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        /// <summary>
        /// Gets the current application instance certificate
        /// </summary>
        /// <param name="certificate">Current certificate</param>
        /// <returns>OPC UA Service call result</returns>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError GetCurrentCertificate(ref X509Certificate2 certificate)
        {
            Trace.WriteLine(string.Format("{0}: GetCurrentCertificate entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                // The wrapper fills the certificate ref; on exception the caller's variable keeps
                // its previous value unless the wrapper had already assigned it.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.GetCurrentCertificate(ref certificate);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: GetCurrentCertificate exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        /// <summary>
        /// Creates a new Application Instance certificate
        /// </summary>
        /// <returns>OPC UA Service call result</returns>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError CreateCertificate()
        {
            Trace.WriteLine(string.Format("{0}: CreateCertificate entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.CreateCertificate();

                // Status is read after LowerLayer is set; only a successful creation leads to
                // refreshing the Certificate settings object.
                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                    // Replaces the whole result. On success the caller gets the outcome of
                    // GetPropertyValues for the "Configuration" group rather than the wrapper's,
                    // so a failure to read back the new certificate is reported even though
                    // creation itself succeeded.
                    result = this.Certificate.GetPropertyValues("Configuration");
                }
            }
            catch (Exception exc)
            {
                // If GetPropertyValues throws, result still points at the object holding the
                // wrapper's successful LowerLayer, and Failed_Exc is set on that object.
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: CreateCertificate exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        /// <summary>
        /// Saves the configuration to the OPC UA Server configuration file
        /// </summary>
        /// <param name="propertiesGroupId">Specifies the UA configuration groups to save</param>
        /// <returns>OPC UA Service call result</returns>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError SaveConfiguration(EUAConfigPropertiesGroupId propertiesGroupId)
        {
            Trace.WriteLine(string.Format("{0}: SaveConfiguration entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                // propertiesGroupId selects which configuration groups the wrapper writes; the
                // value is passed through without any check here.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.SaveConfiguration(propertiesGroupId);

                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                }
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: SaveConfiguration exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        /// <summary>
        /// Reloads the configuration from the OPC UA Server configuration file
        /// </summary>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError ReloadServer()
        {
            Trace.WriteLine(string.Format("{0}: ReloadServer entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                // The returned CServiceError carries only the wrapper result; no settings object
                // in this class is refreshed after the reload, so callers that need current values
                // must read them again.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.ReloadServer();

                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                }
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: ReloadServer exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        public OPCUAClassLibrary.OPCUAErrors.CServiceError RegisterServerAtGDS(bool checkOnly)
        {
            // checkOnly appears in the entered trace line as True or False, so traces show which
            // mode was requested; otherwise it goes to the wrapper unchanged.
            Trace.WriteLine(string.Format("{0}: RegisterServerAtGDS({1}) entered", DateTime.Now.ToString("HH:mm:ss:fff"), checkOnly));

            CServiceError result = new CServiceError();
            try
            {
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.RegisterServerAtGDS(checkOnly);

                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                }
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: RegisterServerAtGDS exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        public OPCUAClassLibrary.OPCUAErrors.CServiceError UpdateTrustListFromGDS(bool deletePresent, string powerToolTrustedStorePath)
        {
            Trace.WriteLine(string.Format("{0}: UpdateTrustListFromGDS entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                // deletePresent and powerToolTrustedStorePath go to the wrapper as given; this
                // method neither checks the path for null or emptiness nor touches
                // CertificateStores.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.UpdateTrustListFromGDS(deletePresent, powerToolTrustedStorePath);

                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                }
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: UpdateTrustListFromGDS exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        public OPCUAClassLibrary.OPCUAErrors.CServiceError UpdateTrustListAtLDS()
        {
            Trace.WriteLine(string.Format("{0}: UpdateTrustListAtLDS entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.UpdateTrustListAtLDS();

                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                }
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: UpdateTrustListAtLDS exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        public OPCUAClassLibrary.OPCUAErrors.CServiceError StartCertificateRequestAtGDS()
        {
            Trace.WriteLine(string.Format("{0}: StartCertificateRequestAtGDS entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                // StartCertificateRequestAtGDS and FinishCertificateRequestAtGDS share no state in
                // this class, so nothing here makes callers run Start before Finish.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.StartCertificateRequestAtGDS();

                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                }
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: StartCertificateRequestAtGDS exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }

        public OPCUAClassLibrary.OPCUAErrors.CServiceError FinishCertificateRequestAtGDS()
        {
            Trace.WriteLine(string.Format("{0}: FinishCertificateRequestAtGDS entered", DateTime.Now.ToString("HH:mm:ss:fff")));

            CServiceError result = new CServiceError();
            try
            {
                // Uses the same result and exception handling as the start call; the outcome of
                // the earlier start call is not consulted here.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.FinishCertificateRequestAtGDS();

                if (result.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                }
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            Trace.WriteLine(string.Format("{0}: FinishCertificateRequestAtGDS exit", DateTime.Now.ToString("HH:mm:ss:fff")));
            return result;
        }
        #endregion

        #region Check Servers

        /// <summary>
        /// Unlike the security methods above, the discovery, store and endpoint methods write no
        /// trace lines, so their failures show only in the returned result.
        /// </summary>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError FindGDServers(String endpointUrl, ref List<string> serverList)
        {
            CServiceError result = new CServiceError();
            try
            {
                // serverList is passed by ref, so the wrapper may fill the caller's list or
                // replace it with a new one; on exception it keeps whatever state it had when the
                // throw happened.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.FindGDServers(endpointUrl, ref serverList);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            return result;
        }

        public OPCUAClassLibrary.OPCUAErrors.CServiceError GetGDSEndpointUrls(String endpointUrl, ref List<byte[]> endpoints)
        {
            CServiceError result = new CServiceError();
            try
            {
                // The endpoints come back as byte arrays exactly as the wrapper supplies them;
                // nothing here decodes or checks them.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.GetGDSEndpointUrls(endpointUrl, ref endpoints);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            return result;
        }

        #endregion

        #region Stores TrustListSettings

        //Get certificates from store
        public OPCUAClassLibrary.OPCUAErrors.CServiceError GetCertsFromStore(
            CCertificateStore.EStoreId storePathId, ref List<byte[]> certificates,
            ref List<bool> certHasCRLsList, ref List<uint> certValidationUaStatusList)
        {
            CServiceError result = new CServiceError();
            try
            {
                // All three lists are passed by ref for the wrapper to fill; this method does not
                // check that they end up the same length.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.GetCertsFromStore(storePathId, ref certificates,
                    ref certHasCRLsList, ref certValidationUaStatusList);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            return result;
        }

        //Save certificate in a store
        public OPCUAClassLibrary.OPCUAErrors.CServiceError SaveCertInStore(byte[] certificate, CCertificateStore.EStoreId storePathId)
        {
            CServiceError result = new CServiceError();
            try
            {
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.SaveCertToStore(certificate, storePathId);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            return result;
        }
        /// <summary>
        /// Moves the given certificate bytes from one store id to another in a single wrapper call;
        /// passing the same id for both is not rejected here.
        /// </summary>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError MoveCertFromTo(byte[] certificate, CCertificateStore.EStoreId storePathIdFrom, CCertificateStore.EStoreId storePathIdTo)
        {
            CServiceError result = new CServiceError();
            try
            {
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.MoveCertFromTo(certificate, storePathIdFrom, storePathIdTo);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            return result;
        }

        //Remove certificate from store
        public OPCUAClassLibrary.OPCUAErrors.CServiceError RemoveCertFrom(byte[] certificate, CCertificateStore.EStoreId storeId)
        {
            CServiceError result = new CServiceError();
            try
            {
                // Whether a certificate absent from that store counts as an error is decided by
                // the wrapper and shows only in the returned result.
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.RemoveCertFrom(certificate, storeId);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// userName and password are handed to the wrapper as plain strings and are not written to
        /// any trace by this method.
        /// </summary>
        public OPCUAClassLibrary.OPCUAErrors.CServiceError TestEndpoint(String endpointUrl, String securityPolicyUri, String userName, String password)
        {
            CServiceError result = new CServiceError();
            try
            {
                result.LowerLayer = LANTAVIADrvOPCUAWrapper.TestEndpoint(endpointUrl, securityPolicyUri, userName, password);
            }
            catch (Exception exc)
            {
                result.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.Failed_Exc;
                result.AdditionalInfos = exc.StackTrace;
            }

            return result;
        }

        #region Support classes

        /// <summary>
        /// Plain settings holder with no validation; every property is virtual, so a subclass can
        /// add behaviour on get or set. MaxLogFileBackups is a byte, so at most 255, and
        /// MaxEntriesPerLog is unsigned.
        /// </summary>
        public class CLoggingSettings
        {
            public virtual bool LoggingEnabled { get; set; }
            public virtual ETraceLevel TraceLevel { get; set; }
            public virtual string LogFilePath { get; set; }
            public virtual byte MaxLogFileBackups { get; set; }
            public virtual uint MaxEntriesPerLog { get; set; }
            public virtual bool DisableAutoFlush { get; set; }
        }

        public class CBeforeSaveEventArgs : EventArgs
        {
            /// <summary>
            /// Allowed starts true, so a save goes ahead unless a handler sets it to false;
            /// FilePath can be set only here.
            /// </summary>
            public CBeforeSaveEventArgs(string filePath)
            {
                FilePath = filePath;
                Allowed = true;
            }

            public string FilePath { get; private set; }
            public bool Allowed { get; set; }
        }

        #endregion

    }

    /// <summary>
    /// Describes which property changed on which object; everything except Handled is fixed at
    /// construction, and Handled starts false.
    /// </summary>
    public class CPropertyValueChangedEventArgs : EventArgs
    {
        private PropertyInfo propertyInfo;
        private string objectName;
        private uint objectID;

        /// <summary>
        /// The arguments are stored as given with no null check, so a null propertyInfo or
        /// objectName is returned later by Property or ObjectName.
        /// </summary>
        public CPropertyValueChangedEventArgs(PropertyInfo propertyInfo, uint objectID, string objectName)
        {
            this.objectID = objectID;
            this.propertyInfo = propertyInfo;
            this.objectName = objectName;
        }

        public bool Handled { get; set; }
        public PropertyInfo Property
        {
            get { return this.propertyInfo; }
        }


        public uint ObjectID
        {
            get { return this.objectID; }
        }

        public string ObjectName
        {
            get { return this.objectName; }
        }
    }
}
