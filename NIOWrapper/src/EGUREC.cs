using System.Runtime.InteropServices;

namespace NIOWrapper
{
    /// <summary>
    /// Engineering-unit record of a process value at the NIO DLL.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EGUREC
    {
    }
}
