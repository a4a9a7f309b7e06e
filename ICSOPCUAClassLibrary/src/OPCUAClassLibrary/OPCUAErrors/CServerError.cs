/*
 * Error object for the server layer, the bottom of the error chain. It creates no lower layer, and
 * its Status depends on ServerStatus alone. ErrorText returns an empty string on success and the
 * resource text for the key "Server.<status>" on failure. When that key has no entry, it returns a
 * formatted fallback.
 */
using System;
using System.Text;

namespace OPCUAClassLibrary.OPCUAErrors
{
    /// <summary>
    /// Server Layer Error Objects
    /// </summary>
    public class CServerError : CErrorBase
    {
        private const string ERROR_NAME_PREFIX = "Server";

        /// <summary>
        /// Error Status
        /// </summary>
        public override EBaseStatusCode Status
        {
            get
            {
                if (ServerStatus != EServerStatusCode.Successful) return EBaseStatusCode.Failed_OwnLayer;

                return EBaseStatusCode.Successful;
            }   // ...get
        }   // Status property

        /// <summary>
        /// Error Text
        /// </summary>
        public override string ErrorText
        {
            get
            {
                String rValue = String.Empty;
                if (ServerStatus != EServerStatusCode.Successful)
                {
                    rValue = Properties.ErrorStrings.ResourceManager.GetString(
                            string.Format("{0}.{1}", ERROR_NAME_PREFIX, ServerStatus.ToString()));

                    // ResourceManager.GetString gives null for a missing key. The fallback then
                    // formats the NoErrorTextAvailable resource with the status and the "Server"
                    // prefix, so a failure without its own entry still returns text built from
                    // that resource.
                    if (rValue == null)
                    {
                        rValue = string.Format(Properties.Strings.NoErrorTextAvailable, ServerStatus, ERROR_NAME_PREFIX);
                    }
                }

                return rValue;
            }   // ...get
        }   // ErrorText property

        /// <summary>
        /// Additional Information
        /// </summary>
        public override string AdditionalInfos { get; set; }

        /// <summary>
        /// Status Code
        /// </summary>
        public EServerStatusCode ServerStatus { get; set; } = EServerStatusCode.Successful;
    }   // class CServerError
}
