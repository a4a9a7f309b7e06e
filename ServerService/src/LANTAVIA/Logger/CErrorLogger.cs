/*
 * Appends lines tagged with process and thread id, date and time to a log file in a configured
 * folder, one file per day or per hour. Every public logging method funnels into Log, which first
 * prunes old files through CheckForMaxLogFiles, then opens, writes and closes the file for each
 * call. Log retries while another writer holds the file. The level methods only prepend a letter
 * tag to the text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace LANTAVIA.Logger 
{
    public class CErrorLogger
    {
        private int processId;
        private string logFilePath;
        private const string LOG_FILE_NAME_PREFIX = "S7AOPCUA_";
        private int maxLogFiles;

        private const int ERROR_SHARING_VIOLATION = 32;  // 0x20
        private const int ERROR_LOCK_VIOLATION = 33;  // 0x21
        private bool filePerHour;

        public CErrorLogger(int _processId, string logFilePath, int maxLogFiles, bool filePerHour)
        {
            processId = _processId;
            // A null or empty path falls back to the application's base directory, so logFilePath
            // is never empty afterwards.
            this.logFilePath = string.IsNullOrEmpty(logFilePath) ? AppDomain.CurrentDomain.BaseDirectory : logFilePath;
            this.maxLogFiles = maxLogFiles;
            this.filePerHour = filePerHour;
        }

        /// <summary>Logs text to the dated log file</summary>
        public bool Log(string logMessage)
        {
            var retValue = true;
            int hrForException = 0;
            string fileName = "";
            // The loop runs again only while the last write failed with a sharing or lock
            // violation; success or any other IOException ends it.
            do
            {
                try
                {
                    DateTime now = DateTime.Now;
                    // With filePerHour the name ends in the hour, as in
                    // S7AOPCUA_yyyy_MM_dd_HH.log; otherwise a single file covers a whole day.
                    // Local time is used.
                    string dateAndTimeForFilename = filePerHour ? "yyyy_MM_dd_HH" : "yyyy_MM_dd";
                    string dateForLine = "dd.MM.yyyy";
                    string timeForLine = "HH:mm:ss.fff";
                    string dateTimeString = now.ToString(dateAndTimeForFilename);
                    string dateString = now.ToString(dateForLine);
                    string timeString = now.ToString(timeForLine);

                    fileName = Path.Combine(logFilePath, LOG_FILE_NAME_PREFIX + dateTimeString + ".log");

                    // Pruning runs before the write, so a new file for a new period is not counted
                    // yet and up to maxLogFiles + 1 files can exist afterwards.
                    CheckForMaxLogFiles();

                    try
                    {
                        // The file is opened and closed on each call, so the lock is held only for
                        // one line.
                        StreamWriter logFile = File.AppendText(fileName);
                        logFile.WriteLine("{0}/{1}: {2} {3} {4}", this.processId, Environment.CurrentManagedThreadId, dateString, timeString, logMessage);
                        logFile.Flush();
                        logFile.Close();
                        hrForException = 0;
                    }
                    catch (IOException ioExc)
                    {
                        // Keeps the low 16 bits of the HRESULT; for example, 0x80070020 masks to
                        // 0x20, which is 32, a sharing violation.
                        hrForException = Marshal.GetHRForException(ioExc) & ((1 << 16) - 1);
                        if (hrForException == ERROR_SHARING_VIOLATION || hrForException == ERROR_LOCK_VIOLATION)
                        {
                            // Waits 10 ms before the loop tries again.
                            Thread.Sleep(10);
                        }
                    }
                }
                catch (Exception)
                {
                    // Only errors outside the inner catch make Log return false. An IOException
                    // handled above leaves the result true.
                    retValue = false;
                }
            }
            while (hrForException == ERROR_SHARING_VIOLATION || hrForException == ERROR_LOCK_VIOLATION);
            return retValue;
        }

        public bool LogInformation(string logText)
        {
            return Log("I  " + logText);
        }

        public bool LogWarning(string logText)
        {
            return Log("W  " + logText);
        }

        public bool LogError(string logText)
        {
            return Log("F  " + logText);
        }

        public bool LogDebugCOM(string logText)
        {
            return Log("C  " + logText);
        }

        public bool LogDebugHist(string logText)
        {
            return Log("H  " + logText);
        }

        public bool LogException(Exception exc)
        {
            // Writes two separate lines, and the result is true whatever the two Log calls return.
            Log(string.Format("Exc: {0}", exc.ToString()));
            Log(string.Format("Exc Stack Trace: {0}", exc.StackTrace));
            return true;
        }

        public bool LogException(Exception exc, string tableName)
        {
            // Writes a single entry with the stack trace on a following line.
            return Log(string.Format("Exc {0}\n{1}", exc.ToString(), exc.StackTrace));
        }

        public bool LogException(System.Data.SqlClient.SqlException sqlExc, string tableName)
        {
            return Log(string.Format("Exc {0}", sqlExc.ToString()));
        }

        public bool LogLogin(string logText)
        {
            return Log("L  " + logText);
        }

        /// <summary>
        /// Entfernt nicht mehr benötigte old file versionen
        /// </summary>
        private void CheckForMaxLogFiles()
        {
            // Any error while pruning is swallowed, so the write that follows still goes ahead.
            try
            {
                if (!string.IsNullOrEmpty(logFilePath) && !Directory.Exists(logFilePath))
                {
                    Directory.CreateDirectory(logFilePath);
                }
                var fileInfos = new DirectoryInfo(logFilePath).EnumerateFiles("S7AOPCUA_*.log");
                // With maxLogFiles 5 and 7 matching files, the 2 oldest by creation time are
                // deleted. A value of zero or less deletes every match.
                fileInfos
                    .OrderByDescending(f => f.CreationTime)
                    .Skip(maxLogFiles)
                    .ToList()
                    .ForEach(f => { f.Delete(); });
            }
            catch (Exception)
            {
            }
        }
    }
}
