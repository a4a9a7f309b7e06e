namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// License states the exception polling is handed: -1 marks the demo mode (no OPC UA license),
    /// which becomes INVALID_DEMO_TIME when the demo time has run out.
    /// </summary>
    public enum ECServerLicenseInfo
    {
        INVALID_DEMO_TIME = -2,
        NEGATIVE_LICENSE_INFO = -1
    }
}
