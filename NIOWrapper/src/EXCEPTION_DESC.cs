/*
 * Mirrors a native record of BOOL, CHAR and DWORD fields for interop.
 */
using System.Runtime.InteropServices;

namespace NIOWrapper
{
    /// <summary>
    /// Pack = 1 drops padding, so the fields take exactly 9 bytes (4+1+4).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EXCEPTION_DESC
    {
        int bInUse; //BOOL
        byte chType; //CHAR
        uint dwIpn; //DWORD
    }


}
