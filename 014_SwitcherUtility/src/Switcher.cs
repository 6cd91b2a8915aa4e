using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SwitcherUtility.Properties;

namespace SwitcherUtility
{
    /// <summary>
    /// Reads the command line, finds the primary installation of the Office Add-in in the registry
    /// and enables, disables or cleans up the add-in for the Office applications.
    /// </summary>
    internal class Switcher
    {
        /// <summary>
        /// The file whose presence marks an installation as complete.
        /// </summary>
        private const string AddinDllName = "GARRETRA.OfficeAddin.dll";

        /// <summary>
        /// The registry version numbers of the known versions, newest first, with the class that
        /// models each.
        /// </summary>
        private static readonly Tuple<string, Func<string, AmoVersion>>[] s_KnownVersions =
        {
            Tuple.Create<string, Func<string, AmoVersion>>("8", location => new AmoVersionR18(location)),
            Tuple.Create<string, Func<string, AmoVersion>>("7.1", location => new AmoVersionR13(location)),
            Tuple.Create<string, Func<string, AmoVersion>>("6.1", location => new AmoVersion61(location)),
            Tuple.Create<string, Func<string, AmoVersion>>("5.1", location => new AmoVersion51(location)),
            Tuple.Create<string, Func<string, AmoVersion>>("4.3", location => new AmoVersion43(location)),
            Tuple.Create<string, Func<string, AmoVersion>>("4.2", location => new AmoVersion42(location)),
            Tuple.Create<string, Func<string, AmoVersion>>("2.1", location => new AmoVersion21(location)),
        };

        /// <summary>
        /// True when --silent or /s was given; console output is then dropped.
        /// </summary>
        private static bool s_Silent;

        /// <summary>
        /// Writes a line to the console unless the switcher runs silently.
        /// </summary>
        /// <param name="message">The line to write.</param>
        internal static void WriteToConsole(string message)
        {
            if (!s_Silent)
                Console.WriteLine(message);
        }

        /// <summary>
        /// Runs the action the command line names; with no arguments the user is asked whether to
        /// enable or disable the add-in.
        /// </summary>
        /// <param name="args">enable, disable, remove-user-settings or none, with --silent or /s.</param>
        internal void Run(string[] args)
        {
            s_Silent = args.Contains("--silent") || args.Contains("/s");

            string action = null;
            foreach (string arg in args)
            {
                switch (arg)
                {
                    case "enable":
                    case "disable":
                    case "remove-user-settings":
                    case "none":
                        action = arg;
                        break;
                    case "--silent":
                    case "/s":
                        break;
                    default:
                        throw new ArgumentException(string.Format(
                            "Unknown argument '{0}'. Valid arguments are enable, disable, remove-user-settings, none, --silent and /s.", arg));
                }
            }

            if (args.Length == 0)
                action = AskForAction();

            switch (action)
            {
                case "enable":
                    SetEnabled(FindPrimaryVersion(), true);
                    break;
                case "disable":
                    SetEnabled(FindPrimaryVersion(), false);
                    break;
                case "remove-user-settings":
                    OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);
                    OfficeUserSettingsHelper.IncrementUserSettingsCount(AddInType.AMO);
                    ViewerHelper.UninstallViewer();
                    break;
                default:
                    // none, a declined question or only --silent: nothing is changed.
                    return;
            }

            if (!s_Silent)
                RegistryReader.ReadRegistry();
        }

        /// <summary>
        /// Asks the user whether to enable (Yes) or disable (No) the add-in; Cancel takes no action.
        /// </summary>
        /// <returns>enable, disable, or null for no action.</returns>
        private static string AskForAction()
        {
            DialogResult answer = MessageBox.Show(Resources.EnableOrDisablePrompt, Resources.MessageBoxCaption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
                return "enable";
            if (answer == DialogResult.No)
                return "disable";
            return null;
        }

        /// <summary>
        /// Enables or disables the add-in in every Office application that the version is not
        /// banned from.
        /// </summary>
        /// <param name="version">The primary installation.</param>
        /// <param name="enabled">True to enable, false to disable.</param>
        private static void SetEnabled(AmoVersion version, bool enabled)
        {
            WriteToConsole(string.Format("{0} ({1}) in {2}; allowed in: {3}",
                version.VersionLabel, version.FileVersion, version.InstallLocation, version.AllowedApplications));

            AmoInstallState state = new AmoInstallState
            {
                ActiveVersion = version,
                IsAmoEnabledInExcel = enabled && !version.BannedInExcel,
                IsAmoEnabledInWord = enabled && !version.BannedInWord,
                IsAmoEnabledInPowerPoint = enabled && !version.BannedInPowerPoint,
                IsAmoEnabledInOutlook = enabled && !version.BannedInOutlook
            };

            // Activate, Deactivate, Bootstrap and the bootstrapper keys act only for the versions
            // that use them, so one sequence serves every version.
            if (enabled)
            {
                version.Activate(state);
                RegistryHelper.ResetBootstrapperLoaderKeys(state);
                version.Bootstrap();
                version.UpdateEnabledApplications(state);
                ViewerHelper.InstallViewer();
            }
            else
            {
                version.Deactivate();
                RegistryHelper.ResetBootstrapperLoaderKeys(state);
                version.UpdateEnabledApplications(state);
                ViewerHelper.UninstallViewer();
            }

            WriteToConsole(string.Format("{0}: {1}", Resources.Enabled, state.EnabledApplications));
        }

        /// <summary>
        /// Finds the installation in the switcher's own folder, else the newest one.
        /// </summary>
        /// <returns>The primary installation.</returns>
        /// <exception cref="FileNotFoundException">No installation is registered, or the primary one has no add-in file.</exception>
        private static AmoVersion FindPrimaryVersion()
        {
            string ownFolder = NormalizeFolder(AppDomain.CurrentDomain.BaseDirectory);
            AmoVersion primary = null;
            foreach (Tuple<string, Func<string, AmoVersion>> known in s_KnownVersions)
            {
                string installLocation;
                using (RegistryKey versionKey = RegistryHelper.GetVersionKeyFromLocalMachine(known.Item1, false, AddInType.AMO))
                {
                    if (versionKey == null)
                        continue;
                    installLocation = (string)versionKey.GetValue("InstallLocation");
                }

                AmoVersion version = known.Item2(installLocation);
                if (string.Equals(NormalizeFolder(installLocation), ownFolder, StringComparison.OrdinalIgnoreCase))
                {
                    primary = version;
                    break;
                }
                if (primary == null)
                    primary = version;
            }

            string addinPath = Path.Combine(primary != null ? primary.InstallLocation : ownFolder, AddinDllName);
            if (!File.Exists(addinPath))
                throw new FileNotFoundException(string.Format(Resources.UnableToFindFileFormat, addinPath), addinPath);
            return primary;
        }

        /// <summary>
        /// Gives a folder's full path without a trailing separator, for comparison.
        /// </summary>
        private static string NormalizeFolder(string folder)
        {
            return Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }
    }
}
