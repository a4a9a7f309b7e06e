using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ICS.GCHelper
{
    /// <summary>
    /// Hands out a 32 bit cookie for a GCHandle, so native code that keeps only 32 bits can name
    /// the managed object. Cookies start at 1; 0 (IntPtr.Zero) is never a cookie.
    /// </summary>
    public class CGCHandleCookieTable
    {
        private readonly Dictionary<IntPtr, IntPtr> handleToCookie = new Dictionary<IntPtr, IntPtr>();
        private readonly Dictionary<IntPtr, IntPtr> cookieToHandle = new Dictionary<IntPtr, IntPtr>();
        private uint lastCookie = 0;

        /// <summary>
        /// Returns the cookie of the handle, adding the handle if it is not in the table yet.
        /// </summary>
        public IntPtr FindOrAddHandle(IntPtr handle)
        {
            lock (handleToCookie)
            {
                if (!handleToCookie.TryGetValue(handle, out IntPtr cookie))
                {
                    do
                    {
                        lastCookie++;
                        cookie = (IntPtr)(long)lastCookie;
                    }
                    while (lastCookie == 0 || cookieToHandle.ContainsKey(cookie));

                    handleToCookie[handle] = cookie;
                    cookieToHandle[cookie] = handle;
                }
                return cookie;
            }
        }

        /// <summary>
        /// Returns the handle of the cookie, or IntPtr.Zero for an unknown cookie.
        /// </summary>
        public IntPtr GetHandle(IntPtr cookie)
        {
            lock (handleToCookie)
            {
                return cookieToHandle.TryGetValue(cookie, out IntPtr handle) ? handle : IntPtr.Zero;
            }
        }

        /// <summary>
        /// Removes the handle and its cookie and frees the GCHandle, if the handle is in the table.
        /// </summary>
        public void RemoveHandleIfPresent(IntPtr handle)
        {
            lock (handleToCookie)
            {
                if (handleToCookie.TryGetValue(handle, out IntPtr cookie))
                {
                    handleToCookie.Remove(handle);
                    cookieToHandle.Remove(cookie);
                    GCHandle.FromIntPtr(handle).Free();
                }
            }
        }
    }
}
