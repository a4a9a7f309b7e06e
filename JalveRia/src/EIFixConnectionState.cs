namespace JalveRia
{
    /// <summary>
    /// Defines the various states of a connection with EIFix.
    /// </summary>
    public enum EIFixConnectionState
    {
        /// <summary>
        /// Zero is the enum default, so unset state reads as Disconnected.
        /// </summary>
        Disconnected = 0,
        Connected = 1
    }
}
