/*
 * Writes a diagnostic dump of a fixed list of registry keys to the console through
 * Switcher.WriteToConsole. ReadRegistry prints a header with the current date and time, then calls
 * Process(hive, path) once per key path. That method opens the key in the default view and, on a
 * 64-bit system, also opens ClassesRoot and LocalMachine paths in the 32-bit view. Each opened key
 * goes to Process(RegistryKey), which prints the key's name and values and then recurses into
 * every subkey. Errors are caught per path, so one failing key does not stop the rest of the dump.
 */
using Microsoft.Win32;
using System;

namespace SwitcherUtility
{
    /// <summary>
    /// Contains methods to read information from the registry.
    /// </summary>
    internal class RegistryReader
    {
        /// <summary>
        /// The indent to be used when writing registry values to the console.
        /// </summary>
        private const string INDENT = "   ";

        /// <summary>
        /// Reads the registry and dumps the values to the console.
        /// </summary>
        internal static void ReadRegistry()
        {
            Switcher.WriteToConsole("Beginning Reading Registry for GARRETRA Add-In for Microsoft Office.");
            Switcher.WriteToConsole(string.Format("{0} {1}", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString()));
            // CurrentUser paths are read only in the default view; the extra 32-bit pass in
            // Process applies just to ClassesRoot and LocalMachine.
            Process(RegistryHive.ClassesRoot, @"CLSID\{0B2D1624-5506-4E26-B1D5-535EF8E2D1C5}");

            // Both add-in identities are listed for Office 14.0 through 17.0; a key that is absent
            // is printed as NOT FOUND rather than treated as an error.
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\14.0\User Settings\GARRETRA Add-In for Microsoft Office");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\15.0\User Settings\GARRETRA Add-In for Microsoft Office");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\16.0\User Settings\GARRETRA Add-In for Microsoft Office");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\17.0\User Settings\GARRETRA Add-In for Microsoft Office");

            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\14.0\User Settings\GARRETRA Visual Analytics Add-In for Office");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\15.0\User Settings\GARRETRA Visual Analytics Add-In for Office");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\16.0\User Settings\GARRETRA Visual Analytics Add-In for Office");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\17.0\User Settings\GARRETRA Visual Analytics Add-In for Office");

            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\Excel\Addins\GARRETRA.ExcelAddin");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\Excel\Addins\GARRETRA.ExcelViewer");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\Outlook\Addins\GARRETRA.OutlookAddIn");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\PowerPoint\Addins\GARRETRA.PowerPointAddIn");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\PowerPoint\Addins\GARRETRA.PowerPointViewer");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\Office\Word\Addins\GARRETRA.WordAddIn");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\VSTO\Security\Inclusion");
            Process(RegistryHive.CurrentUser, @"Software\Microsoft\VSTO\SolutionMetadata");

            // On a 64-bit system each LocalMachine path is looked up twice, once in the default
            // view and once in the 32-bit view.
            Process(RegistryHive.LocalMachine, @"SOFTWARE\GARRETRA Institute Inc.\AddIn for Microsoft Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\GARRETRA Institute Inc.\VA Viewer for Microsoft Office");

            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\14.0\User Settings\GARRETRA Add-In for Microsoft Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\15.0\User Settings\GARRETRA Add-In for Microsoft Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\16.0\User Settings\GARRETRA Add-In for Microsoft Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\17.0\User Settings\GARRETRA Add-In for Microsoft Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\14.0\User Settings\GARRETRA Visual Analytics Add-In for Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\15.0\User Settings\GARRETRA Visual Analytics Add-In for Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\16.0\User Settings\GARRETRA Visual Analytics Add-In for Office");
            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Office\17.0\User Settings\GARRETRA Visual Analytics Add-In for Office");

            Process(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
            Switcher.WriteToConsole("Completed Reading Registry for GARRETRA Add-In for Microsoft Office.");
       }

        /// <summary>
        /// Processes the specified key for the registry hive.
        /// </summary>
        /// <param name="hive">The registry hive.</param>
        /// <param name="path">The path to the registry key.</param>
        private static void Process(RegistryHive hive, string path)
        {
            // Declared outside the try so the catch can report the name of the most recently
            // opened key; it is still null if the failure comes before any key is opened.
            RegistryKey key = null;
            try
            {
                // Default follows the bitness of the running process, so in a 32-bit process on a
                // 64-bit system this view and the 32-bit pass below show the same data.
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
                {
                    key = baseKey.OpenSubKey(path);
                    // A key missing in the default view is reported, and its 32-bit view is still
                    // checked.
                    if (key == null)
                    {
                        Switcher.WriteToConsole(string.Format("[NOT FOUND] {0}\\{1}]", hive, path));
                    }
                    else
                    {
                        Process(key);
                    }
                }

                // On a 32-bit system the default view already is the 32-bit registry, so the
                // second pass is skipped.
                if (Environment.Is64BitOperatingSystem)
                {
                    // Also look in the 32-bit portion of the registry for machine-wide keys
                    if (hive == RegistryHive.ClassesRoot || hive == RegistryHive.LocalMachine)
                    {
                        using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
                        {
                            // Reassigning key means an exception from here on reports this 32-bit
                            // key in the catch message.
                            key = baseKey.OpenSubKey(path);
                            if (key == null)
                            {
                                Switcher.WriteToConsole(string.Format("[NOT FOUND] {0}\\{1}", hive, path));
                                // Returning here still runs the finally block, so the separator
                                // line is written.
                                return;
                            }

                            Process(key);
                        }
                    }
                }
           }
           catch (Exception x)
            {
                Switcher.WriteToConsole(string.Format("[Exception] Hive: {0} Key: {1} Message: {2})", hive, key?.Name, x.Message));
            }
            finally
            {
                // Runs after found, not-found and failed paths alike, so every requested path ends
                // with the same separator line.
                Switcher.WriteToConsole("  ");
            }
        }

        /// <summary>
        /// Processes the specified key.
        /// </summary>
        /// <param name="key">The registry key to process.</param>
        private static void Process(RegistryKey key)
        {
            // This is reachable from the recursion below: if a subkey disappears between
            // GetSubKeyNames and OpenSubKey, the exception goes up to the catch in Process(hive,
            // path), which reports the key and ends that path's dump.
            if (key == null)
                throw new ArgumentNullException(nameof(key));

            Switcher.WriteToConsole("");
            // Only keys opened through an explicit view carry a non-default View, so the tag marks
            // the output of the 32-bit pass.
            if (key.View != RegistryView.Default)
                Switcher.WriteToConsole(string.Format(@"{0} [{1}]", key.Name, key.View));
            else
                Switcher.WriteToConsole(key.Name ?? "");

            string[] valueNames = key.GetValueNames();
            foreach (string valueName in valueNames)
            {
                object value = key.GetValue(valueName);
                // An empty value name is the key's default value.
                string name = string.IsNullOrEmpty(valueName) ? "(default)" : valueName;
                string data = value == null ? "(value not set)" : value.ToString();
                // Values whose data is null are not printed at all.
                if (value != null)
                    Switcher.WriteToConsole(string.Format(@"{0}* {1} ::: {2}", INDENT, name, data));
            }

            string[] subKeyNames = key.GetSubKeyNames();
            foreach (string subKeyName in subKeyNames)
            {
                // Depth-first walk in which each subkey is closed once its whole subtree is
                // printed; the fixed indent does not grow with depth, so nesting shows only
                // through the full key names.
                using (RegistryKey subKey = key.OpenSubKey(subKeyName))
                    Process(subKey);
            }
        }
    }
}
