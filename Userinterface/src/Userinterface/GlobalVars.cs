namespace Userinterface
{
   /// <summary>
    /// VersionExtension:
    /// DRV: I2 -> not public Alpha Version I3,I4...After GA: remove extension
    /// SRV: AP -> not public Alpha Version AX,AY,...AZ->After GA: remove extension
    /// </summary>
    public static class GlobalVars
    {
        /// <summary>
        /// Suffix added to the displayed version; per the summary above it is removed once the
        /// release is generally available.
        /// </summary>
        public const string VersionExtension = "RC6";
    }
}
