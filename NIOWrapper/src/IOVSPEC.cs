using System;

namespace NIOWrapper
{
    /// <summary>
    /// I/O value specification of a process value at the NIO DLL. It holds no native memory here.
    /// </summary>
    public class IOVSPEC : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
