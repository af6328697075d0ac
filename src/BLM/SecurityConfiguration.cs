using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BLM
{
    public enum PrintJobMode
    {
        OS,
        Application
    }

    /// <summary>
    /// The printing security switches, kept as name=value lines in a settings file in the user's
    /// application data folder.
    /// </summary>
    public static class SecurityConfiguration
    {
        static string SettingsFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                    "CardDesigner", "PrintingSecurity.txt");
            }
        }

        /// <summary>
        /// An empty map before the first save.
        /// </summary>
        public static Dictionary<string, bool> GetPrintingSecuritySettings()
        {
            if (!File.Exists(SettingsFile))
            {
                return new Dictionary<string, bool>();
            }
            return File.ReadAllLines(SettingsFile)
                       .Select(line => line.Split('='))
                       .ToDictionary(parts => parts[0], parts => bool.Parse(parts[1]));
        }

        public static void SavePrintingSecuritySettings(Dictionary<string, bool> states)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllLines(SettingsFile, states.Select(state => state.Key + "=" + state.Value));
        }
    }
}
