using System;

namespace OPCUAClassLibrary.OPCUAErrors
{
    /// <summary>
    /// Status codes of each layer. The names must match the "&lt;Layer&gt;.&lt;name&gt;" keys in the
    /// error string resource; Successful stays the first member (value 0).
    /// </summary>
    public enum EServiceStatusCode
    {
        Successful,
        Failed,
        Failed_Exc,
        GetPropertyList,
        PropertyInfoIsNull,
        PropertyInvalid,
        PropWithErrorsFound
    }

    public enum EWrapperStatusCode
    {
        Successful,
        Failed,
        Failed_Exc,
        EmptyMsgReceived,
        QueueTimeout,
        QueueNull
    }

    public enum EConnectionStatusCode
    {
        Successful,
        Failed,
        Failed_Exc
    }

    /// <summary>
    /// Result of a server method, sent by the server as an int output argument.
    /// </summary>
    public enum EServerStatusCode
    {
        Successful,
        Unknown,
        Failed,
        Failed_Exc,
        Failed_StatusExc,
        InvalidNumberOfOutputArguments,
        BadArgumentInvalid,
        BadArgumentsMissing,
        BadDiscoveryEndpointNotFound,
        BadNothingToDo,
        BadTimeout,
        BadUnauthorized,
        CertificateCreateFailed,
        CertificateDetailsFailed,
        CertificateHostNameInvalid,
        CertificateInvalid,
        CertificateRequestDenied,
        CertificateRequestQueueFull,
        CertificateUriInvalid,
        FindServersServiceUnsupported,
        GdsApplicationUnknown,
        GDSAccessDenied,
        GDSCertificateNotYetReady,
        GDSCertStoreFailed,
        GDSConnectFailed,
        GDSIncomleteIdentity,
        GDSNotYetRegistered,
        GDSRegisterAppFailed,
        GDSSecurityPolicyNotSupported,
        GDSStartSigningFailed,
        LDSStorePathInvalid,
        NoCertificateAvailable,
        PrivateKeyFilePathEmpty,
        PrivateKeyNotAccessible,
        ReloadServerError,
        RestartTimedOut,
        gdsAddCert,
        gdsCertificateAuthority,
        gdsCertificateDetails,
        gdsCertificateStoreCertsFolder,
        gdsDoesNotExist,
        gdsFinishRequest,
        gdsGDSTimeout,
        gdsGetApplication,
        gdsGetEndpoints,
        gdsGetStorePath,
        gdsLDSCommonStore,
        gdsLoadCertificate,
        gdsNotSufficientRights,
        gdsNoValidServer,
        gdsOpenSession,
        gdsPrivateKeyFilePath,
        gdsSecurityPolicy,
        gdsStartSigningRequest,
        gdsUpdateApplication
    }

    /// <summary>
    /// Layers of the error stack, see the indexer of CServiceError.
    /// </summary>
    public enum EErrorLayer
    {
        UAServer,
        UAConnection,
        UAClientThread,
        UAWrapper,
        UAService
    }

    /// <summary>
    /// Certificate state as sent by the server (flags, combined with |).
    /// </summary>
    [Flags]
    public enum ECertificateValidationResults : uint
    {
        Unknown = 0,
        Trusted = 0x01,
        Untrusted = 0x02,
        Rejected = 0x04,
        HostNameInvalid = 0x08,
        UriInvalid = 0x10,
        PrivateKeyNotAccessible = 0x20,
        ValidationFailed = 0x40
    }

    /// <summary>
    /// Validation state of one property, returned per property by the server.
    /// </summary>
    public enum EProperetyValidationState
    {
        eOK,
        eInvalidPropertyName,
        eInvalidPropertyFormat,
        eInvalidPropertyValue,
        eAccessDenied
    }
}
