using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

using GARRETRA.EC.Utilities.PathServices;

namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// System settings, read once from the file "settings.config" in the bin directory:
    /// <c>&lt;settings&gt;&lt;add key="Execution.UserJobLimit" value="4"/&gt;&lt;/settings&gt;</c>.
    /// </summary>
    public static class SystemSettings
    {
        private const string c_Filename = "settings.config";

        private static readonly object s_Sync = new object();
        private static Dictionary<string, string> s_Settings;

        /// <summary>
        /// Returns the value of a setting; null when the setting, or the file, is missing. Names
        /// are compared without regard to case.
        /// </summary>
        public static string Get(string name)
        {
            lock (s_Sync)
            {
                if (s_Settings == null)
                    s_Settings = Load(Path.Combine(AppPaths.BinFolder, c_Filename));
            }

            string value;
            return s_Settings.TryGetValue(name, out value) ? value : null;
        }

        private static Dictionary<string, string> Load(string path)
        {
            var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(path))
            {
                foreach (XElement add in XDocument.Load(path).Root.Elements("add"))
                    settings[(string)add.Attribute("key")] = (string)add.Attribute("value");
            }
            return settings;
        }
    }
}
