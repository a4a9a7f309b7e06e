using System;
using System.Runtime.InteropServices;

namespace S7AClassLibrary
{
    /// <summary>
    /// The texts of the S7A driver's error numbers, as the user interface shows them. An HRESULT
    /// (a negative number) gets the system's text for it; any other number is named as a driver
    /// error.
    /// </summary>
    public class CS7ADrv_Errors
    {
        public bool GetTextFromErrorId(int errorId, ref string errorText)
        {
            if (errorId == (int)BriraVan.CICSDrv.EERRORCODE_t.LANTAVIA_E_NO_ERROR)
            {
                errorText = string.Empty;
                return true;
            }

            Exception hresultException = errorId < 0 ? Marshal.GetExceptionForHR(errorId) : null;
            errorText = hresultException != null
                ? string.Format("S7ADRV error 0x{0:X8}: {1}", errorId, hresultException.Message)
                : string.Format("S7ADRV error {0}", errorId);
            return true;
        }
    }
}
