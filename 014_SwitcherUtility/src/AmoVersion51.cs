using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace SwitcherUtility
{
    /// <summary>
    /// An AmoVersion class derived from <see cref="AmoVersion"/> that knows about
    /// 5.x versions.
    /// </summary>
    internal class AmoVersion51 : AmoVersion
    {
        #region Constructors

        /// <summary>
        /// Constructs an <see cref="AmoVersion51"/>.
        /// </summary>
        /// <param name="installLocation">The location the AMO Switcher utility is being run from.</param>
        internal AmoVersion51(string installLocation)
            : base(AmoVersionId.Version51, "5.1", true, installLocation, false)
        {
        }

        /// <summary>
        /// Constructs an <see cref="AmoVersion51"/> with a specific unique ID.
        /// </summary>
        /// <param name="installLocation">The location the AMO Switcher utility is being run from.</param>
        /// <param name="uniqueId">
        /// A fixed, unique ID that will be used when this object is created repeatedly.  This allows
        /// the return value of <see cref="AmoVersion.ToString"/> to be compared across instances.
        /// </param>
        internal AmoVersion51(string installLocation, string uniqueId)
            : base(AmoVersionId.Version51, uniqueId, true, installLocation, true)
        {
        }

        #endregion

        #region AmoVersion Members and Helpers

        /// <summary>
        /// Register all AMO assemblies.
        /// </summary>
        internal override void RegisterAmoAssemblies()
        {
            // 5.1 assemblies target the 4.0 CLR, so they are registered against v4.0.30319 with
            // different flags from 4.3.
            RegisterAmoAssemblies("v4.0.30319", true, false, false);
        }

        /// <summary>
        /// The AMO 5x install doesn't use a bootstrapper.
        /// </summary>
        internal override bool UsesBootstrapper
        {
            // Returning false makes 5.1 rely on the OfficeUserSettings keys written in Install and
            // Activate instead of per-user bootstrap keys.
            get { return false; }
        }

        /// <summary>
        /// Uses the Microsoft.Office.Tools VSTO loader to load managed add-ins.
        /// </summary>
        /// <param name="officeApp">The office application, typically Excel, Word, PowerPoint or Outlook.</param>
        /// <param name="enabled">True if the add-in is (or should be) enabled, false otherwise</param>
        private void ResetVstoLoaderKeys(string officeApp, bool enabled)
        {
            // 5.1 always uses the VSTO manifest path, so there is no isVsto switch; the console
            // message is written by the caller.
            RegistryKey addInRegistryKey = null;
            try
            {
                addInRegistryKey = Registry.CurrentUser.OpenSubKey(string.Format(CultureInfo.InvariantCulture,
                    @"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn", officeApp), true);

                if (addInRegistryKey == null)
                    addInRegistryKey = Registry.CurrentUser.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                        @"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn", officeApp));

                // For example, "Word" produces
                // "<InstallLocation>\GARRETRA.WordAddIn.vsto|vstolocal".
                string fullPath = Path.Combine(InstallLocation, string.Format(
                    CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn.vsto", officeApp));
                // vstolocal: http://msdn.microsoft.com/en-us/library/bb772077.aspx
                string manifest = string.Format(CultureInfo.InvariantCulture, @"{0}|vstolocal", fullPath);

                addInRegistryKey.SetValue("CommandLineSafe", 1, RegistryValueKind.DWord);
                addInRegistryKey.SetValue("Description", string.Format(CultureInfo.InvariantCulture, SwitcherUtility.Properties.Resources.VstoAddInDescriptionFormat, officeApp));
                addInRegistryKey.SetValue("FriendlyName", string.Format(CultureInfo.InvariantCulture, SwitcherUtility.Properties.Resources.AMOVersionFormat, VersionNumber));
                // 3 loads the add-in at startup; 2 keeps it registered but unloaded.
                addInRegistryKey.SetValue("LoadBehavior", enabled ? 3 : 2, RegistryValueKind.DWord);
                addInRegistryKey.SetValue("Manifest", manifest);
                addInRegistryKey.SetValue("Version", "5.1");
            }
            catch (Exception e)
            {
                Switcher.WriteToConsole(SwitcherUtility.Properties.Resources.UnexpectedError);
                Switcher.WriteToConsole(e.ToString());
            }
            finally
            {
                if (addInRegistryKey != null)
                    addInRegistryKey.Close();
            }
        }

        /// <summary>
        /// This call will install the AMO 5.x version as indicated by the provided AmoVersion
        /// </summary>
        /// <param name="args">The command line arguments provided to install.</param>
        /// <param name="originalState">The original AMO install state.</param>
        internal override void Install(List<string> args, AmoInstallState originalState)
        {
            this.MergeBannedApplications(args);

            // Machine-wide Outlook form regions are cleared before the 5.1 state is set up.
            RegistryHelper.RemoveFormRegionsForOutlookInLocalMachine();

            // As in 4.3, earlier enablement carries over only when this same version was already
            // active; otherwise everything defaults to off unless +APP is given.
            bool isAmoInstalled = false;
            if (originalState.ActiveVersion != null &&
                originalState.ActiveVersion.UniqueId == this.UniqueId)
			{
				isAmoInstalled = true;
			}
            
            bool enableExcel = isAmoInstalled && originalState.IsAmoEnabledInExcel;
            if (args.Contains(@"+EXCEL"))
            {
                enableExcel = true;
            }
            else if (args.Contains(@"-EXCEL"))
            {
                enableExcel = false;
            }

            bool enableWord = isAmoInstalled && originalState.IsAmoEnabledInWord;
            if (args.Contains(@"+WORD"))
            {
                enableWord = true;
            }
            else if (args.Contains(@"-WORD"))
            {
                enableWord = false;
            }

            bool enablePowerPoint = isAmoInstalled && originalState.IsAmoEnabledInPowerPoint;
            if (args.Contains(@"+POWERPOINT"))
            {
                enablePowerPoint = true;
            }
            else if (args.Contains(@"-POWERPOINT"))
            {
                enablePowerPoint = false;
            }

            bool enableOutlook = isAmoInstalled && originalState.IsAmoEnabledInOutlook;
            if (args.Contains(@"+OUTLOOK"))
            {
                enableOutlook = true;
            }
            else if (args.Contains(@"-OUTLOOK"))
            {
                enableOutlook = false;
            }

            RegistryHelper.RemoveConnectKeys();
            RegistryHelper.RemoveLoaderKeys(false);

            // Remove the user settings just so they aren't sitting around
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);

            this.RegisterAmoAssemblies();

            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
            Switcher.WriteToConsole(@"Creating UserSettings keys in LocalMachine");
            // The state is built from the resolved flags and published through OfficeUserSettings
            // in LocalMachine, which applies to every user on the machine.
            AmoInstallState newState = new AmoInstallState();
            newState.ActiveVersion = this;
            newState.IsAmoEnabledInExcel = enableExcel;
            newState.IsAmoEnabledInWord = enableWord;
            newState.IsAmoEnabledInPowerPoint = enablePowerPoint;
            newState.IsAmoEnabledInOutlook = enableOutlook;
            OfficeUserSettingsHelper.CreateUserSettings(newState, AddInType.AMO);
            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
            Switcher.WriteToConsole(string.Empty);

            SetBanRegistry();
        }

        /// <summary>
        /// This call will remove the AMO 5.x version
        /// </summary>
        internal override void Uninstall()
        {
            // When uninstalling, remove both old and new style keys.
            RegistryHelper.RemoveConnectKeys();
            RegistryHelper.RemoveLoaderKeys(false);

            // Form regions are removed from both hives, because 5.1 can leave them in either.
            RegistryHelper.RemoveFormRegionsForOutlookInLocalMachine();
            RegistryHelper.RemoveFormRegionsForOutlookInCurrentUser();
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);
            // The settings count is incremented after cleaning, presumably so Office applies the
            // removal for each user; the same step follows cleaning in Deactivate.
            OfficeUserSettingsHelper.IncrementUserSettingsCount(AddInType.AMO);

            this.UnregisterAmoAssemblies("v4.0.30319");

            RemoveBanRegistry();
        }

        /// <summary>
        /// AMO uses LocalMachine configuration for OfficeUserSettings, so while this is Registered it isn't actually
        /// "active."  The Deactivate and Activate calls here will remove/create OfficeUserSettings in LocalMachine.
        /// </summary>
        internal override void Deactivate()
        {
            // Order matters: clean the settings first, then increment the count.
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);

            OfficeUserSettingsHelper.IncrementUserSettingsCount(AddInType.AMO);
        }

        /// <summary>
        /// AMO uses LocalMachine configuration for OfficeUserSettings, so *all* installed 5x users will have this CL/CU activated.
        /// The Deactivate and Activate calls here will remove/create OfficeUserSettings in LocalMachine.
        /// </summary>
        /// <param name="state">The current AMO state.</param>
        internal override void Activate(AmoInstallState state)
        {
            // Activate only recreates the LocalMachine settings from the given state; it touches
            // no per-user loader keys.
            OfficeUserSettingsHelper.CreateUserSettings(state, AddInType.AMO);
        }

        /// <summary>
        /// This call will update the enabled applications on the currently-installed AMO version.
        /// </summary>
        /// <param name="newState">The new state that represents which applications are now enabled.</param>
        internal override void UpdateEnabledApplications(AmoInstallState newState)
        {
            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
            Switcher.WriteToConsole(@"Setting LoadBehavior");
            Switcher.WriteToConsole(@"----------------------------------------------------------------------");

            if (!BannedInExcel)
            {
                this.ResetVstoLoaderKeys("Excel", newState.IsAmoEnabledInExcel);
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "Excel",
                                                      newState.IsAmoEnabledInExcel
                                                          ? SwitcherUtility.Properties.Resources.Enabled
                                                          : SwitcherUtility.Properties.Resources.Disabled));
            }
            else
            {
                // A banned application's keys are left untouched and it is reported as
                // unavailable.
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "Excel",
                                                      SwitcherUtility.Properties.Resources.Unavailable));
            }

            if (!BannedInWord)
            {
                this.ResetVstoLoaderKeys("Word", newState.IsAmoEnabledInWord);
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "Word",
                                                      newState.IsAmoEnabledInWord
                                                          ? SwitcherUtility.Properties.Resources.Enabled
                                                          : SwitcherUtility.Properties.Resources.Disabled));
            }
            else
            {
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "Word",
                                                      SwitcherUtility.Properties.Resources.Unavailable));
            }

            if (!BannedInPowerPoint)
            {
                this.ResetVstoLoaderKeys("PowerPoint", newState.IsAmoEnabledInPowerPoint);
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "PowerPoint",
                                                      newState.IsAmoEnabledInPowerPoint
                                                          ? SwitcherUtility.Properties.Resources.Enabled
                                                          : SwitcherUtility.Properties.Resources.Disabled));
            }
            else
            {
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "PowerPoint",
                                                      SwitcherUtility.Properties.Resources.Unavailable));
            }

            if (!BannedInOutlook)
            {
                this.ResetVstoLoaderKeys("Outlook", newState.IsAmoEnabledInOutlook);
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "Outlook",
                                                      newState.IsAmoEnabledInOutlook
                                                          ? SwitcherUtility.Properties.Resources.Enabled
                                                          : SwitcherUtility.Properties.Resources.Disabled));

                // Form regions are set up or removed in the current user hive to match the Outlook
                // state.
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
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      "Outlook",
                                                      SwitcherUtility.Properties.Resources.Unavailable));
            }

            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
        }

        #endregion AmoVersion Members and Helpers
    }
}
