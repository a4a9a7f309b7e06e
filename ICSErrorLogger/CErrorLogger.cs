using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace ICSErrorLogger
{
    /// <summary>Kinds of log entries; the log viewer and the callers use these names.</summary>
    public enum LOG_ENTRY_TYPES
    {
        DUMMY_FOR_PAUSE,
        ERROR,
        WARNING,
        INFORMATION,
        FATAL,
        DEBUG1,
        DEBUG2,
        DEBUG3
    }

    /// <summary>
    /// The program-wide static logger: one file a day under <see cref="LogPath"/>, named after the process,
    /// each line with process id, thread id, date and time. A shared or locked file is retried.
    /// </summary>
    public static class CErrorLogger
    {
        private const int ERROR_SHARING_VIOLATION = 32;
        private const int ERROR_LOCK_VIOLATION = 33;
        private static readonly object fileLock = new object();
        private static string logPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Folder of the log files; a null or empty path falls back to the application's base directory.</summary>
        public static string LogPath
        {
            get { return logPath; }
            set { logPath = string.IsNullOrEmpty(value) ? AppDomain.CurrentDomain.BaseDirectory : value; }
        }

        public static int ProcessId { get; set; } = Process.GetCurrentProcess().Id;

        /// <summary>Path and name of the file written today.</summary>
        public static string LogFilePathAndName
        {
            get
            {
                string name = Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);
                return Path.Combine(LogPath, name + "_" + DateTime.Now.ToString("yyyy_MM_dd") + ".log");
            }
        }

        /// <summary>The hint appended to messages shown to the user.</summary>
        public static string SeeLogs
        {
            get { return Environment.NewLine + "See the log file " + LogFilePathAndName; }
        }

        /// <summary>Names the calling method for an error text: "Error in Class.Method" with a new line or ": " after it.</summary>
        public static string GetGenericError(bool newLine = true)
        {
            var method = new StackFrame(1, false).GetMethod();
            string where = method == null ? "?" : (method.DeclaringType == null ? "" : method.DeclaringType.Name + ".") + method.Name;
            return "Error in " + where + (newLine ? Environment.NewLine : ": ");
        }

        public static bool Log(string logMessage)
        {
            int hResult;
            do
            {
                hResult = 0;
                try
                {
                    DateTime now = DateTime.Now;
                    lock (fileLock)
                    {
                        Directory.CreateDirectory(LogPath);
                        using (StreamWriter logFile = File.AppendText(LogFilePathAndName))
                        {
                            logFile.WriteLine("{0}/{1}: {2} {3}", ProcessId, Environment.CurrentManagedThreadId, now.ToString("dd.MM.yyyy HH:mm:ss.fff"), logMessage);
                        }
                    }
                }
                catch (IOException ioExc)
                {
                    hResult = Marshal.GetHRForException(ioExc) & 0xFFFF;
                    if (hResult != ERROR_SHARING_VIOLATION && hResult != ERROR_LOCK_VIOLATION)
                        return false;
                    Thread.Sleep(10);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            while (hResult == ERROR_SHARING_VIOLATION || hResult == ERROR_LOCK_VIOLATION);
            return true;
        }

        public static bool LogInformation(string logText) { return Log("I  " + logText); }
        public static bool LogWarning(string logText) { return Log("W  " + logText); }
        public static bool LogError(string logText) { return Log("E  " + logText); }
        public static bool LogDebug1(string logText) { return Log("D1 " + logText); }
        public static bool LogDebug2(string logText) { return Log("D2 " + logText); }
        public static bool LogDebug3(string logText) { return Log("D3 " + logText); }
        public static bool LogException(Exception exc) { return Log(string.Format("Exc {0}", exc)); }
        public static bool LogException(Exception exc, string text) { return Log(string.Format("Exc {0} {1}", text, exc)); }
    }
}
