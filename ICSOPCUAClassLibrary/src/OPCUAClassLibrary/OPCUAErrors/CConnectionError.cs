/*
 * Error object for the connection layer, which creates a server-layer error beneath itself; the
 * server layer ends the chain that the upper layers build. Status puts its own ConnectionStatus
 * ahead of the server layer's result. ErrorText returns resource text keyed by the layer prefix
 * and status name, or null when this layer succeeded.
 */
using System.Collections.Generic;
using System.Text;
using UnifiedAutomation.UaBase;

namespace OPCUAClassLibrary.OPCUAErrors
{
    public class CConnectionError : CErrorBase
    {
        private const string ERROR_NAME_PREFIX = "Connection";

        public CConnectionError()
        {
            LowerLayer = new CServerError();
        }
        public EConnectionStatusCode ConnectionStatus { get; set; } = EConnectionStatusCode.Successful;
        public override EBaseStatusCode Status
        {
            get
            {
                if (ConnectionStatus != EConnectionStatusCode.Successful) return EBaseStatusCode.Failed_OwnLayer;
                if (LowerLayer.Status != EBaseStatusCode.Successful) return EBaseStatusCode.Failed_LowerLayer;

                return EBaseStatusCode.Successful;
            }   // ...get
        }   // Status property

        public override string ErrorText
        {
            get
            {
                if (ConnectionStatus != EConnectionStatusCode.Successful)
                {
                    return OPCUAClassLibrary.Properties.ErrorStrings.ResourceManager.GetString(ERROR_NAME_PREFIX + "." + ConnectionStatus.ToString());
                }
                return null;
            }   // ...get
        }   // ErrorText property

        /// <summary>
        /// Neither Status nor ErrorText reads this. This layer's result depends only on
        /// ConnectionStatus and the server layer.
        /// </summary>
        public List<StatusCode> InputArgumentStatusList { get; set; }
        public StatusCode OPCUAStatus { get; set; }

        public override string AdditionalInfos { get; set; }
    }   // Class CConnectionError
}
