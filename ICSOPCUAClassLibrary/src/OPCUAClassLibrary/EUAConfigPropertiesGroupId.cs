namespace OPCUAClassLibrary
{
    /// <summary>
    /// Group of UA configuration properties; sent to the server as a uint (get/set property data,
    /// save configuration). Saving ApplicationSettings writes the UA server configuration,
    /// saving CertificateAuthoritySettings the service's certificate authority settings.
    /// </summary>
    public enum EUAConfigPropertiesGroupId
    {
        None,
        ApplicationSettings,
        SecuritySettings,
        CertificateStoreSettings,
        CertificateAuthoritySettings,
        CertificateInfo
    }
}
