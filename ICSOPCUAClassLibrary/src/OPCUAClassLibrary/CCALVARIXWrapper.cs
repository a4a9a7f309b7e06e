/*
 * Gives callers a blocking, status-returning API over an OPC UA client that runs on its own
 * thread. Initialize creates the COPCUAClientThread and starts its Client_Thread on a new thread.
 * Each later request builds a thread message, takes that message's response queue, adds the
 * message to the client's ClientThreadMessageQueue, and waits for the queue's event. It then
 * removes the reply and copies its error and data to ref parameters. Initialize and Deinitialize
 * report failure as -10 plus LastErrorString; the other requests return a CWrapperError.
 * Initialize must run first, because until then OPCUAClientThread is null and every request ends
 * in its exception handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using OPCUAClassLibrary.OPCUAErrors;

namespace OPCUAClassLibrary
{
    /// <summary>
    /// Holds the client object and the last Initialize/Deinitialize error. All requests go through
    /// the one ClientThreadMessageQueue of that object, and each request waits on the response
    /// queue taken from its own message.
    /// </summary>
    public class CCALVARIXWrapper
    {
        #region Fields
        /// <summary>
        /// Set only by Initialize and null until then, so any other method that dereferences
        /// OPCUAClientThread throws NullReferenceException and reaches its catch block. A second
        /// Initialize call replaces it, dropping this wrapper's reference to the earlier client
        /// object.
        /// </summary>
        private COPCUAClientThread opcUAClientThread;
        /// <summary>
        /// Written only by Initialize and Deinitialize on failure, with the full exception text
        /// including the stack trace. The CWrapperError methods never touch it, so it can hold text
        /// from an older call.
        /// </summary>
        private string lastErrorString;
        /// <summary>
        /// HResult of the last exception caught in Initialize or Deinitialize. It is not reset on
        /// success, so it is meaningful only right after a -10 return.
        /// </summary>
        private int last_HResult;
        #endregion
        #region Constructors

        public CCALVARIXWrapper()
        {
            // Gives LastErrorString readable text before any failure; later it is only ever
            // replaced by an exception's ToString, so it never becomes null.
            lastErrorString = "No error";
        }

        #endregion

        #region Properties
        /// <summary>
        /// The last error string that was produced in the functions of the wrapper.
        /// </summary>
        public string LastErrorString => lastErrorString;

        /// <summary>
        /// The last HResult as passed from the called COM function in case of a COM error
        /// </summary>
        public int Last_COM_HResult => last_HResult;

        /// <summary>
        /// The OPCUA client thread.
        /// </summary>
        public COPCUAClientThread OPCUAClientThread => opcUAClientThread;

        #endregion

        #region DLL Interface Functions

        /// <summary>
        /// Initialize and start the OPCUA client thread
        /// </summary>
        /// <param name="parentInterface">The interface of the calling parent.</param>
        /// <param name="opcUASrv_Port">The OPC UA Sever Port number.</param>
        /// <param name="opcUASrv_Username">The OPC UA Sever user name.</param>
        /// <param name="opcUASrv_Password">The OPC UA Sever password.</param>
        /// <returns>
        /// 0 on success
        /// -10 if exception occurs during system call. Use LastErrorString to get the error description and COM_HResult for original HRESULT.
        /// </returns>
        public int Initialize(IParentInterface parentInterface, ushort opcUASrv_Port, string opcUASrv_Username, string opcUASrv_Password)
        {
            // Stays 0 unless the constructor or the thread start throws; any exception becomes -10
            // instead of reaching the caller.
            var retVal = 0;
            try
            {
                // The connection parameters are handed to the client object only; the wrapper
                // keeps no port, user name or password of its own.
                opcUAClientThread = new COPCUAClientThread(parentInterface, opcUASrv_Port, opcUASrv_Username, opcUASrv_Password);

                //start client thread
                var clientThread = new Thread(opcUAClientThread.Client_Thread);
                // Start returns at once and the client's setup runs on the other thread, so a 0
                // result means the thread was started, not that a connection exists. A new Thread
                // is a foreground thread by default, so it keeps the process alive until
                // Client_Thread returns.
                clientThread.Start();
            }
            catch (Exception exception_)
            {
                // Only exceptions thrown on this thread land here; failures inside Client_Thread
                // after it starts happen on the other thread and are not reported by this method.
                last_HResult = exception_.HResult;
                lastErrorString = exception_.ToString();
                retVal = -10;
            }
            return retVal;
        }

        /// <summary>
        /// Stop the OPCUA client thread
        /// </summary>
        /// <returns>
        /// 0 on success
        /// -10 if exception occurs during system call. Use LastErrorString to get the error description and COM_HResult for original HRESULT.
        /// </returns>
        public int Deinitialize()
        {
            // Within this method, assigning a fresh, unsignalled ManualResetEvent to
            // StoppedOPCUAClientThreadEvent is the only thing sent to the client thread. The
            // following wait ends early only if something else sets that event.
            var retVal = 0;
            try
            {
                //Stop client thread
                OPCUAClientThread.StoppedOPCUAClientThreadEvent = new ManualResetEvent(false);
                // wait until client thread is stopped
                OPCUAClientThread.StoppedOPCUAClientThreadEvent.WaitOne(6000, true); // Wait up to 6 seconds for response
                // The WaitOne result is ignored: after at most 6 s the event is closed and cleared
                // whether it was set or not, and the method still returns 0. The second argument,
                // exitContext true, leaves the synchronization context during the wait.
                OPCUAClientThread.StoppedOPCUAClientThreadEvent.Close();
                // Clearing the property after Close means later reads of it see null rather than a
                // disposed handle.
                OPCUAClientThread.StoppedOPCUAClientThreadEvent = null;
            }
            catch (Exception exception_)
            {
                // If Initialize was never called, the null OPCUAClientThread throws
                // NullReferenceException and this returns -10.
                last_HResult = exception_.HResult;
                lastErrorString = exception_.ToString();
                retVal = -10;
            }
            return retVal;
        }

        /// <summary>
        /// Reads a group of configuration properties through the client thread. Names are cast to
        /// string, so a non-string element throws InvalidCastException, reported as Failed_Exc.
        /// Unlike most requests, this one waits with a single 5 s WaitOne and pumps no Windows
        /// messages. On a successful reply both arrays are replaced by the reply's lists. On a
        /// reply of another type both become null. On timeout only pvErrors is set to null. A null
        /// propertyValues or pvErrors makes ToList throw, which is also reported as Failed_Exc.
        /// </summary>
        public CWrapperError GetPropertyData(EUAConfigPropertiesGroupId propertiesGroupId, object[] propertyNames, ref object[] propertyValues, ref uint[] pvErrors)
        {
            var retVal = new CWrapperError();
            try
            {
                // ToList builds new lists, so the client thread works on its own collections
                // rather than on the caller's arrays.
                var newMsg = new COPCUAClientThread.CThreadMessageGetPropertyData(propertiesGroupId, propertyNames.Cast<string>().ToList(),
                    propertyValues.ToList(), pvErrors.ToList());

                // Read before Add, so the wrapper holds the queue it will wait on even after the
                // message has been handed to the client thread.
                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                // The && short-circuits, so a null queue is never dereferenced; that case is
                // reported as QueueTimeout here, not QueueNull as in WaitForResponseFromServer.
                if (responseQueue != null && responseQueue.EventHandle.WaitOne(5000)) // Wait up to 5 seconds for response
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageGetPropertyData;
                    // The as-cast gives null both for an empty queue and for a reply of a
                    // different message type, and both are reported as EmptyMsgReceived.
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        // Status is checked after LowerLayer is stored, so a lower-layer failure
                        // leaves the caller's arrays as they were while still returning that
                        // error.
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                            propertyValues = message.PropertyValues.ToArray();
                            pvErrors = message.PropertyErrors.ToArray();
                        }
                    }
                    else
                    {
                        propertyValues = null;
                        pvErrors = null;
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
                else
                {
                    pvErrors = null;
                    retVal.WrapperStatus = EWrapperStatusCode.QueueTimeout;
                }
            }
            catch (Exception exception_)
            {
                // Only the stack trace is kept, not the exception message, and LastErrorString is
                // not updated by this method.
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Writes a group of configuration properties and returns per-property error codes. Like
        /// GetPropertyData, it blocks for at most 5 s without message pumping. Names that are not
        /// strings throw InvalidCastException, reported as Failed_Exc.
        /// </summary>
        public CWrapperError SetPropertyData(EUAConfigPropertiesGroupId propertiesGroupId, object[] propertyNames, object[] propertyValues, ref object[] pvErrorParams, ref uint[] pvErrors)
        {
            var retVal = new CWrapperError();
            try
            {
                // The caller's pvErrors array is sent as the starting error list, and the property
                // values are put into a new list.
                var newMsg = new COPCUAClientThread.CThreadMessageSetPropertyData(propertiesGroupId, propertyNames.Cast<string>().ToList(),
                    propertyValues.ToList(), pvErrors.ToList());

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                // Same single 5 s wait as GetPropertyData; a null queue is reported as
                // QueueTimeout.
                if (responseQueue != null && responseQueue.EventHandle.WaitOne(5000)) // Wait up to 5 seconds for response
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageSetPropertyData;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                            // Only the error array is replaced; the property values are not sent
                            // back.
                            pvErrors = message.PropertyErrors.ToArray();
                        }
                    }
                    else
                    {
                        pvErrors = null;
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
                else
                {
                    pvErrors = null;
                    retVal.WrapperStatus = EWrapperStatusCode.QueueTimeout;
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Asks the client thread to validate a certificate passed as its encoded bytes. Uses the
        /// pumped, roughly 10 s wait of WaitForResponseFromServer. Both ref outputs are written
        /// whenever a reply of the right type arrives, even if its Error is not a success. They are
        /// left unchanged on timeout or exception. A null certificate throws on RawData and returns
        /// Failed_Exc.
        /// </summary>
        public CWrapperError ValidateCertificate(X509Certificate2 certificate, bool ignoreTrust, bool checkAppUriAndHostName,
            ref ECertificateValidationResults certificateState, ref uint uaStatusCode)
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageValidateCertificate();
                // Only the encoded bytes go into the message; the X509Certificate2 object itself
                // is not placed in it.
                newMsg.CertificateByteStream = certificate.RawData;
                newMsg.IgnoreTrust = ignoreTrust;
                newMsg.CheckAppUriAndHostName = checkAppUriAndHostName;

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                // retVal is replaced by the wait result, so WrapperStatus is Successful only when
                // the event was signalled in time. QueueTimeout or QueueNull skip the reply
                // handling and are returned as they are.
                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageValidateCertificate;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        // The client's numeric state is cast straight to
                        // ECertificateValidationResults; a number with no matching member still
                        // casts without error.
                        certificateState = (ECertificateValidationResults)message.CertificateState;
                        uaStatusCode = message.UaStatusCode;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Fetches the client's current certificate as bytes and wraps them in a new
        /// X509Certificate2 assigned to the ref parameter. The object is built whatever the reply's
        /// Error says. A null or unparsable byte stream therefore throws in the constructor and
        /// returns Failed_Exc, with LowerLayer already holding the reply's error.
        /// </summary>
        public CWrapperError GetCurrentCertificate(ref X509Certificate2 certificate)
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageGetCurrentCertificate();

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageGetCurrentCertificate;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        certificate = new X509Certificate2(message.CertificateByteStream);
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Sends a plain CThreadMessage identified only by EMessageID.createCertificate. No data
        /// goes with it, and nothing but the reply's Error comes back.
        /// </summary>
        public CWrapperError CreateCertificate()
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessage(COPCUAClientThread.CThreadMessage.EMessageType.Request,
                    COPCUAClientThread.CThreadMessage.EMessageID.createCertificate);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove();
                    // Remove is not cast here, so a reply object of any type counts; only a null
                    // from Remove gives EmptyMsgReceived.
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Sends the property group id to be saved; the only result is the reply's Error in
        /// LowerLayer, or a wrapper status on timeout or exception.
        /// </summary>
        public CWrapperError SaveConfiguration(EUAConfigPropertiesGroupId propertiesGroupId)
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageSaveConfiguration(propertiesGroupId);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove();
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Sends a reloadServer request with no payload and waits up to about 10 s. The work
        /// happens on the client thread, and the caller sees only LowerLayer or a wrapper status.
        /// </summary>
        public CWrapperError ReloadServer()
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessage(COPCUAClientThread.CThreadMessage.EMessageType.Request,
                    COPCUAClientThread.CThreadMessage.EMessageID.reloadServer);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove();
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Sends a register-at-GDS request with checkOnly carried in the message. The reply must be
        /// a CThreadMessageRegisterServerAtGDS, or the call reports EmptyMsgReceived.
        /// </summary>
        public CWrapperError RegisterServerAtGDS(bool checkOnly)
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageRegisterServerAtGDS(checkOnly);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageRegisterServerAtGDS;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Sends the trust-list update request with the delete flag and a store path. No list data
        /// is returned to the caller, only the reply's error.
        /// </summary>
        public CWrapperError UpdateTrustListFromGDS(bool deletePresent, string powerToolTrustedStorePath)
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageUpdateTrustListFromGDS(deletePresent, powerToolTrustedStorePath);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageUpdateTrustListFromGDS;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// A payload-free updateTrustListAtLDS request, with the same wait and error mapping as
        /// CreateCertificate.
        /// </summary>
        public CWrapperError UpdateTrustListAtLDS()
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessage(COPCUAClientThread.CThreadMessage.EMessageType.Request,
                    COPCUAClientThread.CThreadMessage.EMessageID.updateTrustListAtLDS);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove();
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// A payload-free request. It and FinishCertificateRequestAtGDS are separate calls, and
        /// this wrapper keeps no state about whether a start preceded a finish.
        /// </summary>
        public CWrapperError StartCertificateRequestAtGDS()
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessage(COPCUAClientThread.CThreadMessage.EMessageType.Request,
                    COPCUAClientThread.CThreadMessage.EMessageID.startCertificateRequestAtGDS);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove();
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// A payload-free finishCertificateRequestAtGDS request, with the same wait and error
        /// mapping as the start call.
        /// </summary>
        public CWrapperError FinishCertificateRequestAtGDS()
        {
            var retVal = new CWrapperError();
            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessage(COPCUAClientThread.CThreadMessage.EMessageType.Request,
                    COPCUAClientThread.CThreadMessage.EMessageID.finishCertificateRequestAtGDS);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove();
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Looks up GDS servers for an endpoint URL. serverList is set to null before anything
        /// else, so every path except a successful reply leaves the caller with null, including
        /// timeouts and exceptions. On success the caller receives the reply's list reference.
        /// </summary>
        public CWrapperError FindGDServers(string endpointUrl, ref List<string> serverList)
        {
            var retVal = new CWrapperError();

            serverList = null;

            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageFindGDServers(endpointUrl);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageFindGDServers;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                            serverList = message.ServerList;
                        }
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Same pattern as FindGDServers, for endpoints returned as byte arrays: endpoints stays
        /// null on every path except a successful reply of the right type.
        /// </summary>
        public CWrapperError GetGDSEndpointUrls(string endpointUrl, ref List<byte[]> endpoints)
        {
            var retVal = new CWrapperError();

            endpoints = null;

            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageGetGDSEndpointUrls(endpointUrl);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageGetGDSEndpointUrls;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                            endpoints = message.Endpoints;
                        }
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Reads certificates from the store chosen by storePathId. Only certificates is reset to
        /// null up front; the CRL and validation-status lists keep the caller's values unless the
        /// reply succeeds. On success all three are replaced by the reply's list references.
        /// </summary>
        public CWrapperError GetCertsFromStore(CCertificateStore.EStoreId storePathId, ref List<byte[]> certificates,
            ref List<bool> certHasCRLsList, ref List<uint> certValidationUaStatusList)
        {
            var retVal = new CWrapperError();

            certificates = null;

            try
            {
                // The store enum is sent as its uint value, and the client thread decides what
                // that number selects.
                var newMsg = new COPCUAClientThread.CThreadMessageGetCertsFromStore((uint)storePathId);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageGetCertsFromStore;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                            certificates = message.Certificates;
                            certHasCRLsList = message.CertificateHasCRLsList;
                            certValidationUaStatusList = message.CertificateValidationUaStatusCodeList;
                        }
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Stores a certificate, given as bytes, in the store selected by storePathId. The success
        /// branch is empty, so nothing is copied back; the outcome is only in the returned
        /// CWrapperError.
        /// </summary>
        public CWrapperError SaveCertToStore(byte[] certificateByteStream, CCertificateStore.EStoreId storePathId)
        {
            var retVal = new CWrapperError();

            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageSaveCertToStore(certificateByteStream, (uint)storePathId);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageSaveCertToStore;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                        }
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Moves a certificate between two stores given by their uint-cast ids, passed in
        /// from-then-to order. The result is only the reply's error or a wrapper status.
        /// </summary>
        public CWrapperError MoveCertFromTo(byte[] certificateByteStream, CCertificateStore.EStoreId storePathIdFrom, CCertificateStore.EStoreId storePathIdTo)
        {
            var retVal = new CWrapperError();

            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageMoveCertFromTo(certificateByteStream, (uint)storePathIdFrom,
                    (uint)storePathIdTo);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageMoveCertFromTo;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                        }
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Removes a certificate, given as bytes, from one store, with the same wait and result
        /// handling as SaveCertToStore.
        /// </summary>
        public CWrapperError RemoveCertFrom(byte[] certificateByteStream, CCertificateStore.EStoreId storePathId)
        {
            var retVal = new CWrapperError();

            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageRemoveCertFrom(certificateByteStream, (uint)storePathId);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageRemoveCertFrom;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                        }
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }

        /// <summary>
        /// Asks the client thread to test an endpoint with a security policy URI and credentials.
        /// The credentials travel inside the message on the client's queue, and only an error
        /// status comes back.
        /// </summary>
        public CWrapperError TestEndpoint(string endpointUrl, string securityPolicyUri, string userName, string password)
        {
            var retVal = new CWrapperError();

            try
            {
                var newMsg = new COPCUAClientThread.CThreadMessageTestEndpoint(endpointUrl, securityPolicyUri, userName, password);

                var responseQueue = newMsg.ResponseQueue;
                OPCUAClientThread.ClientThreadMessageQueue.Add(newMsg);

                retVal = WaitForResponseFromServer(responseQueue);
                if (retVal.WrapperStatus == EWrapperStatusCode.Successful)
                {
                    //Parent thread has received response
                    var message = responseQueue.Remove() as COPCUAClientThread.CThreadMessageTestEndpoint;
                    if (message != null)
                    {
                        retVal.LowerLayer = message.Error;
                        if (retVal.Status == EBaseStatusCode.Successful)
                        {
                        }
                    }
                    else
                    {
                        retVal.WrapperStatus = EWrapperStatusCode.EmptyMsgReceived;
                    }
                }
            }
            catch (Exception exception_)
            {
                retVal.WrapperStatus = EWrapperStatusCode.Failed_Exc;
                retVal.AdditionalInfos = exception_.StackTrace;
            }
            return retVal;
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// Check if a message (response from server) has been received since the wrapper
        /// posted the response queue event the last time. (The response queue is referenced
        /// in a sent msg which has been sent from function context some time before.)
        /// Receiving responses of already timed out function calls will cause data artifacts and errors,
        /// inhibiting the client thread from operation.
        /// Thus the wrapper forces the client thread to reset the queue event when
        /// recycling the queue.
        /// </summary>
        /// <param name="responseQueue">The response queue which is passed to the client thread in a sent message.</param>
        /// <returns>The error struct in case a failure occured.</returns>
        private CWrapperError WaitForResponseFromServer(COPCUAClientThread.CThreadMessageQueue responseQueue)
        {
            // The HH:mm:ss:fff timestamps let the entry, event and timeout lines of one call be
            // matched up in the trace output.
            Trace.WriteLine($"{DateTime.Now.ToString("HH:mm:ss:fff")}:   {nameof(WaitForResponseFromServer)} entered");
            // Starts from a new CWrapperError and sets only WrapperStatus; the calling method
            // fills LowerLayer from the reply afterwards.
            var retVal = new CWrapperError();
            // waiting for notification from server response
            if (responseQueue != null)
            {
                // 100 waits of 100 ms give a budget of about 10 s, twice the single 5 s wait used
                // by the two property methods.
                var ticks = 100;
                var isEventSet = false;
                // The assignment inside the condition keeps the latest WaitOne result. For
                // example, if the event is set during the third wait, isEventSet becomes true and
                // the loop exits with ticks at 98. If it is never set, ticks reaches 0 after 100
                // waits, and the short-circuit prevents a 101st wait.
                while (ticks > 0 && !(isEventSet = responseQueue.EventHandle.WaitOne(100))) // Wait up to 10 seconds for response
                {
                    ticks--;
                    // DoEvents handles pending Windows messages between waits, so a UI thread
                    // calling the wrapper keeps responding. It can also run other event handlers,
                    // which may call into this wrapper again while this call is still waiting.
                    Application.DoEvents();
                }
                // A signal that arrives during the final wait still counts, because isEventSet
                // holds that last result.
                if (isEventSet)
                {
                    //Parent thread has received response
                    retVal.WrapperStatus = EWrapperStatusCode.Successful;
                    Trace.WriteLine($"{DateTime.Now.ToString("HH:mm:ss:fff")}:   {nameof(WaitForResponseFromServer)} Event");
                }
                else
                {
                    retVal.WrapperStatus = EWrapperStatusCode.QueueTimeout;
                    Trace.WriteLine($"{DateTime.Now.ToString("HH:mm:ss:fff")}:   {nameof(WaitForResponseFromServer)} Timeout");
                }
            }
            else
            {
                // QueueNull is produced only here; the callers then skip reading a reply and
                // return this status.
                retVal.WrapperStatus = EWrapperStatusCode.QueueNull;
            }
            return retVal;
        }
        #endregion
    }
}
