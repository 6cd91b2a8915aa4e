using System;

using Microsoft.Win32;
using System.Globalization;
using System.Security.Principal;
using System.Security;
using System.Windows.Forms;

namespace SwitcherUtility
{
    /// <summary>
    /// Static helper for the loader, connect and form-region registry entries of the add-in; its
    /// constructor is private so it is never instantiated.
    /// </summary>
    internal class RegistryHelper
    {
		/// <summary>
		/// Caches the permission probe result; null means the probe has not run yet.
		/// </summary>
		static private bool? s_RegistryPermission = null;

		private RegistryHelper()
        {
        }

		/// <summary>
		/// Probes write access once by opening writable keys under HKCR\CLSID and the vendor key in
		/// HKLM; only a SecurityException counts as no permission, and any other exception
		/// propagates without caching a result.
		/// </summary>
		internal static bool RegistryPermission
		{
			get
			{
				if (s_RegistryPermission.HasValue)
				{
					return s_RegistryPermission.Value;
				}

				try
				{
					// Opening with write access is the test itself; a missing key returns null and
					// still counts as permission.
					using (Microsoft.Win32.RegistryKey rkg = Registry.ClassesRoot.OpenSubKey("CLSID", true))
					{
						// Nothing to do
					}

					using (Microsoft.Win32.RegistryKey rkg = Registry.LocalMachine.OpenSubKey("Software\\GARRETRA Institute Inc.", true))
					{
						// Nothing to do
					}

					s_RegistryPermission = true;
				}
				catch (SecurityException)
				{
					// The message is written only on the first probe, since later reads return the
					// cached false.
					Switcher.WriteToConsole(Properties.Resources.NoRegistryPermission);
					s_RegistryPermission = false;
				}

				return s_RegistryPermission.Value;
			}
		}

        /// <summary>
        /// Removes the bootstrapper from the registry. Indicate if the key should only
        /// be removed from HKCU, as permission may not be available to remove from HKLM
        /// </summary>
        /// <param name="currentUserOnly">True if only key for HKCU should be removed, false for
        /// both HKLM and HKCU</param>
        internal static void RemoveLoaderKeys(bool currentUserOnly)
        {
            // HKLM entries are only touched when the caller allows it and the probe found write
            // access; HKCU cleanup below always runs.
            if (!currentUserOnly && RegistryPermission)
            {
                // The 32-bit view is always cleaned; on a 32-bit OS this is the only view.
                using (RegistryKey root32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    // Passing false means a missing key is ignored rather than throwing.
                    root32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                    root32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Word\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                    root32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\PowerPoint\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                    root32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Outlook\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                }

                if (Environment.Is64BitOperatingSystem)
                {
                    using (RegistryKey root64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                    {
                        root64.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                        root64.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Word\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                        root64.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\PowerPoint\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                        root64.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Outlook\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                    }
                }

                // A SecurityException opening the vendor option key is swallowed so the HKCU
                // cleanup still runs.
                try
                {
                    RegistryKey addinKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garretra Institute Inc.\\AddIn for Microsoft Office", true);
                    if (addinKey != null)
                    {
                        if (addinKey.GetValue("OutlookBootstrap", null) != null)
                        {
                            addinKey.DeleteValue("OutlookBootstrap");
                        }

                        addinKey.Close();
                    }
                }
                catch (SecurityException)
                {
                    // Nothing to do
                }
            }

            // The default view is used here because HKCU add-in keys are shared between views, so
            // one pass covers both bitnesses.
            using (RegistryKey rootUser32 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default))
            {
                // Older per-app ConnectProxy entries are only spelled "AddIns" here and exist only
                // for Excel, Word and PowerPoint.
                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\Excel\\AddIns\\GARRETRA.OfficeAddin.Loader.ConnectProxy", false);
                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\Word\\AddIns\\GARRETRA.OfficeAddin.Loader.ConnectProxy", false);
                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\PowerPoint\\AddIns\\GARRETRA.OfficeAddin.Loader.ConnectProxy", false);

                rootUser32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Excel\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                rootUser32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Word\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                rootUser32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\PowerPoint\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);
                rootUser32.DeleteSubKey("SOFTWARE\\Microsoft\\Office\\Outlook\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", false);

                // The direct add-in keys are removed too, so after this no HKCU entry loads any
                // version of the add-in.
                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\Excel\\AddIns\\GARRETRA.ExcelAddIn", false);
                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\Excel\\AddIns\\GARRETRA.OlapViewerAddIn", false);

                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\Word\\AddIns\\GARRETRA.WordAddIn", false);

                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\PowerPoint\\AddIns\\GARRETRA.PowerPointAddIn", false);

                rootUser32.DeleteSubKey("Software\\Microsoft\\Office\\Outlook\\AddIns\\GARRETRA.OutlookAddIn", false);
            }
        }

