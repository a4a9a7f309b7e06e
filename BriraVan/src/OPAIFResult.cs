namespace BriraVan
{
    /// <summary>
    /// Results of the driver's calls, as Last_COM_HResult holds them.
    /// </summary>
    public static class OPAIFResult
    {
        public const int OPC_SUCCESS = 0;
        /// <summary>
        /// HRESULT of the Win32 error ERROR_ALREADY_EXISTS: the name is in use.
        /// </summary>
        public const int OPC_E_ALREADYEXISTS = unchecked((int)0x800700B7);
    }

    /// <summary>
    /// The quality the driver reports with a value (DataQuality).
    /// </summary>
    public static class OPAIFQuality
    {
        public const ushort GOOD = 0xC0;
    }
}
