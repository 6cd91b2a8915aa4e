using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace SwitcherUtility
{
    /// <summary>
    /// An AmoVersion class derived from <see cref="AmoVersion"/> that knows about
    /// 3.x versions through 4.3
    /// </summary>
    internal class AmoVersion43 : AmoVersion
    {
        #region Constructors

        /// <summary>
        /// Constructs an <see cref="AmoVersion43"/>.
        /// </summary>
        /// <param name="installLocation">The location the AMO Switcher utility is being run from.</param>
        internal AmoVersion43(string installLocation)
            : base(AmoVersionId.Version43, "4.3", true, installLocation, false)
        {
        }

        /// <summary>
        /// Constructs an <see cref="AmoVersion43"/> with a specific unique ID.
        /// </summary>
        /// <param name="installLocation">The location the AMO Switcher utility is being run from.</param>
        /// <param name="uniqueId">
        /// A fixed, unique ID that will be used when this object is created repeatedly.  This allows
        /// the return value of <see cref="AmoVersion.ToString"/> to be compared across instances.
        /// </param>
        internal AmoVersion43(string installLocation, string uniqueId)
            : base(AmoVersionId.Version43, uniqueId, false, installLocation, true)
        {
        }

        #endregion

        #region AmoVersion Members and Helpers

        /// <summary>
        /// Register all AMO assemblies.
        /// </summary>
        internal override void RegisterAmoAssemblies()
        {
            // 4.3 assemblies target the 2.0 CLR, so they are registered against the v2.0.50727
            // runtime; the three flags are passed through to the base and their meaning is defined
            // there.
            RegisterAmoAssemblies("v2.0.50727", true, true, true);
        }

        /// <summary>
        /// Set up the VSTO security keys so add-ins can run unprompted on managed AMO Add-in updates.
        /// </summary>
        internal void SetupVstoSecurityKeys()
        {
            string excelUri = string.Format(CultureInfo.InvariantCulture, "file:///{0}/GARRETRA.OlapViewerAddIn.vsto", this.InstallLocation);
            string outlookUri = string.Format(CultureInfo.InvariantCulture, "file:///{0}/GARRETRA.OutlookAddIn.vsto", this.InstallLocation);

            RegistryKey excelKey = null;
            RegistryKey outlookKey = null;
            try
            {
                // CreateSubKey opens the key if it already exists, so running this again
                // overwrites the values in place instead of failing.
                excelKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\VSTO\Security\Inclusion\2c2af171-ede4-47dd-9dc7-ba991b692bba");
                outlookKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\VSTO\Security\Inclusion\8738af07-92ed-4a49-947a-ea647e4eda46");

                // Set the all-important vsto security keys
                excelKey.SetValue("PublicKey", "<RSAKeyValue><Modulus>" +
                    "txTg92f2VGqz59qS8l6htZRG4MjqSN3DiNCHLPzQERi53AVT2iwIvH0wp5fy5y/lxvCzC5QyciprdT/W4uRpwES4" +
                    "25zDacjjXc1FZS1hm0ZiCh3adLOTRj8AD0mzaCOOKV3gHvepRQvt4vkaz+YKTr84hKUu1lQ5wAchz+UxjB0=" +
                    "</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
                // Each inclusion entry pairs a public key with a Url; the Excel entry points at
                // the OLAP viewer manifest, not at an Excel add-in manifest.
                outlookKey.SetValue("PublicKey", "<RSAKeyValue><Modulus>" +
                    "ld6/vjPeetZ7wSQvtoFtmg9zKL4NzXjZygGjYfwonRAY70V8fYPnHsDjhJvJlVGgMfnZjkcuh761PPnKN+5gR4g9" +
                    "H2QB4ekGIEWcmFgxtY+vKojTGfJ9bPTwevIxvecyKtzKr9JbY3NRGUpLuFnsp5Bw0lwGQlueftX7hF/z2b0=" +
                    "</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");

                excelKey.SetValue("Url", excelUri);
                outlookKey.SetValue("Url", outlookUri);
            }
            finally
            {
                // Both keys are closed even when the second CreateSubKey or a SetValue throws; the
                // exception still propagates to the caller.
                if (excelKey != null)
                    excelKey.Close();
                if (outlookKey != null)
                    outlookKey.Close();
            }
        }

        /// <summary>
        /// Set up a CLSID that will load the VSTO or OLAP add-ins in the current user hive.
        /// </summary>
        /// <param name="officeApp">Excel, Word, PowerPoint, or Outlook.</param>
        /// <param name="clsid">A 128-bit unique ID for the CLSID string.</param>
        internal void SetupCurrentUserCLSID(string officeApp, string clsid)
        {
            string commonProgramFiles = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
            string softwareClassesKey = @"Software\Classes";

            // Opened writable because every CLSID and ProgID entry below is created beneath it;
            // this assumes HKCU\Software\Classes exists, and a null here would throw on the next
            // line.
            RegistryKey softwareClassesRegistryKey = Registry.CurrentUser.OpenSubKey(softwareClassesKey, true);

            RegistryKey clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\InprocServer32", clsid));
            // The default value of InprocServer32 is the COM server DLL, here the shared VSTO 8.0
            // AddinLoader.dll, which then reads ManifestLocation and ManifestName to find the
            // add-in; for "Excel" the name becomes GARRETRA.ExcelAddIn.dll.manifest.
            clsidKey.SetValue(null, string.Format(CultureInfo.InvariantCulture,
                @"{0}\Microsoft Shared\VSTO\8.0\AddinLoader.dll", commonProgramFiles));
            clsidKey.SetValue("ManifestLocation", this.InstallLocation);
            clsidKey.SetValue("ManifestName", string.Format(CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn.dll.manifest", officeApp));
            // "Both" lets the loader be created from either an STA or an MTA thread without
            // marshalling.
            clsidKey.SetValue("ThreadingModel", "Both");
            clsidKey.Close();

            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\ProgID", clsid));
            clsidKey.SetValue(null, string.Format(CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn", officeApp));
            clsidKey.Close();

            // Programmable is created empty; only the presence of the key matters.
            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\Programmable", clsid));
            clsidKey.Close();

            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\VersionIndependentProgID", clsid));
            clsidKey.SetValue(null, string.Format(CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn", officeApp));
            clsidKey.Close();

            // Reverse mapping from ProgID to CLSID, so the add-in can be created by name as well
            // as by CLSID; it must carry the same clsid written above.
            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"GARRETRA.{0}AddIn\CLSID", officeApp));
            clsidKey.SetValue(null, clsid);
            clsidKey.Close();

            // On a 64-bit OS the same entries are also written under Wow6432Node, so both views of
            // the registry resolve the CLSID.
            if (Environment.Is64BitOperatingSystem)
            {
                // Set up the 64-bit CLSID anyway so if they load a 64 bit process, everything will work.
                SetupCurrentUserCLSID64(officeApp, clsid);
            }
        }

        /// <summary>
        /// Set up a CLSID that will load the VSTO or OLAP add-ins in the current user hive (64 bit).
        /// </summary>
        /// <param name="officeApp">Excel, Word, PowerPoint, or Outlook.</param>
        /// <param name="clsid">A 128-bit unique ID for the CLSID string.</param>
        private void SetupCurrentUserCLSID64(string officeApp, string clsid)
        {
            // This view uses the x86 Common Files folder, so the loader path points at the 32-bit
            // AddinLoader.dll.
            string commonProgramFilesX86 = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86);
            string softwareWow6432NodeClassesKey = @"Software\Classes\Wow6432Node";

            RegistryKey softwareClassesRegistryKey = Registry.CurrentUser.OpenSubKey(softwareWow6432NodeClassesKey, true);

            // Wow6432Node may not exist under HKCU; in that case nothing is written and no error
            // is reported.
            if (softwareClassesRegistryKey == null)
            {
                return;
            }

            RegistryKey clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\InprocServer32", clsid));
            clsidKey.SetValue(null, string.Format(CultureInfo.InvariantCulture,
                @"{0}\Microsoft Shared\VSTO\8.0\AddinLoader.dll", commonProgramFilesX86));
            clsidKey.SetValue("ManifestLocation", this.InstallLocation);
            clsidKey.SetValue("ManifestName", string.Format(CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn.dll.manifest", officeApp));
            clsidKey.SetValue("ThreadingModel", "Both");
            clsidKey.Close();

            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\ProgID", clsid));
            clsidKey.SetValue(null, string.Format(CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn", officeApp));
            clsidKey.Close();

            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\Programmable", clsid));
            clsidKey.Close();

            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"CLSID\{0}\VersionIndependentProgID", clsid));
            clsidKey.SetValue(null, string.Format(CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn", officeApp));
            clsidKey.Close();

            clsidKey = softwareClassesRegistryKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                @"GARRETRA.{0}AddIn\CLSID", officeApp));
            clsidKey.SetValue(null, clsid);
            clsidKey.Close();
        }

        /// <summary>
        /// Uses the Microsoft.Office.Tools VSTO loader to load managed add-ins in the current user
        /// hive.
        /// </summary>
        /// <param name="officeApp">The office application, typically Excel, Word, PowerPoint or Outlook.</param>
        /// <param name="isVsto">True for a vsto add-in, false for a non-vsto add-in to load.</param>
        /// <param name="enabled">True if the add-in is (or should be) enabled, false otherwise</param>
        internal void ResetVstoLoaderKeys(string officeApp, bool isVsto, bool enabled)
        {
            RegistryKey addInRegistryKey = null;
            try
            {
                // The add-in key name is built from officeApp twice, for example
                // Software\Microsoft\Office\Word\AddIns\GARRETRA.WordAddIn.
                addInRegistryKey = Registry.CurrentUser.OpenSubKey(string.Format(CultureInfo.InvariantCulture,
                    @"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn", officeApp), true);

                // CreateSubKey runs only when the key is missing, so an existing key keeps any
                // values this method does not overwrite.
                if (addInRegistryKey == null)
                    addInRegistryKey = Registry.CurrentUser.CreateSubKey(string.Format(CultureInfo.InvariantCulture,
                        @"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn", officeApp));

                // The non-VSTO path is used as-is, while the VSTO path replaces it with
                // "<InstallLocation>\GARRETRA.<app>AddIn.vsto|vstolocal".
                string manifest = string.Format(CultureInfo.InvariantCulture, @"{0}\GARRETRA.{1}AddIn.dll.manifest", this.InstallLocation, officeApp);
                if (isVsto)
                {
                    string fullPath = Path.Combine(InstallLocation, string.Format(
                        CultureInfo.InvariantCulture, "GARRETRA.{0}AddIn.vsto", officeApp));
                    // vstolocal: http://msdn.microsoft.com/en-us/library/bb772077.aspx
                    manifest = string.Format(CultureInfo.InvariantCulture, @"{0}|vstolocal", fullPath);
                }

                // Values are written as strings unless a kind is given, so the numeric settings
                // are forced to DWORD.
                addInRegistryKey.SetValue("CommandLineSafe", 1, RegistryValueKind.DWord);
                addInRegistryKey.SetValue("Description", string.Format(CultureInfo.InvariantCulture, SwitcherUtility.Properties.Resources.VstoAddInDescriptionFormat, officeApp));
                addInRegistryKey.SetValue("FriendlyName", string.Format(CultureInfo.InvariantCulture, SwitcherUtility.Properties.Resources.AMOVersionFormat, VersionNumber));
                // 3 means load at startup and currently loaded; 2 means registered but not loaded
                // at startup, so disabling keeps the entry instead of deleting it.
                addInRegistryKey.SetValue("LoadBehavior", enabled ? 3 : 2, RegistryValueKind.DWord);
                addInRegistryKey.SetValue("Manifest", manifest);
                addInRegistryKey.SetValue("Version", "4.3");
                // The success line is written only after every value above has been set; any
                // failure goes to the catch block instead.
                Switcher.WriteToConsole(string.Format(SwitcherUtility.Properties.Resources.AddinKeyReset,
                                                      officeApp,
                                                      enabled
                                                          ? SwitcherUtility.Properties.Resources.Enabled
                                                          : SwitcherUtility.Properties.Resources.Disabled));
            }
            catch (Exception e)
            {
                // Errors are reported to the console and swallowed, so callers carry on with the
                // remaining applications.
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
        /// Resets the OLAP viewer keys.
        /// </summary>
        /// <param name="enabled"></param>
        internal void ResetOlapViewerKeys(bool enabled)
        {
            // Same pattern as ResetVstoLoaderKeys, but only for the Excel OLAP viewer add-in, and
            // it writes no success line to the console.
            RegistryKey addInRegistryKey = null;
            try
            {
                addInRegistryKey = Registry.CurrentUser.OpenSubKey(
                    @"Software\Microsoft\Office\Excel\AddIns\GARRETRA.OlapViewerAddIn", true);

                if (addInRegistryKey == null)
                    addInRegistryKey = Registry.CurrentUser.CreateSubKey(
                        @"Software\Microsoft\Office\Excel\AddIns\GARRETRA.OlapViewerAddIn");

                // The OLAP viewer is always loaded as a local VSTO deployment, so "|vstolocal" is
                // appended unconditionally.
                string fullPath = string.Format(CultureInfo.InvariantCulture,
                    @"{0}\GARRETRA.OlapViewerAddIn.vsto|vstolocal", InstallLocation);

                addInRegistryKey.SetValue("CommandLineSafe", 1, RegistryValueKind.DWord);
                addInRegistryKey.SetValue("Description", SwitcherUtility.Properties.Resources.OlapViewerAddInDescriptionFormat);
                addInRegistryKey.SetValue("FriendlyName", SwitcherUtility.Properties.Resources.OlapViewerVersion);
                addInRegistryKey.SetValue("LoadBehavior", enabled ? 3 : 2, RegistryValueKind.DWord);
                addInRegistryKey.SetValue("Manifest", fullPath);
                addInRegistryKey.SetValue("Version", "4.3");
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
        /// This call ensures that the user is properly configured.  The user could be stomped by AMO
        /// and possibly additional times as the software is upgraded.
        /// </summary>
        internal override void Bootstrap()
        {
            // Ensure 4.3 does not step on 5.1, although this may not be equipped to handle an inconsistent state
            RegistryHelper.RemoveLoaderKeys(true);

            // Bootstrap runs per user. It writes trust keys first, then COM registration and
            // loader keys for each application that is not banned and still needs bootstrapping.
            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
            Switcher.WriteToConsole(@"Setting LoadBehavior");
            Switcher.WriteToConsole(@"----------------------------------------------------------------------");

            // Trust entries are written before any add-in keys, so Office can find them the first
            // time it loads the add-ins.
            this.SetupVstoSecurityKeys();

            // The ban is checked first, so IsBootstrapRequired is never queried for a banned
            // application.
            if (!BannedInExcel && RegistryHelper.IsBootstrapRequired("Excel"))
            {
                this.SetupCurrentUserCLSID("Excel", "{10041976-1CA7-4E94-9A56-EF8F07559DAD}");
                // Bootstrapping always enables the add-in; Excel also enables the OLAP viewer
                // alongside it.
                this.ResetVstoLoaderKeys("Excel", false, true);
                this.ResetOlapViewerKeys(true);
            }

            if (!BannedInWord && RegistryHelper.IsBootstrapRequired("Word"))
            {
                this.SetupCurrentUserCLSID("Word", "{10041976-21E0-4B33-AD82-35BE52B71588}");
                this.ResetVstoLoaderKeys("Word", false, true);
            }

            if (!BannedInPowerPoint && RegistryHelper.IsBootstrapRequired("PowerPoint"))
            {
                this.SetupCurrentUserCLSID("PowerPoint", "{10041976-3D40-46A8-B281-530AE9AA8D0F}");
                this.ResetVstoLoaderKeys("PowerPoint", false, true);
            }

            // Outlook gets no CLSID registration; it uses the VSTO manifest path and form regions
            // instead.
            if (!BannedInOutlook && RegistryHelper.IsOutlookBootstrapRequired)
            {
                this.ResetVstoLoaderKeys("Outlook", true, true);
                RegistryHelper.SetupFormRegionsForOutlookInCurrentUser();
            }

            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
            Switcher.WriteToConsole(string.Empty);
        }

        /// <summary>
        /// This call will install the AMO 4.3 version as indicated by the provided AmoVersion
        /// </summary>
        /// <param name="args">The command line arguments provided to install.</param>
        /// <param name="originalState">The original AMO install state.</param>
        internal override void Install(List<string> args, AmoInstallState originalState)
        {
            // Bans from the command line are merged before anything else, so SetBanRegistry at the
            // end writes the combined set.
            this.MergeBannedApplications(args);

            bool isAmoInstalled = false;
            // Previous per-application enablement is kept only when this same version (matched by
            // UniqueId) was already the active one; otherwise every application starts disabled.
            if (originalState.ActiveVersion != null &&
                originalState.ActiveVersion.UniqueId == this.UniqueId)
			{
				isAmoInstalled = true;
			}
            
            bool enableExcel = isAmoInstalled && originalState.IsAmoEnabledInExcel;
            // An explicit +APP wins over -APP when both are given, and either one overrides the
            // previous state.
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

            // Old connect and loader keys are removed before registration, so no earlier version's
            // entries stay alongside 4.3.
            RegistryHelper.RemoveConnectKeys();
            RegistryHelper.RemoveLoaderKeys(false);

            // Remove the user settings just so they aren't sitting around
            OfficeUserSettingsHelper.CleanUserSettings(true, true, AddInType.AMO);

            // Assemblies are registered before the bootstrapper keys are set, so the bootstrapped
            // load can find them.
            this.RegisterAmoAssemblies();

            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
            Switcher.WriteToConsole(@"Setting Bootstrap LoadBehavior");
            Switcher.WriteToConsole(@"----------------------------------------------------------------------");

            if (enableExcel)
            {
                RegistryHelper.ResetBootstrapperLoaderKeys("Excel", true);
            }

            if (enableWord)
            {
                RegistryHelper.ResetBootstrapperLoaderKeys("Word", true);
            }

            if (enablePowerPoint)
            {
                RegistryHelper.ResetBootstrapperLoaderKeys("PowerPoint", true);
            }

            if (enableOutlook)
            {
                // Outlook is enabled by a machine-wide flag under HKLM rather than per user, which
                // needs write access to LocalMachine; CreateSubKey throws rather than returning
                // null when access is denied.
                RegistryKey outlookBootstrapKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garretra Institute Inc.\AddIn for Microsoft Office");
                if (outlookBootstrapKey != null)
                {
                    outlookBootstrapKey.SetValue("OutlookBootstrap", "1");
                    outlookBootstrapKey.Close();
                    Switcher.WriteToConsole(string.Format(CultureInfo.InvariantCulture,
                        SwitcherUtility.Properties.Resources.LoaderKeyReset, "Outlook", SwitcherUtility.Properties.Resources.Enabled));
                }
            }

            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
            Switcher.WriteToConsole(string.Empty);

            // Bans are written last, after every application's keys have been decided.
            SetBanRegistry();
        }

        /// <summary>
        /// This call will remove the AMO 4.3 version
        /// </summary>
        internal override void Uninstall()
        {
            // When uninstalling, remove both old and new style keys.
            RegistryHelper.RemoveConnectKeys();
            // RemoveLoaderKeys(false) here, as in Install, unlike the true passed in Bootstrap.
            RegistryHelper.RemoveLoaderKeys(false);

            // Unregisters against the same runtime version that RegisterAmoAssemblies uses.
            UnregisterAmoAssemblies("v2.0.50727");

            RemoveBanRegistry();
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

            // Unlike Bootstrap, this does not check IsBootstrapRequired; every non-banned
            // application is rewritten with the requested state.
            if (!BannedInExcel)
            {
                this.SetupCurrentUserCLSID("Excel", "{10041976-1CA7-4E94-9A56-EF8F07559DAD}");
                this.ResetVstoLoaderKeys("Excel", false, newState.IsAmoEnabledInExcel);
                this.ResetOlapViewerKeys(newState.IsAmoEnabledInExcel);
            }

            if (!BannedInWord)
            {
                this.SetupCurrentUserCLSID("Word", "{10041976-21E0-4B33-AD82-35BE52B71588}");
                this.ResetVstoLoaderKeys("Word", false, newState.IsAmoEnabledInWord);
            }

            if (!BannedInPowerPoint)
            {
                this.SetupCurrentUserCLSID("PowerPoint", "{10041976-3D40-46A8-B281-530AE9AA8D0F}");
                this.ResetVstoLoaderKeys("PowerPoint", false, newState.IsAmoEnabledInPowerPoint);
            }

            if (!BannedInOutlook)
            {
                this.ResetVstoLoaderKeys("Outlook", true, newState.IsAmoEnabledInOutlook);
                // Form regions follow the Outlook enabled flag, so a disabled Outlook add-in
                // leaves none behind in the current user hive.
                if (newState.IsAmoEnabledInOutlook)
                {
                    RegistryHelper.SetupFormRegionsForOutlookInCurrentUser();
                }
                else
                {
                    RegistryHelper.RemoveFormRegionsForOutlookInCurrentUser();
                }
            }

            Switcher.WriteToConsole(@"----------------------------------------------------------------------");
        }

        #endregion AmoVersion Members and Helpers
    }
}
