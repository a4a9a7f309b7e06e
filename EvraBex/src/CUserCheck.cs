/*
 * Logs a Windows account on through advapi32 and tests a token for a group SID. Logon splits
 * "DOMAIN\name", calls LogonUser and hands the token back through its ref parameter, so the caller
 * can pass it to CheckMembership. Failures come back as false with a Win32 error code in
 * lastError. A missing advapi32 entry point sets a fixed code instead of throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace ICSSetupRunMode
{
    /// <summary>
    /// Checks a Windows account for the driver service: log on with a logon type (3 network,
    /// 5 service) and test the token for membership of a group SID.
    /// </summary>
    public static class CUserCheck
    {
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool LogonUser(string user, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("advapi32.dll", SetLastError = true)]
        static extern bool CheckTokenMembership(IntPtr token, byte[] sid, out bool isMember);

        /// <summary>
        /// On success user is rewritten as "DOMAIN\name" (".\" stands for this machine).
        /// </summary>
        public static bool Logon(ref string user, string password, int logonType, ref IntPtr token, ref int lastError)
        {
            string domain = ".";
            string name = user;
            // Only the first backslash splits, so "CORP\a\b" gives domain "CORP" and name "a\b".
            // Without one, "svc" logs on with domain ".".
            int slash = user.IndexOf('\\');
            if (slash >= 0)
            {
                domain = user.Substring(0, slash);
                name = user.Substring(slash + 1);
            }
            try
            {
                // Logon provider 0 selects the system default provider.
                if (!LogonUser(name, domain, password, logonType, 0, out token))
                {
                    // GetLastWin32Error is meaningful only because the import sets SetLastError =
                    // true.
                    lastError = Marshal.GetLastWin32Error();
                    return false;
                }
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                // no Windows logon service on this system
                lastError = 1326;
                return false;
            }
            // On machine PC1, both "svc" and ".\svc" come back as "PC1\svc".
            user = (domain == "." ? Environment.MachineName : domain) + "\\" + name;
            return true;
        }

        public static bool CheckMembership(IntPtr token, string sid, out bool isMember, ref int lastError)
        {
            isMember = false;
            // A malformed SID string throws here, outside the try, so the exception reaches the
            // caller.
            var securityId = new SecurityIdentifier(sid);
            byte[] binary = new byte[securityId.BinaryLength];
            securityId.GetBinaryForm(binary, 0);
            try
            {
                if (!CheckTokenMembership(token, binary, out isMember))
                {
                    lastError = Marshal.GetLastWin32Error();
                    return false;
                }
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                lastError = 1;
                return false;
            }
            // A non-member gives false with lastError unchanged. Callers tell it from a failed
            // call by isMember and lastError.
            return isMember;
        }
    }
}
