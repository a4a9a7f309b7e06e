using System.Runtime.Serialization.Formatters.Binary;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using UnifiedAutomation.UaSchema;
using GalvaVan.GALSAREX;

namespace GalvaVan.GALSAREX
{
    #region Methods Class

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("UaModeler", "1.6.5")]
    public static partial class Methods
    {
        /// <remarks />
        public const uint IcsServerType_CreateCertificate = 7003;

        /// <remarks />
        public const uint IcsServerType_FindGDServers = 7012;

        /// <remarks />
        public const uint IcsServerType_FinishCertificateRequestAtGDS = 7011;

        /// <remarks />
        public const uint IcsServerType_GetCertsFromStore = 7015;

        /// <remarks />
        public const uint IcsServerType_GetCurrentCertificate = 7006;

        /// <remarks />
        public const uint IcsServerType_GetGDSEndpointUrls = 7013;

        /// <remarks />
        public const uint IcsServerType_GetPropertyData = 7001;

        /// <remarks />
        public const uint IcsServerType_MoveCertificateFromTo = 7017;

        /// <remarks />
        public const uint IcsServerType_RegisterServerAtGDS = 7007;

        /// <remarks />
        public const uint IcsServerType_ReloadServer = 7005;

        /// <remarks />
        public const uint IcsServerType_RemoveCertificateFrom = 7018;

        /// <remarks />
        public const uint IcsServerType_SaveCertificateToStore = 7016;

        /// <remarks />
        public const uint IcsServerType_SaveConfiguration = 7004;

        /// <remarks />
        public const uint IcsServerType_SetPropertyData = 7002;

        /// <remarks />
        public const uint IcsServerType_StartCertificateRequestAtGDS = 7010;

        /// <remarks />
        public const uint IcsServerType_TestEndpoint = 7019;

        /// <remarks />
        public const uint IcsServerType_UpdateTrustListAtLDS = 7009;

        /// <remarks />
        public const uint IcsServerType_UpdateTrustListFromGDS = 7008;

        /// <remarks />
        public const uint IcsServerType_ValidateCertificate = 7014;
    }

    #endregion
}
