/*
 * Carries out the trust-list panel's certificate store operations against an OPC UA server reached
 * through parentInterface.OpcUASrv. Each override sends the certificate's encoded bytes (RawData)
 * and store ids to a server call, then checks the returned service error's Status against
 * Successful. A status other than Successful is shown to the user through
 * CGuiUtils.HandleOPCUAError, owned by the parent form, and an exception is written to the log
 * viewer; both paths return false. Listing first reads the store's Configuration property and then
 * rebuilds the caller's list in place.
 */
using ICSErrorLogger;
using OPCUAClassLibrary;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace EvraBex
{
    public class CUserControlTrustListPanelOPCUA : CUserControlTrustListPanel
    {
        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        public CUserControlTrustListPanelOPCUA() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parentInterface">Data structure.</param>
        public CUserControlTrustListPanelOPCUA(IParentInterface parentInterface) : base(parentInterface)
        {
        }
        #endregion

        /// <summary>
        /// Get certificates from store.
        /// </summary>
        /// <param name="storeId">UAServerApi.CertificateStoreType</param>
        /// <param name="certificateItems">List of certificates.</param>
        /// <returns>True if OK, false if error.</returns>
        public override bool GetCertificatesFromStore(CCertificateStore.EStoreId storeId, ref List<CUserControlTrustListPanel.CCertListItem> certificateItems)
        {
            // Stays false if the Configuration read fails, so that case returns false with no
            // message shown and nothing logged.
            bool retStatus = false;

            try
            {
                // Read the Configuration property and make sure that Certificate Management is properly configured
                OPCUAClassLibrary.OPCUAErrors.CServiceError retVal = parentInterface.OpcUASrv.CertificateStores.GetPropertyValues("Configuration");
                // The caller's list is cleared only after this check, so a failed Configuration
                // read leaves its previous contents untouched.
                if (retVal.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                    // Three parallel lists filled by the server, where entry i of each one
                    // describes the same certificate.
                    List<byte[]> certList = new List<byte[]>();
                    List<bool> hasCRLsList = new List<bool>();
                    List<uint> certStatusList = new List<uint>();
                    // Cleared before the fetch, so a failed GetCertsFromStore leaves the caller
                    // with an empty list.
                    certificateItems.Clear();

                    retVal = parentInterface.OpcUASrv.GetCertsFromStore(storeId, ref certList, ref hasCRLsList, ref certStatusList);
                    if (retVal.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                    {
                        // A null list after the ref call is still treated as success, and the
                        // result is zero items.
                        if (certList != null)
                        {
                            UnifiedAutomation.UaBase.StatusCode statusCode;

                            // i indexes the two side lists; if either is shorter than certList the
                            // indexer throws, the catch logs it, and the method returns false with
                            // the items added so far left in the list.
                            int i = 0;
                            foreach (byte[] certData in certList)
                            {
                                // Wraps the raw per-certificate status value so that its Message
                                // text can be stored with the item.
                                statusCode = new UnifiedAutomation.UaBase.StatusCode(certStatusList[i]);
                                // X509Certificate2 parses the encoded bytes; malformed data
                                // throws, ends the loop and is handled by the catch below.
                                certificateItems.Add(new CCertListItem() { Certificate = new X509Certificate2(certData), CertStatusMsg = statusCode.Message, HasCRLsList = hasCRLsList[i] });
                                i++;
                            }
                        }
                        // Also reached when certList is null.
                        retStatus = true;
                    }
                    else
                    {
                        CGuiUtils.HandleOPCUAError(retVal, parentInterface.OurParentForm);
                        retStatus = false;
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Exceptions are only logged, not shown in a message box, and retStatus is still
                // false here.
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false, false);
            }

            return retStatus;
        }

        /// <summary>
        /// Remove certificate from store.
        /// </summary>
        /// <param name="certToDelete">Cert to be deleted from store.</param>
        /// <param name="storeId">CertManager.ECertificateStores</param>
        /// <returns></returns>
        public override bool RemoveCertificateFromStore(X509Certificate2 certToDelete, CCertificateStore.EStoreId storeId)
        {
            bool retStatus = false;

            try
            {
                // Only the certificate's encoded bytes and the store id are sent; no thumbprint or
                // subject is passed.
                OPCUAClassLibrary.OPCUAErrors.CServiceError retVal = parentInterface.OpcUASrv.RemoveCertFrom(certToDelete.RawData, storeId);

                if (retVal.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                    retStatus = true;
                }
                else
                {
                    // The server's error is reported to the user before the method returns false.
                    CGuiUtils.HandleOPCUAError(retVal, parentInterface.OurParentForm);
                    retStatus = false;
                }
            }
            catch (System.Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false, false);
            }

            return retStatus;
        }


        /// <summary>
        /// Move cert from store to store.
        /// </summary>
        /// <param name="certToMove">Cert to move.</param>
        /// <param name="storeIdFrom">Store to move cert from.</param>
        /// <param name="storeIdTo">Store to move cert to.</param>
        /// <returns></returns>
        public override bool MoveCertificateFromToStore(X509Certificate2 certToMove, CCertificateStore.EStoreId storeIdFrom, CCertificateStore.EStoreId storeIdTo)
        {
            bool retStatus = false;

            try
            {
                // Both the source store and the target store are passed in a single server call,
                // identifying the certificate by its raw bytes.
                OPCUAClassLibrary.OPCUAErrors.CServiceError retVal = parentInterface.OpcUASrv.MoveCertFromTo(certToMove.RawData, storeIdFrom, storeIdTo);

                if (retVal.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                    retStatus = true;
                }
                else
                {
                    // A failed move is reported to the user, and the method returns false.
                    CGuiUtils.HandleOPCUAError(retVal, parentInterface.OurParentForm);
                    retStatus = false;
                }
            }
            catch (System.Exception exc)
            {
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false, false);
            }
            return retStatus;
        }

        /// <summary>
        /// Save cert in store
        /// </summary>
        /// <param name="certToSave">Cert to save.</param>
        /// <param name="storeId">Store to save cert to.</param>
        /// <returns></returns>
        public override bool SaveCertificateInStore(X509Certificate2 certToSave, CCertificateStore.EStoreId storeId)
        {
            bool retStatus = false;

            try
            {
                // The certificate's encoded bytes are written to the store selected by storeId.
                OPCUAClassLibrary.OPCUAErrors.CServiceError retVal = parentInterface.OpcUASrv.SaveCertInStore(certToSave.RawData, storeId);

                if (retVal.Status == OPCUAClassLibrary.OPCUAErrors.EBaseStatusCode.Successful)
                {
                    retStatus = true;
                }
                else
                {
                    CGuiUtils.HandleOPCUAError(retVal, parentInterface.OurParentForm);
                    retStatus = false;
                }
            }
            catch (System.Exception exc)
            {
                // Any exception, including a null certToSave, is logged, and the method returns
                // false.
                parentInterface.WriteToLogViewerFromEvraBex(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false, false);
            }

            return retStatus;
        }
    }
}
