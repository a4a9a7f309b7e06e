/*
 * Appends timestamped lines to a daily log file and retries while another process holds the file.
 * Log builds the file name from the constructor's prefix, a fixed S7ADIDW_ part and the current
 * date as yyyy_MM_dd, so a new file begins each calendar day. Each line holds the date as
 * dd.MM.yyyy, the time as HH:mm:ss and the message. The level methods only put a short tag in
 * front of the text and pass it to Log, so every entry shares one format.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace Userinterface
{
    /**
    * CErrorLogger
    * *******************
    * realisiert das Schreiben der Log-Datei
    **/
    public class CErrorLogger
    {
        private RadFormMain parentForm;
        /// <summary>
        /// Placed directly before S7ADIDW_ with no separator added, so a folder prefix must end
        /// with its own path separator.
        /// </summary>
        private string basePathAndNamePrefix;
            //File Logging
        private const int ERROR_SHARING_VIOLATION = 32;
        private const int ERROR_LOCK_VIOLATION = 33;

        public CErrorLogger(RadFormMain parent, string basePathAndNamePrefix)
        { parentForm = parent; this.basePathAndNamePrefix = basePathAndNamePrefix; }

        /// <summary>
        /// Repeats the whole attempt, with a fresh timestamp and file name, as long as the last
        /// failure was a sharing or lock violation, waiting 100 ms between tries. Any other
        /// IOException ends the loop without a message.
        /// </summary>
        public void Log(string logMessage)
        {
            int hResult = 0;
            do
            {
                try
                {
                    DateTime dt = DateTime.Now;
                    string dtFileName = "yyyy_MM_dd";
                    string dtTextDate = "dd.MM.yyyy";
                    string dtTextTime = "HH:mm:ss";
                    string dateFormattedName = dt.ToString(dtFileName);
                    string dateFormattedText = dt.ToString(dtTextDate);
                    string timeFormattedText = dt.ToString(dtTextTime);
                    string saveFileName = basePathAndNamePrefix + "S7ADIDW" + "_" + dateFormattedName + ".log";
                    try
                    {
                        // AppendText creates the file when it is absent and appends otherwise; the
                        // using block releases the handle even if writing throws.
                        using (StreamWriter w = File.AppendText(saveFileName))
                        {
                            w.WriteLine("{0} {1} {2}", dateFormattedText, timeFormattedText, logMessage);
                            w.Flush();
                            w.Close();
                        }
                        hResult = 0;                    
                    }
                    catch (System.IO.IOException E)
                    {
                        // Masking with 65535 keeps the Win32 code: an HRESULT of 0x80070020
                        // becomes 0x20, which is 32, the sharing violation.
                        hResult = System.Runtime.InteropServices.Marshal.GetHRForException(E) & 65535;
                        if ((hResult == ERROR_SHARING_VIOLATION) || (hResult == ERROR_LOCK_VIOLATION))
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                }
                catch (System.Exception E)
                {
                    // The box is shown only when the call already runs on the thread that owns
                    // parentForm; from other threads the exception is dropped.
                    if (!parentForm.InvokeRequired)
                    { RadMessageBox.Show(parentForm, String.Format("Laufzeitfehler beim schreiben in die Log-Datei!\n{0}", E.Message), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            } while ((hResult == ERROR_SHARING_VIOLATION) || (hResult == ERROR_LOCK_VIOLATION));

        }

        /// <summary>
        /// Each level method only adds a tag: for example, LogWarning("x") writes a line ending in
        /// "W  x".
        /// </summary>
        public void LogInformation(string logText)
        { Log("I  " + logText); }
        public void LogWarning(string logText)
        { Log("W  " + logText); }
        public void LogError(string logText)
        { Log("E  " + logText); }
        public void LogDebug1(string logText)
        { Log("D1  " + logText); }
        public void LogDebug2(string logText)
        { Log("D2  " + logText); }
        public void LogDebug3(string logText)
        { Log("D3  " + logText); }
        /// <summary>
        /// The Exception overloads write "Exc " plus the exception's ToString, which includes the
        /// type, message and stack trace.
        /// </summary>
        public void LogException(System.Exception exc)
        { Log(String.Format("Exc {0}", exc.ToString())); }
        public void LogException(System.Exception exc, string tableName)
        { Log(String.Format("Exc {0}", exc.ToString())); }
        public void LogException(SqlException sqlExc, string tableName)
        { Log(String.Format("Exc {0}", sqlExc.ToString())); }
        public void LogLogin(string logText)
        { Log("L  " + logText); }
    }
}
