/*
 * Moves one installed release of the add-in through install, activation, deactivation and
 * uninstall by writing and deleting registry entries and calling the shared registry and
 * user-settings helpers. Install merges banned applications from the arguments and decides which
 * of Excel, Word, PowerPoint and Outlook to enable. It then clears the earlier Connect, loader and
 * user-settings entries, registers the assemblies for runtime v4.0.30319 and writes fresh user
 * settings that name this instance as the active version. UpdateEnabledApplications is the only
 * caller of ResetVstoLoaderKeys, which rewrites the current-user AddIns key for each application
 * that is not banned.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Win32;
using SwitcherUtility.Properties;


namespace SwitcherUtility
{
    // This class models AMO 6.1
    internal class AmoVersion61 : AmoVersion
    {

        /// <summary>
        /// Passes the version text "6.1" where the other constructor passes a caller-supplied
        /// unique id, and false as the last base argument. Both constructors share the version id
        /// and pass true as the third argument.
        /// </summary>
        internal AmoVersion61(string installLocation)
            : base(AmoVersionId.Version61, "6.1", true, installLocation, false)
        {
        }

        /// <summary>
        /// Keeps the given uniqueId and passes true as the last base argument. Install compares
        /// UniqueId with the previously active version, so this value decides whether earlier
        /// per-application choices carry over.
        /// </summary>
        internal AmoVersion61(string installLocation, string uniqueId)
            : base(AmoVersionId.Version61, uniqueId, true, installLocation, true)
        {
        }

        /// <summary>
        /// Install calls this after clearing the old keys and before writing user settings.
        /// Uninstall reverses it with UnregisterAmoAssemblies on the same runtime string, so the
        /// two strings have to stay in step.
        /// </summary>
        internal override void RegisterAmoAssemblies()
        {
            //register for v4.0 and don't upsert, it should already be on there and there is no matching uninstall key.
            RegisterAmoAssemblies("v4.0.30319", true);
        }

        internal override bool UsesBootstrapper
        {
            get { return false; }
        }


        // Resets the AddInIndex Key to the correct value.  This key
        // defines the current garretra -> excel, word, or powerpoint that
        // will be bound or unbound.
        private void ResetVstoLoaderKeys(string officeApp, bool enabled)
        {
            // Declared before the try so the finally block can close whichever key was opened or
            // created, even when a SetValue call throws part way through.
            RegistryKey registryKey = null;
            try
            {
                // Try to open the target key
                registryKey = Registry.CurrentUser.OpenSubKey(
                                            String.Format(CultureInfo.InvariantCulture,
                                            "Software\\Microsoft\\Office\\{0}\\AddIns\\GARRETRA.{0}AddIn",
                                            officeApp), true);
                // OpenSubKey returns null when the key is missing, so a first run falls through to
                // CreateSubKey on the same path. For "Excel" that path is
                // Software\Microsoft\Office\Excel\AddIns\GARRETRA.ExcelAddIn, with the app name
                // filling both placeholders.
                if (registryKey == null)
                {
                    // Have to create the key first
                    registryKey = Registry.CurrentUser.CreateSubKey(
                                            String.Format(CultureInfo.InvariantCulture,
                                            "Software\\Microsoft\\Office\\{0}\\AddIns\\GARRETRA.{0}AddIn",
                                            officeApp));
                }

                // Example: with an install location of C:\App and officeApp "Excel", this gives
                // C:\App\GARRETRA.ExcelAddIn.vsto and the manifest value
                // C:\App\GARRETRA.ExcelAddIn.vsto|vstolocal.
                string fullVstoPath =
                    Path.Combine(this.InstallLocation,
                    String.Format(CultureInfo.InvariantCulture,
                        "GARRETRA.{0}AddIn.vsto",
                        officeApp));
                // The |vstolocal suffix tells the VSTO runtime to load the add-in from this
                // install folder rather than from the ClickOnce cache.
                string manifestVstoValue = String.Format(CultureInfo.InvariantCulture,
                                                "{0}|vstolocal",
                                                fullVstoPath);

                // Write the key values, most of these should not change.
                registryKey.SetValue("CommandLineSafe", 1, RegistryValueKind.DWord);
                // Registry values are formatted with the invariant culture, so the stored text
                // does not depend on the machine locale. The console messages in
                // UpdateEnabledApplications use the current culture instead.
                registryKey.SetValue("Description", String.Format(CultureInfo.InvariantCulture, Resources.VstoAddInDescriptionFormat, officeApp));
                registryKey.SetValue("FriendlyName", String.Format(CultureInfo.InvariantCulture, Resources.AMOVersionFormat, VersionNumber));
                // 3 asks the host to load the add-in at startup and 2 leaves it registered but not
                // loaded, so disabling keeps the key and only changes this value.
                registryKey.SetValue("LoadBehavior", (enabled ? 3 : 2), RegistryValueKind.DWord);
                registryKey.SetValue("Manifest", manifestVstoValue);
                registryKey.SetValue("Version", "6.1");
            }
            catch (Exception ex)
            {
                // Because ResetVstoLoader is only a bonus key needed for Excel and therefore nonessential,
                // an error should not stop the install, but at the same time we should not fail silently.
                Switcher.WriteToConsole(Resources.UnexpectedError);
                // The exception is logged and swallowed. The caller moves on and still prints the
                // requested Enabled or Disabled status even when this write failed.
                Switcher.WriteToConsole(ex.ToString());
            }
            finally
            {
                if (registryKey != null)
                {
                    registryKey.Close();
                }
            }
        }

        /// <summary>
        /// Works out the enabled set and rebuilds the machine-wide settings, but does not call
        /// UpdateEnabledApplications, so the per-user AddIns keys are not rewritten here.
        /// </summary>
        internal override void Install(List<string> args, AmoInstallState originalState)
        {
            MergeBannedApplications(args);

            // Form regions are removed from the machine hive up front. Current-user form regions
            // are handled only by UpdateEnabledApplications and Uninstall.
            RegistryHelper.RemoveFormRegionsForOutlookInLocalMachine();

            // Determine the starting install state.
            bool activeVersion = false;
            // Earlier per-application choices are inherited only when the previously active
            // version has the same UniqueId as this one. With no active version, or a different
            // one, every application starts disabled.
            if (originalState.ActiveVersion != null && originalState.ActiveVersion.UniqueId == this.UniqueId)
            {
                activeVersion = true;
            }

            // The plus switch is tested before its minus twin, so passing both enables the app,
            // and matching is exact and case-sensitive. For example, for an active version that
            // had Excel off, ["+EXCEL"] gives true, ["-EXCEL"] gives false and neither switch
            // keeps false.
            bool enableExcel = activeVersion && originalState.IsAmoEnabledInExcel;
            if (args.Contains("+EXCEL"))
            {
                enableExcel = true;
            }
            else if (args.Contains("-EXCEL"))
            {
                enableExcel = false;
            }

            // Same rule as Excel: start from the inherited flag, then +WORD forces true, otherwise
            // -WORD forces false; PowerPoint and Outlook below follow suit.
            bool enableWord = activeVersion && originalState.IsAmoEnabledInWord;
            if (args.Contains("+WORD"))
            {
                enableWord = true;
            }
            else if (args.Contains("-WORD"))
            {
                enableWord = false;
            }

            bool enablePowerPoint = activeVersion && originalState.IsAmoEnabledInPowerPoint;
            if (args.Contains("+POWERPOINT"))
            {
                enablePowerPoint = true;
            }
            else if (args.Contains("-POWERPOINT"))
            {
                enablePowerPoint = false;
            }

            bool enableOutlook = activeVersion && originalState.IsAmoEnabledInOutlook;
            if (args.Contains("+OUTLOOK"))
            {
                enableOutlook = true;
            }
            else if (args.Contains("-OUTLOOK"))
            {
                enableOutlook = false;
            }

            // The calls below will CLEAN the user settings but will NOT INCREMENT the counter
            // as the presence of a CONNECT key INSTALLED in a UserSettings area will cause it
            // to DISABLE MS Offices's current user settings mechanism at that level (User, System, All Users).
            // We do not need to increment the counter because we update that later when we deploy
            // our own Connect key UserSettings. We always deploy in All Users mode which necessitates
            // us overwriting theirs
            RegistryHelper.RemoveConnectKeys();
            RegistryHelper.RemoveLoaderKeys(false);

            // Both flags are true here, as in Uninstall and Deactivate, but unlike those two, no
            // IncrementUserSettingsCount call follows.
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);

            // Now that we know which users are enabled, we need to enable AMO for them
            RegisterAmoAssemblies();

            Switcher.WriteToConsole("----------------------------------------------------------------------");
            Switcher.WriteToConsole("Creating UserSettings keys in LocalMachine");
            // A fresh state is built instead of reusing originalState, so that ActiveVersion
            // becomes this instance and the flags carry the command-line overrides computed above.
            AmoInstallState amoInstallState = new AmoInstallState();
            amoInstallState.ActiveVersion = this;
            amoInstallState.IsAmoEnabledInExcel = enableExcel;
            amoInstallState.IsAmoEnabledInWord = enableWord;
            amoInstallState.IsAmoEnabledInPowerPoint = enablePowerPoint;
            amoInstallState.IsAmoEnabledInOutlook = enableOutlook;
            OfficeUserSettingsHelper.CreateUserSettings(amoInstallState, AddInType.AMO);
            Switcher.WriteToConsole("----------------------------------------------------------------------");

            Switcher.WriteToConsole(string.Empty);

            this.SetBanRegistry();
        }


        /// <summary>
        /// Removes the Connect and loader keys, the Outlook form regions in both the machine and
        /// current-user hives, and the user settings. It then unregisters the assemblies and drops
        /// the ban entries.
        /// </summary>
        internal override void Uninstall()
        {
            RegistryHelper.RemoveConnectKeys();
            RegistryHelper.RemoveLoaderKeys(false);
            RegistryHelper.RemoveFormRegionsForOutlookInLocalMachine();
            RegistryHelper.RemoveFormRegionsForOutlookInCurrentUser();
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);
            // Incremented here, unlike in Install, and no CreateUserSettings call follows in this
            // method.
            OfficeUserSettingsHelper.IncrementUserSettingsCount(AddInType.AMO);

            // Uninstall from registry
            this.UnregisterAmoAssemblies("v4.0.30319");

            this.RemoveBanRegistry();
        }


        /// <summary>
        /// Cleans and counts the user settings as Uninstall does, but leaves keys, assemblies and
        /// ban entries in place. Activate is its counterpart and only recreates the settings.
        /// </summary>
        internal override void Deactivate()
        {
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);
            OfficeUserSettingsHelper.IncrementUserSettingsCount(AddInType.AMO);
        }


        /// <summary>
        /// Uses the caller's state as given, including its ActiveVersion and per-application flags.
        /// The argument overrides that Install applies are not repeated here.
        /// </summary>
        internal override void Activate(AmoInstallState state)
        {
            OfficeUserSettingsHelper.CreateUserSettings(state, AddInType.AMO);
        }


        /// <summary>
        /// Each of the four applications is handled alike. If it is not banned, its AddIns key is
        /// rewritten with LoadBehavior from newState and Enabled or Disabled is logged; if it is
        /// banned, nothing is written and Unavailable is logged.
        /// </summary>
        internal override void UpdateEnabledApplications(AmoInstallState newState)
        {
            Switcher.WriteToConsole("----------------------------------------------------------------------");
            Switcher.WriteToConsole("Setting LoadBehavior");
            Switcher.WriteToConsole("----------------------------------------------------------------------");

            // A banned application is skipped entirely, so any AddIns key it already has keeps its
            // previous LoadBehavior.
            if (!this.BannedInExcel)
            {
                this.ResetVstoLoaderKeys("Excel", newState.IsAmoEnabledInExcel);
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "Excel",
                                                      newState.IsAmoEnabledInExcel ? Resources.Enabled : Resources.Disabled));
            }
            else
            {
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "Excel",
                                                      Resources.Unavailable));
            }

            if (!this.BannedInWord)
            {
                this.ResetVstoLoaderKeys("Word", newState.IsAmoEnabledInWord);
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "Word",
                                                      newState.IsAmoEnabledInWord ? Resources.Enabled : Resources.Disabled));
            }
            else
            {
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "Word",
                                                      Resources.Unavailable));
            }

            if (!this.BannedInPowerPoint)
            {
                this.ResetVstoLoaderKeys("PowerPoint", newState.IsAmoEnabledInPowerPoint);
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "PowerPoint",
                                                      newState.IsAmoEnabledInPowerPoint ? Resources.Enabled : Resources.Disabled));
            }
            else
            {
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "PowerPoint",
                                                      Resources.Unavailable));
            }

            // Only Outlook also sets up or removes its current-user form regions to match the
            // flag. When Outlook is banned, they are left untouched.
            if (!this.BannedInOutlook)
            {
                this.ResetVstoLoaderKeys("Outlook", newState.IsAmoEnabledInOutlook);
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "Outlook",
                                                      newState.IsAmoEnabledInOutlook ? Resources.Enabled : Resources.Disabled));

                if (newState.IsAmoEnabledInOutlook)
                {
                    RegistryHelper.SetupFormRegionsForOutlookInCurrentUser();
                }
                else
                {
                    RegistryHelper.RemoveFormRegionsForOutlookInCurrentUser();
                }
            }
            else
            {
                Switcher.WriteToConsole(string.Format(CultureInfo.CurrentCulture,
                                                      Resources.AddinKeyReset,
                                                      "Outlook",
                                                      Resources.Unavailable));
            }

            Switcher.WriteToConsole("----------------------------------------------------------------------");
        }

    }
}
