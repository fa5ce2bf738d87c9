using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ps3Mediathek.Tests {
    // The files that Settings keeps beside the program, as it names them.
    static class TestFiles {
        public static readonly string ZdfXml = Application.StartupPath + @"\zdf.xml";
        public static readonly string SettingsXml = Application.StartupPath + @"\settings.xml";
        /// <summary>
        /// Kept in the temp directory, apart from the files beside the program.
        /// </summary>
        public static readonly string WebConf = Path.Combine(Path.GetTempPath(), "ps3Mediathek-test-web.conf");

        /// <summary>
        /// File.Delete does not throw for a missing file, so this also works on a clean start.
        /// </summary>
        public static void Reset() {
            File.Delete(ZdfXml);
            File.Delete(SettingsXml);
        }

        // A first start's files, with a web.conf stored in "Allgemeine Einstellungen".
        public static void StoreWebConf() {
            // The ZDFStart default is process-wide; this undoes any SetZdfStart left by an earlier
            // test.
            PointAtStandIn();
            Reset();
            Settings settings = new Settings();
            // Writes the first-start defaults before the web.conf path is added.
            settings.ChkSettings();
            settings.WebConfPath = WebConf;
            settings.SaveSettings(settings);
            // A ZDF section holding an old entry, with lines around it that must survive.
            File.WriteAllLines(WebConf, new[] { "Vorher=1", "## ZDF.Mediathek", "videostream.Alt=alt,http://alt", "## /ZDF.Mediathek", "Nachher=2" });
        }

        // Mono reads application settings from the entry program's config only; the test host is not this
        // program, so ZDFStart is taken from the App.config that the test project shares with the program.
        static void PointAtStandIn() {
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/ps3Mediathek.Properties.Settings");
            SetZdfStart(section.Settings.Get("ZDFStart").Value.ValueXml.InnerText);
        }

        public static void SetZdfStart(string url) {
            SettingsBase settings = (SettingsBase)typeof(Spider).Assembly.GetType("ps3Mediathek.Properties.Settings").GetProperty("Default").GetValue(null);
            // Changes the in-memory Default only; nothing is saved to the config file.
            settings["ZDFStart"] = url;
        }

        public static T Find<T>(Form form, string name) where T : Control {
            // Searches nested controls too; a wrong name throws here and fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
