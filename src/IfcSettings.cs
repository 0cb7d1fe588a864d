using System.Configuration;
using System.IO;

namespace Ifc {
    /// <summary>
    /// The program's settings: the appSettings of its own App.config, SpiderRes.exe.config beside
    /// the exe, read from that file whoever hosts the assembly.
    /// </summary>
    public static class IfcSettings {
        public static string programFolder = Path.GetDirectoryName(typeof(IfcSettings).Assembly.Location);
        public static string settingsFile = typeof(IfcSettings).Assembly.Location + ".config";
        public static string logFileName = Read("LogDatei") ?? "SpiderRes.log";
        public static string logFile = Path.Combine(programFolder, logFileName);
        public static string iconFile = Path.Combine(programFolder, "SpiderRes.ico");
        public static string fetchUrl = Read("AbrufUrl");
        public static string confirmUrl = Read("BestaetigungUrl");
        public static string importFolder = Path.Combine(programFolder, Read("ImportOrdner") ?? "Import");

        /// <summary>
        /// Reads a setting from the file as it is now, so that an edited file counts at once;
        /// null where the key is missing.
        /// </summary>
        public static string Read(string key) {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap() { ExeConfigFilename = settingsFile };
            KeyValueConfigurationElement setting = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[key];
            return setting == null ? null : setting.Value;
        }
    }
}