        /// <summary>
        /// Removes the bootstrapper from the registry
        /// </summary>
        internal static void RemoveConnectKeys()
        {
            // Each view is cleaned separately because HKCR\CLSID is redirected for 32-bit and
            // 64-bit COM registrations.
            RemoveConnectKeys(RegistryView.Registry32);
            if (Environment.Is64BitOperatingSystem)
            {
                RemoveConnectKeys(RegistryView.Registry64);
            }
        }

        /// <summary>
        /// Removes the connect loader keys
        /// </summary>
        /// <param name="registryView">The registry kind to remove the keys from</param>
        private static void RemoveConnectKeys(RegistryView registryView)
        {
            // Either null check ends the cleanup quietly, so a missing CLSID key is not an error.
            using (RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, registryView))
            {
                if (root == null)
                {
                    return;
                }

                using (RegistryKey tmpKey = root.OpenSubKey("CLSID", true))
                {
                    if (tmpKey == null)
                    {
                        return;
                    }

                    // DeleteSubKeyTree with false removes the whole class registration if present
                    // and ignores it if absent.
                    tmpKey.DeleteSubKeyTree("{0B2D1624-5506-4E26-B1D5-535EF8E2D1C5}", false);

                    tmpKey.DeleteSubKeyTree("{C433A7A8-AFBB-4189-8FD1-2875C85910DA}", false);
                }
            }
        }

        /// <summary>
        /// Removes the keys from HKCU for Outlook form regions. Since these values were
        /// added to HKLM in the installer, we do not attempt to remove the HKLM keys, as
        /// the permissions are not there
        /// </summary>
        internal static void RemoveFormRegionsForOutlookInCurrentUser()
        {
            // Opened writable; a missing FormRegions key leaves nothing to do.
            using (RegistryKey rootUser = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\Outlook\\FormRegions",
                true))
            {
                if (rootUser != null)
                {
                    // This list includes Data.Cube and StMReport, which the HKLM removal does not,
                    // and lacks TimeSeries, which it has.
                    rootUser.DeleteSubKey("IPM.Post.GARRETRA.Dashboard", false);
                    rootUser.DeleteSubKey("IPM.Post.GARRETRA.Data.Cube", false);
                    rootUser.DeleteSubKey("IPM.Post.GARRETRA.Report", false);
                    rootUser.DeleteSubKey("IPM.Post.GARRETRA.StoredProcess", false);
                    rootUser.DeleteSubKey("IPM.Post.GARRETRA.Indicator", false);
                    rootUser.DeleteSubKey("IPM.Post.GARRETRA.StMReport", false);
                    rootUser.DeleteSubKey("IPM.Post.GARRETRA.BIReport", false);
                }
            }
        }

        /// <summary>
        /// Determines whether the bootstrapper is enabled for the given Office app
        /// </summary>
        /// <param name="officeApp">The name of the Office app</param>
        /// <returns>If the bootstrapper is enabled for the given Office app, true; otherwise,
        /// false</returns>
        internal static bool IsBootstrapRequired(string officeApp)
        {
            // For "Excel" the formatted key is
            // Software\Microsoft\Office\Excel\AddIns\GARRETRA.ExcelAddIn.
            RegistryKey keyCULoaderEnabled = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                String.Format(CultureInfo.InvariantCulture, @"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn",
                officeApp), false);

            // An HKCU add-in key decides the answer alone; HKLM is then not consulted.
            if (keyCULoaderEnabled != null)
            {
                bool enabled = false;

                // if the key exists but one of the values is missing, the key was left behind
                if ((keyCULoaderEnabled.GetValue("LoadBehavior") == null) ||
                    (keyCULoaderEnabled.GetValue("Manifest") == null))
                {
                    enabled = true;
                }

                keyCULoaderEnabled.Close();
                return enabled;
            }

            // get the HKLM key
            RegistryKey keyLMLoaderEnabled = GetRegistryKey(RegistryHive.LocalMachine,
                String.Format(CultureInfo.InvariantCulture, @"SOFTWARE\Microsoft\Office\{0}\Addins\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy",
                officeApp), false);
            try
            {
                if (keyLMLoaderEnabled != null)
                {
                    // The cast assumes a DWORD value; a value of another type would throw here. A
                    // missing value defaults to 0, which reads as disabled.
                    int value = (int)(keyLMLoaderEnabled.GetValue("LoadBehavior", 0));
                    // Only LoadBehavior 3 counts as enabled, matching the 3 or 2 written by
                    // ResetBootstrapperLoaderKeys.
                    return (value == 3);
                }
            }
            finally
            {
                if (keyLMLoaderEnabled != null)
                {
                    keyLMLoaderEnabled.Close();
                }
            }

            // Nothing to do
            return false;
        }

        /// <summary>
        /// Answers whether Outlook requires the bootstrapper
        /// </summary>
        internal static bool IsOutlookBootstrapRequired
        {
            get
            {
                // Same rule as IsBootstrapRequired: an HKCU add-in key for Outlook means no
                // bootstrapper, regardless of the option value.
                using (RegistryKey rootUser = Registry.CurrentUser.OpenSubKey(
                   String.Format(CultureInfo.InvariantCulture, @"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn",
                   "Outlook"), false))
                {
                    if (rootUser != null)
                    {
                        rootUser.Close();
                        return false;
                    }
                }

                using (RegistryKey root = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Garretra Institute Inc.\AddIn for Microsoft Office", false))
                {
                    if (root != null)
                    {
                        object value = root.GetValue("OutlookBootstrap", null);
                        root.Close();
                        // Only the presence of OutlookBootstrap matters, not its contents;
                        // ResetBootstrapperLoaderKeys writes "1" or deletes it.
                        return (value != null);
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Resets the bootstrapper load behavior based on the selections in the Installation State window
        /// </summary>
        /// <param name="state">The installation state to apply</param>
        internal static void ResetBootstrapperLoaderKeys(AmoInstallState state)
        {
            // there are no settings if the active version does not use the bootstrapper
            if (!state.ActiveVersion.UsesBootstrapper)
            {
                return;
            }

            // The console banner brackets the per-app messages so the reset shows as one block.
            Switcher.WriteToConsole("----------------------------------------------------------------------");
            Switcher.WriteToConsole("Setting Bootstrap LoadBehavior");
            Switcher.WriteToConsole("----------------------------------------------------------------------");

            ResetBootstrapperLoaderKeys("Excel", state.IsAmoEnabledInExcel);
            ResetBootstrapperLoaderKeys("Word", state.IsAmoEnabledInWord);
            ResetBootstrapperLoaderKeys("PowerPoint", state.IsAmoEnabledInPowerPoint);

            // set or clear the Outlook bootstrap value
            RegistryKey optionKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garretra Institute Inc.\AddIn for Microsoft Office");
            if (optionKey != null)
            {
                if (state.IsAmoEnabledInOutlook)
                {
                    optionKey.SetValue("OutlookBootstrap", "1");
                }
                else
                {
                    // False means no exception when the value is already absent.
                    optionKey.DeleteValue("OutlookBootstrap", false);
                }

                optionKey.Close();

                Switcher.WriteToConsole(
                    String.Format(CultureInfo.InvariantCulture, Properties.Resources.LoaderKeyReset, "Outlook",
                    state.IsAmoEnabledInOutlook ? Properties.Resources.Enabled : Properties.Resources.Disabled));
            }

            Switcher.WriteToConsole("----------------------------------------------------------------------");
            Switcher.WriteToConsole(String.Empty);
        }

        /// <summary>
        /// Resets the loader keys based on the installation state given
        /// </summary>
        /// <param name="app">The name of the application</param>
        /// <param name="enabled">True if enabled, false otherwise</param>
        internal static void ResetBootstrapperLoaderKeys(string app, bool enabled)
        {
            // Declared outside the try so the outer finally can close it if an exception leaves
            // the 32-bit key open.
            RegistryKey key = null;

            string subKey = string.Format(CultureInfo.InvariantCulture,
                "SOFTWARE\\Microsoft\\Office\\{0}\\Addins\\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", app);

            try
            {
                // The 64-bit view is written first so that both views end up with matching
                // FriendlyName and LoadBehavior.
                if (Environment.Is64BitOperatingSystem)
                {
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                    {
                        key = hklm.OpenSubKey(subKey, true);

                        try
                        {
                            if (key == null)
                            {
                                key = hklm.CreateSubKey(subKey);
                            }

                            key.SetValue("FriendlyName", Properties.Resources.LoaderString);
                            // Written as a DWORD: 3 loads at startup, 2 leaves the add-in
                            // registered but not loaded; IsBootstrapRequired reads back only 3 as
                            // enabled.
                            key.SetValue("LoadBehavior", enabled ? 3 : 2, RegistryValueKind.DWord);

                            Switcher.WriteToConsole(
                                String.Format(CultureInfo.InvariantCulture, Properties.Resources.LoaderKeyReset, app,
                                enabled ? Properties.Resources.Enabled : Properties.Resources.Disabled));
                        }
                        finally
                        {
                            if (key != null)
                            {
                                key.Close();
                            }
                            // Reset to null so the outer finally does not close the 64-bit key a
                            // second time.
                            key = null;
                        }
                    }
                }

                using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    key = hklm.OpenSubKey(subKey, true);
                    if (key == null)
                    {
                        key = hklm.CreateSubKey(subKey);
                    }

                    key.SetValue("FriendlyName", Properties.Resources.LoaderString);
                    key.SetValue("LoadBehavior", enabled ? 3 : 2, RegistryValueKind.DWord);

                    Switcher.WriteToConsole(
                        String.Format(CultureInfo.InvariantCulture, Properties.Resources.LoaderKeyReset, app,
                        enabled ? Properties.Resources.Enabled : Properties.Resources.Disabled));
                }
            }
            catch (Exception e)
            {
                Switcher.WriteToConsole(Properties.Resources.UnexpectedError);
                Switcher.WriteToConsole(e.ToString());
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }

        /// <summary>
        /// Removes the HKLM keys for Outlook form regions. Since these values are 
        /// added during the installation, we do not prompt for UAC permission to be
        /// able to remove them
        /// </summary>
        internal static void RemoveFormRegionsForOutlookInLocalMachine()
        {
            // USE THE MACHINE FORM REGIONS KEYS
            Registry.LocalMachine.DeleteSubKeyTree(
                @"SOFTWARE\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Dashboard",
                false);
            Registry.LocalMachine.DeleteSubKeyTree(
                @"SOFTWARE\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Report",
                false);
            Registry.LocalMachine.DeleteSubKeyTree(
                @"SOFTWARE\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.StoredProcess",
                false);
            Registry.LocalMachine.DeleteSubKeyTree(
                @"SOFTWARE\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.TimeSeries",
                false);
            Registry.LocalMachine.DeleteSubKeyTree(
                @"SOFTWARE\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Indicator",
                false);
            Registry.LocalMachine.DeleteSubKeyTree(
                @"SOFTWARE\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.BIReport",
                false);
        }

        /// <summary>
        /// Adds the HKCU keys for Outlook form regions. This is necessary to support the
        /// registry redirections for 64-bit Outlook environments. No keys are added to HKLM
        /// in the configuration tool. Those are added during the installation using admin permission
        /// </summary>
        internal static void SetupFormRegionsForOutlookInCurrentUser()
        {
            // USE THE USER FORM REGIONS KEYS
            RegistryKey tmp = Registry.CurrentUser.CreateSubKey(
                @"Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Dashboard");
            // The value name is the form region; the leading "=" in the data ties it to the
            // GARRETRA.OutlookAddIn add-in.
            tmp.SetValue("GARRETRA.OutlookAddIn.FormRegionDashboard", @"=GARRETRA.OutlookAddIn");
            tmp.Close();

            tmp = Registry.CurrentUser.CreateSubKey(
                @"Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Data.Cube");
            // Under Data.Cube the region registered is the TimeSeries one.
            tmp.SetValue("GARRETRA.OutlookAddIn.FormRegionTimeSeries", @"=GARRETRA.OutlookAddIn");
            tmp.Close();

            tmp = Registry.CurrentUser.CreateSubKey(
                @"Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Report");
            tmp.SetValue("GARRETRA.OutlookAddIn.FormRegionReport", @"=GARRETRA.OutlookAddIn");
            tmp.Close();

            tmp = Registry.CurrentUser.CreateSubKey(
                @"Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.StoredProcess");
            tmp.SetValue("GARRETRA.OutlookAddIn.FormRegionStoredProcess", @"=GARRETRA.OutlookAddIn");
            tmp.Close();

            tmp = Registry.CurrentUser.CreateSubKey(
                @"Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Indicator");
            tmp.SetValue("GARRETRA.OutlookAddIn.FormRegionIndicator", @"=GARRETRA.OutlookAddIn");
            tmp.Close();

            tmp = Registry.CurrentUser.CreateSubKey(
                @"Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.BIReport");
            tmp.SetValue("GARRETRA.OutlookAddIn.FormRegionBIReport", @"=GARRETRA.OutlookAddIn");
            tmp.Close();
        }

        /// <summary>
        /// Gets the given key from the registry. Returns the key from the given hive based on the current
        /// registry view value
        /// </summary>
        /// <param name="hive">The desired registry hive</param>
        /// <param name="key">The registry key</param>
        /// <param name="writable">Whether you need write access to the key</param>
        /// <returns>The registry key</returns>
        internal static RegistryKey GetRegistryKey(RegistryHive hive, string key, bool writable)
        {
            // Returns the first key found, 32-bit view first; the caller owns it and must close
            // it. Null means neither view has the key.
            RegistryKey reqdKey = null;

            using (RegistryKey localKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            {
                reqdKey = localKey.OpenSubKey(key, writable);
            }

            // The 64-bit view is only checked on a 64-bit OS, where it differs from the 32-bit
            // one.
            if ((reqdKey == null) && Environment.Is64BitOperatingSystem)
            {
                using (RegistryKey localKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
                {
                    reqdKey = localKey.OpenSubKey(key, writable);
                }
            }

            return reqdKey;
        }

        /// <summary>
        /// Gets the HKLM key for the given version
        /// </summary>
        /// <param name="version">The version to get the HKLM key for</param>
        /// <param name="writable">Whether you need write access to the reg key</param>
        /// <param name="addinType">The type of add-in (AMO or Viewer)</param>
        /// <returns>The registry key for the given version, if found; otherwise, null</returns>
        internal static RegistryKey GetVersionKeyFromLocalMachine(string version, bool writable, AddInType addinType)
        {
            RegistryKey versionKey = null;

            // Anything other than AMO selects the VA Viewer key. For version "5.1" AMO
            // gives Software\GARRETRA Institute Inc.\AddIn for Microsoft Office\5.1.
            string keyTemplate = ((addinType == AddInType.AMO)
                ? @"Software\GARRETRA Institute Inc.\AddIn for Microsoft Office\{0}"
                : @"Software\GARRETRA Institute Inc.\VA Viewer for Microsoft Office\{0}");
            string versionKeyName = string.Format(CultureInfo.InvariantCulture, keyTemplate, version);

            // Check for the versionKey in HKLM\SOFTWARE\GARRETRA Institute Inc\AddIn for Microsoft Office\Version (32bit)
            using (RegistryKey local32 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                versionKey = local32.OpenSubKey(versionKeyName, writable);
                // A version key counts only if it has InstallLocation, so a leftover key without
                // it is skipped and closed.
                if (versionKey != null)
                {
                    if (versionKey.GetValue("InstallLocation", null) != null)
                    {
                        // The returned key stays open; the caller must close it.
                        return versionKey;
                    }

                    versionKey.Close();
                }
            }

            // Check for the versionKey in HKLM\SOFTWARE\GARRETRA Institute Inc\AddIn for Microsoft Office\Version (64bit)
            if (Environment.Is64BitOperatingSystem)
            {
                using (RegistryKey local64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    versionKey = local64.OpenSubKey(versionKeyName, writable);
                    if (versionKey != null)
                    {
                        if (versionKey.GetValue("InstallLocation", null) != null)
                        {
                            return versionKey;
                        }

                        versionKey.Close();
                    }
                }
            }

            // Null when no view holds a version key with InstallLocation.
            return null;
        }
    }
}
