namespace OPCUAClassLibrary
{
    #region definition of error codes EClientThreadStatusCode
    /// <summary>
    /// client thread layer-specific errors
    /// </summary>
    public enum EClientThreadStatusCode
    {
        /// <summary>
        /// Names must match the "ClientThread.&lt;name&gt;" keys in the error string resource,
        /// because the text lookup is built from ToString().
        /// </summary>
        Successful,
        DataTypeNotSupported,
        Failed,
        Failed_Exc,
        MissingNodeOrMethodId
    }   // enum EClientThreadStatusCode
    #endregion definition of error codes EClientThreadStatusCode
}
