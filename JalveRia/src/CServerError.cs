/*
 * Middle layer of the error chain, between the client error and the EDA error. It holds a server
 * status code, and its constructor links a fresh CEdaError below it, so Status can check that
 * layer first.
 */
using JalveRia.Properties;
using System;

namespace JalveRia
{
    /// <summary>
    /// Error Object in which status codes and exceptions shall be put to represent an error that occured in the LANTAVIA EDA client
    /// </summary>
    public class CServerError : CErrorBase
    {

        #region FIELDS, PROPERTIES
        /// <summary>
        /// Server method status code
        /// </summary>
        public EServerStatusCode ServerStatus { get; set; } = EServerStatusCode.OK;
        /// <summary>
        /// The EDA layer is checked before the server's own code, so a failed EDA layer yields
        /// Failed_LowerLayer even when ServerStatus is also set.
        /// </summary>
        public override EBaseStatusCode Status
        {
            get {
                if(LowerLayer.Status != EBaseStatusCode.OK)
                {
                    return EBaseStatusCode.Failed_LowerLayer;
                }
                else if(ServerStatus != EServerStatusCode.OK)
                {
                    return EBaseStatusCode.Failed_OwnLayer;
                }
                else
                {
                    return EBaseStatusCode.OK;
                }
            }
            
        }

        public override string ErrorText
        {
            get {
                string rString = null;
                if (ServerStatus != EServerStatusCode.OK)
                {
                    rString = string.Format(Strings.ServerGeneric_Error, Enum.GetName(typeof(EServerStatusCode), ServerStatus));
                }
                return rString;
            }
        }

        /// <summary>
        /// Unlike the EDA layer, the OK case is skipped before the switch; every other code
        /// currently maps to ErrorText.
        /// </summary>
        public override string UserErrorText
        {
            get {
                string rString = null;
                if (ServerStatus != EServerStatusCode.OK)
                {
                    EServerStatusCode status = ServerStatus;
                    switch (status)
                    {
                        default:
                            rString = ErrorText;
                            break;

                    }
                }

                return rString;
            }
        }

        public override CICSEdaException Exc { get; set; }


        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Creating the lower layer here keeps LowerLayer non-null, which Status relies on.
        /// </summary>
        public CServerError() : base()
        {
            LowerLayer = new CEdaError();
        }
        #endregion
    }
}
