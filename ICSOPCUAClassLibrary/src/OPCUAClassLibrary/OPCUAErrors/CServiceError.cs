using System.Text;

namespace OPCUAClassLibrary.OPCUAErrors
{
    /// <summary>
    /// Top layer; the constructor builds the whole chain service, wrapper, client thread,
    /// connection, server.
    /// </summary>
    public class CServiceError : CErrorBase
    {
        private const string ERROR_NAME_PREFIX = "Service";

        public CServiceError()
        {
            LowerLayer = new CWrapperError();
        }
        public EServiceStatusCode ServiceStatus { get; set; } = EServiceStatusCode.Successful;
        public override EBaseStatusCode Status
        {
            get
            {
                // Own failure first; Failed_LowerLayer means some layer below failed, and the
                // indexer is used to find out which.
                if (ServiceStatus != EServiceStatusCode.Successful) return EBaseStatusCode.Failed_OwnLayer;
                if (LowerLayer.Status != EBaseStatusCode.Successful) return EBaseStatusCode.Failed_LowerLayer;

                return EBaseStatusCode.Successful;
            }   // ...get
        }   // Status property

        public override string ErrorText
        {
            get
            {
                if (ServiceStatus != EServiceStatusCode.Successful)
                {
                    // Uses the literal "Service." rather than ERROR_NAME_PREFIX, so the two must
                    // be kept equal, e.g. "Service.PropertyInvalid".
                    return OPCUAClassLibrary.Properties.ErrorStrings.ResourceManager.GetString("Service." + ServiceStatus.ToString());
                }

                return null;
            }   // ...get
        }   // ErrorText property

        public override string AdditionalInfos { get; set; }

        /// <summary>
        /// Indexer which allows the access to the error stack with the layer parameter. For example if the
        /// service layer error stack is requested, the errors of the lower layer are returned. Each layer has its
        /// own error object which reflects the state on this layer.
        /// </summary>
        /// <param name="layer">The error layer to be returned on if requested</param>
        /// <returns>The error layer objects which is requested with the parameter layer</returns>
        public CErrorBase this[EErrorLayer layer]
        {
            //
            // stack hierarchy:
            //
            // layer 4(service)
            //   || \
            //   ||  \
            // layer 3(wrapper)
            //   ||  /
            //   || /
            // layer 2(OPC client thread)
            //   ||
            //   ||
            // layer 1(OPC server)
            //
            get
            {
                // The number of LowerLayer hops matches the construction order; inserting a layer
                // in the chain means changing every case. Null-conditional access returns null if
                // a link was replaced by null.
                switch(layer)
                {
                    case EErrorLayer.UAServer:
                        return LowerLayer?.LowerLayer?.LowerLayer?.LowerLayer;
                    case EErrorLayer.UAConnection:
                        return LowerLayer?.LowerLayer?.LowerLayer;
                    case EErrorLayer.UAClientThread:
                        return LowerLayer?.LowerLayer;
                    case EErrorLayer.UAWrapper:
                        return LowerLayer;
                    case EErrorLayer.UAService:
                        return this;
                    default:
                        break;
                }
                // Reached only for enum values outside the listed layers.
                return null;
            }
        }
    }
}
