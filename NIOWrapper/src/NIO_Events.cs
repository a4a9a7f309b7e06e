namespace NIOWrapper
{
    /// <summary>
    /// Causes of an NIO exception (LBHEX.cause).
    /// </summary>
    public enum NIO_Events : uint
    {
        NIO_EVT_WRITE_AC = 1,   // write acknowledged
        NIO_EVT_UPDATE_PI = 2,  // process image updated
        NIO_EVT_DELETE_PI = 3   // process image deleted
    }
}
