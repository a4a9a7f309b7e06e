/*
 * Feeds IDO_AppConfig_GP appSettings sections read from temporary config files and checks what it
 * takes. With every GP key present it returns true and holds their values. Unparsable or missing
 * values fall back to defaults, and a section without the reserve keys returns false.
 */
using System.Configuration;
using System.IO;
using DorvaVel;
using Xunit;

namespace Tests
{
    // The service reads its logging options through IDO_AppConfig_GP from the appSettings of its config file.
    public class AppConfigGPTests
    {
        private static AppSettingsSection Section(string settings)
        {
            // A random name per call keeps the tests' files apart; the mapped open reads this file
            // instead of the test host's own config.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration><appSettings>" + settings + "</appSettings></configuration>");
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None).AppSettings;
        }

        [Fact]
        public void ReadsTheGPKeysOfTheServiceConfig()
        {
            var gp = new IDO_AppConfig_GP();
            // GP.Reserve4 is present but empty, and with it the read is still expected to succeed.
            bool ok = gp.ReadFromAppSettingSection(Section(
                "<add key='GP.Log2File' value='True'/><add key='GP.LogFilePath' value='Logs2'/><add key='GP.LogFilePer' value='Day'/>" +
                "<add key='GP.LogFilesMax' value='7'/><add key='GP.ValueNodesOnly' value='true'/><add key='GP.LogFlags' value='5'/>" +
                "<add key='GP.Reserve3' value='r3'/><add key='GP.Reserve4' value=''/>"));

            Assert.True(ok);
            Assert.Equal(("True", "Logs2", "Day", 7, true, 5u, "r3"), (gp.Log2File, gp.LogFilePath, gp.LogFilePer, gp.LogFilesMax, gp.ValueNodesOnly, gp.LogFlags, gp.Reserve3));
        }

        [Fact]
        public void BadOrMissingValuesTakeTheDefaultsAndMissingReserveKeysFail()
        {
            var gp = new IDO_AppConfig_GP();
            // Each value fails for its target: "many" is no int, "yes" is not read as a bool, and
            // -1 does not fit the uint LogFlags. All three keep their defaults of 10, false and 0.
            bool ok = gp.ReadFromAppSettingSection(Section("<add key='GP.LogFilesMax' value='many'/><add key='GP.ValueNodesOnly' value='yes'/><add key='GP.LogFlags' value='-1'/>"));

            Assert.False(ok);
            Assert.Equal(("False", "Logs", "Hour", 10, false, 0u), (gp.Log2File, gp.LogFilePath, gp.LogFilePer, gp.LogFilesMax, gp.ValueNodesOnly, gp.LogFlags));
        }
    }
}
