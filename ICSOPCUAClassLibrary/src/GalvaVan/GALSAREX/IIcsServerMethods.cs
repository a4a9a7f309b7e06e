using System.Runtime.Serialization.Formatters.Binary;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using GalvaVan.GALSAREX;
using ICSErrorLogger;

namespace GalvaVan.GALSAREX
{
    #region IIcsServerMethods Interface

    /// <remarks />
    public partial interface IIcsServerMethods
    {
        /// <remarks />
        StatusCode GetCurrentCertificate(
            RequestContext context,
            IcsServerModel model,
            out uint rtc,
            out string rts,
            out byte[] certificateByteStream);

        /// <remarks />
        StatusCode RegisterServerAtGDS(
            RequestContext context,
            IcsServerModel model,
            bool checkOnly,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode UpdateTrustListFromGDS(
            RequestContext context,
            IcsServerModel model,
            bool deletePresent,
            string powerToolTrustedStorePath,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode UpdateTrustListAtLDS(
            RequestContext context,
            IcsServerModel model,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode StartCertificateRequestAtGDS(
            RequestContext context,
            IcsServerModel model,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode FinishCertificateRequestAtGDS(
            RequestContext context,
            IcsServerModel model,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode CreateCertificate(
            RequestContext context,
            IcsServerModel model,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode FindGDServers(
            RequestContext context,
            IcsServerModel model,
            string endpointUrl,
            out uint rtc,
            out string rts,
            out string[] serverList);

        /// <remarks />
        StatusCode GetGDSEndpointUrls(
            RequestContext context,
            IcsServerModel model,
            string endpointUrl,
            out uint rtc,
            out string rts,
            out string[] endpointUrlList);

        /// <remarks />
        StatusCode ValidateCertificate(
            RequestContext context,
            IcsServerModel model,
            byte[] certificateByteStream,
            bool ignoreTrust,
            bool checkAppUriAndHostName,
            out uint rtc,
            out string rts,
            out uint certificateState,
            out uint uaStatusCode);

        /// <remarks />
        StatusCode GetCertsFromStore(
            RequestContext context,
            IcsServerModel model,
            uint storePathId,
            out uint rtc,
            out string rts,
            out byte[][] certList,
            out bool[] certHasCRLsList,
            out uint[] uaStatusCodeList);

        /// <remarks />
        StatusCode SaveCertificateToStore(
            RequestContext context,
            IcsServerModel model,
            byte[] certificateByteStream,
            uint storeId,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode MoveCertificateFromTo(
            RequestContext context,
            IcsServerModel model,
            byte[] certificateByteStream,
            uint storeIdFrom,
            uint storeIdTo,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode RemoveCertificateFrom(
            RequestContext context,
            IcsServerModel model,
            byte[] certificateByteStream,
            uint storeId,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode TestEndpoint(
            RequestContext context,
            IcsServerModel model,
            string endpointUrl,
            string securityPolicyUri,
            string UserName,
            string password,
            out uint rtc,
            out string rts);

        /// <remarks />
        StatusCode GetPropertyData(
            RequestContext context,
            IcsServerModel model,
            uint objectHandle,
            string[] propertyNames,
            out IcsDrvPropValueDataType[] propertyValues,
            out uint[] propertyErrors,
            out uint[] rtc);

        /// <remarks />
        StatusCode SetPropertyData(
            RequestContext context,
            IcsServerModel model,
            uint objectHandle,
            string[] propertyNames,
            IcsDrvPropValueDataType[] propertyValues,
            out uint[] propertyErrors,
            out uint[] rtc,
            out string[] rts);

        /// <remarks />
        StatusCode SaveConfiguration(
            RequestContext context,
            IcsServerModel model,
            uint propertiesGroupId,
            out uint rtc);

        /// <remarks />
        StatusCode ReloadServer(
            RequestContext context,
            IcsServerModel model,
            out uint rtc);
    }
    #endregion
}
