/*
 * Error object for the client-thread layer. Its constructor hangs a new connection-layer error
 * below it. Status gives its own status code priority over any failure further down, while
 * ErrorText looks up text for its own code only.
 */
using System.Text;

namespace OPCUAClassLibrary.OPCUAErrors
{
    public class CClientThreadError : CErrorBase
    {
        private const string ERROR_NAME_PREFIX = "ClientThread";

        public CClientThreadError()
        {
            LowerLayer = new CConnectionError();
        }
        public EClientThreadStatusCode ClientThreadStatus { get; set; } = EClientThreadStatusCode.Successful;  
        public override EBaseStatusCode Status
        {
            get
            {
                // Example: with its own code Successful but a failed connection status below, this
                // returns Failed_LowerLayer. A failure in its own code wins regardless of the
                // lower layers.
                if (ClientThreadStatus != EClientThreadStatusCode.Successful) return EBaseStatusCode.Failed_OwnLayer;
                if (LowerLayer.Status != EBaseStatusCode.Successful) return EBaseStatusCode.Failed_LowerLayer;

                return EBaseStatusCode.Successful;
            }   // ...get
        }   // Status property

        public override string ErrorText
        {
            get 
            {
                if(ClientThreadStatus != EClientThreadStatusCode.Successful)
                {
                    return Properties.ErrorStrings.ResourceManager.GetString(ERROR_NAME_PREFIX + "." + ClientThreadStatus.ToString());
                }
                return null; 
            }   // ...get
        }   // ErrorText property

        public override string AdditionalInfos { get; set; }
    }
}
