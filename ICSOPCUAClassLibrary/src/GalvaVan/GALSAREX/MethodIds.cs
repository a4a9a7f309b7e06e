#region Using Directives
using System.CodeDom.Compiler;
using UaBase = UnifiedAutomation.UaBase;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region MethodIds Class
    /// <summary>
    /// A class that declares constants for all Methods in the model.
    /// </summary>
    [GeneratedCode("UaModeler", "1.6.5")]
    public static class MethodIds
    {
        #region Static Members
        /// <summary>
        /// The identifier for the IcsServerType_CreateCertificate Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_CreateCertificate = new UaBase.ExpandedNodeId(7003u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_FindGDServers Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_FindGDServers = new UaBase.ExpandedNodeId(7012u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_FinishCertificateRequestAtGDS Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_FinishCertificateRequestAtGDS = new UaBase.ExpandedNodeId(7011u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_GetCertsFromStore Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_GetCertsFromStore = new UaBase.ExpandedNodeId(7015u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_GetCurrentCertificate Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_GetCurrentCertificate = new UaBase.ExpandedNodeId(7006u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_GetGDSEndpointUrls Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_GetGDSEndpointUrls = new UaBase.ExpandedNodeId(7013u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_GetPropertyData Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_GetPropertyData = new UaBase.ExpandedNodeId(7001u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_MoveCertificateFromTo Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_MoveCertificateFromTo = new UaBase.ExpandedNodeId(7017u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_RegisterServerAtGDS Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_RegisterServerAtGDS = new UaBase.ExpandedNodeId(7007u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_ReloadServer Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_ReloadServer = new UaBase.ExpandedNodeId(7005u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_RemoveCertificateFrom Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_RemoveCertificateFrom = new UaBase.ExpandedNodeId(7018u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_SaveCertificateToStore Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_SaveCertificateToStore = new UaBase.ExpandedNodeId(7016u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_SaveConfiguration Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_SaveConfiguration = new UaBase.ExpandedNodeId(7004u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_SetPropertyData Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_SetPropertyData = new UaBase.ExpandedNodeId(7002u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_StartCertificateRequestAtGDS Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_StartCertificateRequestAtGDS = new UaBase.ExpandedNodeId(7010u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_TestEndpoint Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_TestEndpoint = new UaBase.ExpandedNodeId(7019u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_UpdateTrustListAtLDS Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_UpdateTrustListAtLDS = new UaBase.ExpandedNodeId(7009u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_UpdateTrustListFromGDS Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_UpdateTrustListFromGDS = new UaBase.ExpandedNodeId(7008u, "http://GalvaVan.de/S7A/");

        /// <summary>
        /// The identifier for the IcsServerType_ValidateCertificate Method.
        /// </summary>
        public static readonly UaBase.ExpandedNodeId IcsServerType_ValidateCertificate = new UaBase.ExpandedNodeId(7014u, "http://GalvaVan.de/S7A/");
        #endregion Static Members
    }
    #endregion MethodIds Class
}
