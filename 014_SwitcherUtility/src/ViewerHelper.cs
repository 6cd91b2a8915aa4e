/*
 * Installs and removes the Viewer add-in's per-Office-version user settings through
 * OfficeUserSettingsHelper. Install first clears existing Viewer settings. It then reads the
 * install folder from the LocalMachine version key "8". Settings are created only when that folder
 * holds the add-in DLL. Uninstall clears the settings and then raises the Count value of the
 * Viewer keys that remain.
 */
using Microsoft.Win32;
using System.IO;

namespace SwitcherUtility
{
    /// <summary>
    /// Contains logic to install and uninstall the user settings of the Viewer add-in.
    /// </summary>
    internal static class ViewerHelper
    {
        /// <summary>
        /// Installs Viewer.
        /// </summary>
        internal static void InstallViewer()
        {
            // Clearing runs first so each install starts from a known state: the CurrentUser
            // Viewer key is deleted whole, while LocalMachine keys, when
            // RegistryHelper.RegistryPermission allows, lose only their Create subtree.
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.Viewer);

            Switcher.WriteToConsole("----------------------------------------------------------------------");
            Switcher.WriteToConsole("Installing GARRETRA Visual Analytics Add-In for Office");

            // Use HKLM for retrieving the install location
            using (RegistryKey versionKey = RegistryHelper.GetVersionKeyFromLocalMachine("8", false, AddInType.Viewer))
            {
                if (versionKey != null)
                {
                    string installLocation = (string)versionKey.GetValue("InstallLocation", null);
                    FileInfo file = new FileInfo(Path.Combine(installLocation, "GARRETRA.OfficeAddin.dll"));
                    if (file.Exists)
                    {
                        Switcher.WriteToConsole("  Install detected: " + installLocation);
                        // ActiveVersion stays unset; CreateUserSettings checks it for null before
                        // reading it, and its Viewer branch never uses it.
                        AmoInstallState state = new AmoInstallState();
                        state.InstallLocation = installLocation;
                        state.VersionNumber = "8";

                        // For each Office version whose User Settings key exists, this writes
                        // Excel and PowerPoint entries and raises that key's Count by one.
                        OfficeUserSettingsHelper.CreateUserSettings(state, AddInType.Viewer);
                    }
                }
            }

            Switcher.WriteToConsole("----------------------------------------------------------------------");
            Switcher.WriteToConsole(string.Empty);
        }

        /// <summary>
        /// Uninstalls Viewer.
        /// </summary>
        internal static void UninstallViewer()
        {
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.Viewer);
            // Cleaning left the LocalMachine Viewer keys in place without their Create subtree, so
            // Count is raised in those keys in the 32-bit view and, on a 64-bit system, in the
            // 64-bit view; versions without the key are skipped.
            OfficeUserSettingsHelper.IncrementUserSettingsCount(AddInType.Viewer);
        }
    }
}
