/*
 * Points the error logger at a new temporary folder, logs one error through GetGenericError and
 * checks the written line: process id and slash first, then the calling class and method and the
 * message.
 */
using System;
using System.IO;
using ICSErrorLogger;
using Xunit;

namespace Tests
{
    public class LoggerTests
    {
        [Fact]
        public void LogErrorAppendsALineToTheDailyFileUnderLogPath()
        {
            // The folder is fresh on each run, so the file's first line, which StartsWith checks,
            // is this test's own.
            CErrorLogger.LogPath = Path.Combine(Path.GetTempPath(), "logger-test-" + Guid.NewGuid().ToString("N"));
            Assert.True(CErrorLogger.LogError(CErrorLogger.GetGenericError(false) + "disk full"));
            string line = File.ReadAllText(CErrorLogger.LogFilePathAndName);
            Assert.Contains("E  Error in LoggerTests.LogErrorAppendsALineToTheDailyFileUnderLogPath: disk full", line);
            Assert.StartsWith(CErrorLogger.ProcessId + "/", line);
        }
    }
}
