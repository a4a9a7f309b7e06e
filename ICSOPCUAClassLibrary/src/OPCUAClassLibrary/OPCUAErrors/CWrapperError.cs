/*
 * Error object for the wrapper layer. It creates a client-thread error beneath itself on
 * construction, so building a wrapper error also builds the client-thread, connection and server
 * errors below it. Status reports Failed_OwnLayer for a non-successful WrapperStatus, and
 * otherwise Failed_LowerLayer if any lower layer failed.
 */
namespace OPCUAClassLibrary.OPCUAErrors
{
    #region class CWrapperErrorDef
    /// <summary>
    /// Error definitions occur only on wrapper layer
    /// </summary>
    public class CWrapperError : CErrorBase
    {
        private const string ERROR_NAME_PREFIX = "Wrapper";

        public CWrapperError()
        {
            LowerLayer = new CClientThreadError();
        }

        override public EBaseStatusCode Status
        {
            get
            {
                if(WrapperStatus != EWrapperStatusCode.Successful) return EBaseStatusCode.Failed_OwnLayer;
                else if(LowerLayer.Status != EBaseStatusCode.Successful) return EBaseStatusCode.Failed_LowerLayer;

                return EBaseStatusCode.Successful;
            }
        }
        public EWrapperStatusCode WrapperStatus { get; set; }  = EWrapperStatusCode.Successful;

        public override string ErrorText         
        {
            get
            {
                if (WrapperStatus != EWrapperStatusCode.Successful)
                {
                    // The key is the prefix, a dot and the enum member name. A missing resource
                    // entry gives null, as does a successful status.
                    return Properties.ErrorStrings.ResourceManager.GetString(
                        string.Format("{0}.{1}", ERROR_NAME_PREFIX, WrapperStatus.ToString()));
                }
                return null;
            }   // ...get
        }   // ErrorText property

        public override string AdditionalInfos { get; set; }
    }   // class CWrapperError
    #endregion class CWrapperErrorDef
}
