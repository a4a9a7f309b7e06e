using System;
using System.IO;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("Tests.DriverSettings", "Tests")]

namespace Tests
{
    /// <summary>
    /// Each test run keeps the driver stand-in's settings (startup configuration, options) in a file of its own
    /// (S7ADRV_SETTINGS, which the services the tests start inherit), so no run sees another's or the user's.
    /// </summary>
    public class DriverSettings : XunitTestFramework
    {
        public DriverSettings(IMessageSink messageSink) : base(messageSink)
        {
            string file = Path.Combine(Path.GetTempPath(), "S7ADrv_" + Guid.NewGuid().ToString("N") + ".settings");
            Environment.SetEnvironmentVariable("S7ADRV_SETTINGS", file);
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => File.Delete(file);
        }
    }
}
