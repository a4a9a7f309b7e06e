using System.Runtime.InteropServices;

namespace NIOWrapper
{
    /// <summary>
    /// One entry of the NIO exception queue: the cookie registered with the exception (ipn)
    /// and the event that caused it (NIO_Events).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LBHEX
    {
        public uint ipn;
        public uint cause;
    }
}
