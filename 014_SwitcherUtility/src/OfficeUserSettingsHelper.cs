using Microsoft.Win32;
using SwitcherUtility.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows;

namespace SwitcherUtility
{
    /// <summary>
    /// Contains helper methods for Office "User Settings" registry keys. 
    /// </summary>
    internal class OfficeUserSettingsHelper
    {
        /// <summary>
        /// The constructor is private to prevent this class from being instantiated.
        /// </summary>
        private OfficeUserSettingsHelper()
        {
        }

        /// <summary>
        /// Cleans all user settings for all Office versions.
        /// </summary>
        /// <param name="cleanLocalMachine">True to clean the local machine key; otherwise, false.</param>
        /// <param name="cleanCurrentUser">True to clean the current user key; otherwise, false.</param>
        /// <param name="addinType">The add-in type.</param>
        internal static void CleanUserSettings(bool cleanLocalMachine, bool cleanCurrentUser, AddInType addinType)
        {
            // Each Office release from 12.0 to 17.0 is visited whether or not it is installed; a
            // version with no User Settings key is skipped further down, so listing an absent
            // release costs nothing.
            CleanUserSettings(@"Software\Microsoft\Office\12.0\User Settings\", cleanLocalMachine, cleanCurrentUser, addinType);
            CleanUserSettings(@"Software\Microsoft\Office\14.0\User Settings\", cleanLocalMachine, cleanCurrentUser, addinType);
            CleanUserSettings(@"Software\Microsoft\Office\15.0\User Settings\", cleanLocalMachine, cleanCurrentUser, addinType);
            CleanUserSettings(@"Software\Microsoft\Office\16.0\User Settings\", cleanLocalMachine, cleanCurrentUser, addinType);
            CleanUserSettings(@"Software\Microsoft\Office\17.0\User Settings\", cleanLocalMachine, cleanCurrentUser, addinType);
        }

        /// <summary>
        /// Cleans old-style user settings for the specified version.
        /// </summary>
        /// <param name="userSettingsKeyName">The key name of the Office version's user settings key.</param>
        /// <param name="cleanLocalMachine">True to clean the local machine key; otherwise, false.</param>
        /// <param name="cleanCurrentUser">True to clean the current user key; otherwise, false.</param>
        /// <param name="addinType">The add-in type.</param>
        private static void CleanUserSettings(string userSettingsKeyName, bool cleanLocalMachine, bool cleanCurrentUser, AddInType addinType)
        {
            // The current-user pass opens the default view only, because
            // HKCU\Software\Microsoft\Office is shared between 32-bit and 64-bit processes and
            // needs no second pass.
            if (cleanCurrentUser)
            {
                // The User Settings key is opened writable, since the cleanup deletes subkeys
                // under it.
                using (RegistryKey currentUserBaseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default))
                using (RegistryKey currentUserKey = currentUserBaseKey.OpenSubKey(userSettingsKeyName, true))
                {
                    // A missing User Settings key means that Office version never had settings
                    // here, so it is skipped rather than treated as an error.
                    if (currentUserKey != null)
                        CleanUserSettings(currentUserKey, false, addinType);
                }
            }

            // The machine keys are only touched when RegistryHelper.RegistryPermission is true;
            // without it the HKLM pass is skipped and only HKCU is cleaned.
            if (cleanLocalMachine && RegistryHelper.RegistryPermission)
            {
                // Machine-wide settings can be written under either registry view, so the 32-bit
                // view is cleaned first and the 64-bit view after it on 64-bit Windows.
                using (RegistryKey localMachineBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (RegistryKey localMachineKey = localMachineBaseKey.OpenSubKey(userSettingsKeyName, true))
                {
                    // At machine level only the "Create" tree is removed, so the add-in's User
                    // Settings key itself stays in place.
                    if (localMachineKey != null)
                        CleanUserSettings(localMachineKey, true, addinType);
                }

                // A 32-bit Windows has no separate 64-bit view, so the second pass would only
                // reopen the same key.
                if (Environment.Is64BitOperatingSystem)
                {
                    using (RegistryKey localMachineBase64Key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                    using (RegistryKey localMachine64Key = localMachineBase64Key.OpenSubKey(userSettingsKeyName, true))
                    {
                        if (localMachine64Key != null)
                            CleanUserSettings(localMachine64Key, true, addinType);
                    }
                }
            }
        }

        /// <summary>
        /// Cleans old-style user settings.
        /// </summary>
        /// <param name="userSettingsKey">The Office user settings key.</param>
        /// <param name="onlyDeleteCreateTree">True if only the "Create" key should be deleted; false if the entire settings key should be deleted.</param>
        /// <param name="addinType">The add-in type.</param>
        private static void CleanUserSettings(RegistryKey userSettingsKey, bool onlyDeleteCreateTree, AddInType addinType)
        {
            // This guard holds because every caller shown checks for null before calling.
            if (userSettingsKey == null)
                throw new ArgumentNullException(nameof(userSettingsKey));

            // This name must match the key name chosen in CreateUserSettings and
            // IncrementUserSettingsCount, or cleanup will miss what install wrote.
            string subKeyName = (addinType == AddInType.AMO) ? "GARRETRA Add-In for Microsoft Office" : "GARRETRA Visual Analytics Add-In for Office";
            // Keeping the "Delete" tree and the "Count" value in place lets propagation still
            // remove the per-user keys after the "Create" entries are gone.
            if (onlyDeleteCreateTree)
            {
                // Only delete the "Create" key under "GARRETRA Add-In for Microsoft Office"/"GARRETRA Visual Analytics Add-In for Office" if only the install should be removed.
                using (RegistryKey amoKey = userSettingsKey.OpenSubKey(subKeyName, true))
                {
                    // When the add-in key is missing there is nothing to delete, and passing false
                    // to DeleteSubKeyTree makes a missing "Create" key a no-op too.
                    if (amoKey != null)
                        amoKey.DeleteSubKeyTree("Create", false);
                }
            }
            else
            {
                // If we get here then the administrator wants to uninstall AMO entirely, so delete the entire "GARRETRA Add-In for Microsoft Office"/"GARRETRA Visual Analytics Add-In for Office" key.
                userSettingsKey.DeleteSubKeyTree(subKeyName, false);
            }
        }

        /// <summary>
        /// Creates settings for AMO.
        /// </summary>
        /// <param name="state">The state object to use when creating settings.</param>
        /// <param name="addinType">The add-in type.</param>
        internal static void CreateUserSettings(AmoInstallState state, AddInType addinType)
        {
            // Bootstrapped installations get no User Settings.
            if (state.ActiveVersion != null && state.ActiveVersion.UsesBootstrapper)
                return;

            // First validate that the key structure within HKLM\SOFTWARE\Microsoft\Office is correct
            ValidateUserSettingsKeyStructure();

            // The User Settings keys were made sure to exist just before this, so each present
            // Office version gets its entries under both registry views.
            CreateUserSettings(state, @"Software\Microsoft\Office\12.0\User Settings\", addinType);
            CreateUserSettings(state, @"Software\Microsoft\Office\14.0\User Settings\", addinType);
            CreateUserSettings(state, @"Software\Microsoft\Office\15.0\User Settings\", addinType);
            CreateUserSettings(state, @"Software\Microsoft\Office\16.0\User Settings\", addinType);
            CreateUserSettings(state, @"Software\Microsoft\Office\17.0\User Settings\", addinType);

            // Only the full add-in ships an Outlook component, so the Viewer gets no resiliency
            // entry.
            if (addinType == AddInType.AMO)
            {
                // The DoNotDisableAddinList entry is written only for releases 15.0 and later.
                SetupOutlookDoNotDisableKey(@"Software\Microsoft\Office\15.0\User Settings\");
                SetupOutlookDoNotDisableKey(@"Software\Microsoft\Office\16.0\User Settings\");
                SetupOutlookDoNotDisableKey(@"Software\Microsoft\Office\17.0\User Settings\");
            }
        }

        /// <summary>
        /// Creates Office User Settings entries.
        /// </summary>
        /// <param name="state">The install state for the environment.</param>
        /// <param name="userSettingsKeyName">The key name of the Office version's user settings key.</param>
        /// <param name="addinType">The add-in type.</param>
        private static void CreateUserSettings(AmoInstallState state, string userSettingsKeyName, AddInType addinType)
        {
            // On 64-bit Windows the 64-bit view is written first and the 32-bit view second, so
            // both bitnesses of Office find the same entries.
            if (Environment.Is64BitOperatingSystem)
            {
                using (RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    CreateUserSettings(localMachineKey, state, userSettingsKeyName, addinType);
                }
            }

            using (RegistryKey localMachine32Key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                CreateUserSettings(localMachine32Key, state, userSettingsKeyName, addinType);
            }
        }

        /// <summary>
        /// Creates Office User Settings entries.
        /// </summary>
        /// <param name="baseKey">The base key (e.g. HKLM32 or HKLM64)</param>
        /// <param name="state">The install state for the environment.</param>
        /// <param name="userSettingsKeyName">The key name of the Office version's user settings key.</param>
        /// <param name="addinType">The add-in type.</param>
        private static void CreateUserSettings(RegistryKey baseKey, AmoInstallState state, string userSettingsKeyName, AddInType addinType)
        {
            // A missing User Settings key is skipped without creating it, so Office versions whose
            // root key is absent get nothing.
            using (RegistryKey userSettingsKey = baseKey.OpenSubKey(userSettingsKeyName, true))
            {
                if (userSettingsKey != null)
                {
                    // This name has to match the one CleanUserSettings deletes, so that uninstall
                    // can find it.
                    string identityKeyName = (addinType == AddInType.AMO) ? "GARRETRA Add-In for Microsoft Office" : "GARRETRA Visual Analytics Add-In for Office";
                    using (RegistryKey amoKey = userSettingsKey.CreateSubKey(identityKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree))
                    {
                        // The count is raised before the entries are written, one increment per
                        // view per Office version.
                        IncrementUserSettingsCount(amoKey);

                        if (addinType == AddInType.AMO)
                        {
                            // Here state.ActiveVersion is used without a null check, so an AMO
                            // install needs ActiveVersion set.
                            CreateUserSettings(amoKey, state.InstallLocation, state.VersionNumber, "Excel", state.IsAmoEnabledInExcel, state.ActiveVersion.BannedInExcel, AddInType.AMO);
                            CreateUserSettings(amoKey, state.InstallLocation, state.VersionNumber, "Word", state.IsAmoEnabledInWord, state.ActiveVersion.BannedInWord, AddInType.AMO);
                            CreateUserSettings(amoKey, state.InstallLocation, state.VersionNumber, "PowerPoint", state.IsAmoEnabledInPowerPoint, state.ActiveVersion.BannedInPowerPoint, AddInType.AMO);
                            CreateUserSettings(amoKey, state.InstallLocation, state.VersionNumber, "Outlook", state.IsAmoEnabledInOutlook, state.ActiveVersion.BannedInOutlook, AddInType.AMO);
                        }
                        else
                        {
                            // Viewer only supports Excel and PowerPoint.
                            CreateUserSettings(amoKey, state.InstallLocation, state.VersionNumber, "Excel", true, false, AddInType.Viewer);
                            // The Viewer is always enabled and never banned, so its entries are
                            // always written with LoadBehavior 3.
                            CreateUserSettings(amoKey, state.InstallLocation, state.VersionNumber, "PowerPoint", true, false, AddInType.Viewer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates Office User Settings entries.
        /// </summary>
        /// <param name="baseKey">The base key (HKLM).</param>
        /// <param name="installLocation">The directory where AMO is installed.</param>
        /// <param name="versionNumber">The build version number.</param>
        /// <param name="officeApp">The Office application (e.g. Excel or Word).</param>
        /// <param name="enabled">True if the add-in should be enabled or false if disabled.</param>
        /// <param name="onlyCreateDeleteKeys">True if only the "Delete" keys should be created; otherwise, false if all settings keys should be created.</param>
        /// <param name="addinType">The add-in type.</param>
        private static void CreateUserSettings(RegistryKey baseKey, string installLocation, string versionNumber, string officeApp, bool enabled, bool onlyCreateDeleteKeys, AddInType addinType)
        {
            // A banned application gets only the "Delete" keys, so any earlier per-user
            // registration is removed and nothing new is created.
            if (!onlyCreateDeleteKeys)
            {
                // For example, with officeApp "Excel" and the AMO format the manifest file is
                // "GARRETRA.ExcelAddIn.vsto" in the install folder.
                string vstoFileFormat = (addinType == AddInType.AMO) ? "GARRETRA.{0}AddIn.vsto" : "GARRETRA.{0}Viewer.vsto";
                string localManifest = Path.Combine(installLocation, string.Format(CultureInfo.InvariantCulture, vstoFileFormat, officeApp));
                // The "|vstolocal" suffix tells the VSTO runtime to load the manifest from its
                // local folder.
                string fullManifest = string.Format(CultureInfo.InvariantCulture, "{0}|vstolocal", localManifest);

                // The {0} placeholder appears twice, so "Excel" yields
                // Create\Software\Microsoft\Office\Excel\Addins\GARRETRA.ExcelAddIn.
                string createKeyPathFormat = (addinType == AddInType.AMO) ? @"Create\Software\Microsoft\Office\{0}\Addins\GARRETRA.{0}AddIn" : @"Create\Software\Microsoft\Office\{0}\Addins\GARRETRA.{0}Viewer";
                using (RegistryKey vstoAddinKey = baseKey.CreateSubKey(string.Format(createKeyPathFormat, officeApp)))
                {
                    string versionFormat = (addinType == AddInType.AMO) ? Resources.AMOVersionFormat : Resources.ViewerVersionFormat;

                    vstoAddinKey.SetValue("CommandLineSafe", 1, RegistryValueKind.DWord);
                    vstoAddinKey.SetValue("Description", string.Format(CultureInfo.InvariantCulture, Resources.VstoAddInDescriptionFormat, officeApp));
                    vstoAddinKey.SetValue("FriendlyName", string.Format(CultureInfo.InvariantCulture, versionFormat, versionNumber));
                    // LoadBehavior 3 loads the add-in at startup and 2 registers it without
                    // loading, which is how the enabled flag takes effect.
                    vstoAddinKey.SetValue("LoadBehavior", enabled ? 3 : 2, RegistryValueKind.DWord);
                    vstoAddinKey.SetValue("Manifest", fullManifest);
                    vstoAddinKey.SetValue("Version", versionNumber);

                    if (string.Compare(officeApp, "Outlook", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // The Outlook form regions and the security policy are written under the
                        // same add-in key, so they propagate together with the add-in entry.
                        SetupFormRegionsForOutlookInCurrentUser(baseKey);
                        SetupOutlookSecurityPolicyKeyInCurrentUser(baseKey);
                    }
                }
            }

            // Always check for a "Delete" key so that it can be cleaned up
            string deleteKeyFormat = (addinType == AddInType.AMO) ? @"Delete\Software\Microsoft\Office\{0}\Addins\GARRETRA.{0}AddIn" : @"Delete\Software\Microsoft\Office\{0}\Addins\GARRETRA.{0}Viewer";
            // The "Delete" key is created even while the add-in is being installed, so cleanup of
            // the per-user key is always scheduled next to the "Create" entries.
            baseKey.CreateSubKey(string.Format(deleteKeyFormat, officeApp));

            if (addinType == AddInType.AMO)
            {
                // Add the Delete subkeys always
                baseKey.CreateSubKey(string.Format(@"Delete\Software\Microsoft\Office\{0}\Addins\GARRETRA.OfficeAddin.Loader.ConnectProxy", officeApp));
                // These names cover the loader proxies, so any per-user registrations they left
                // are removed as well.
                baseKey.CreateSubKey(string.Format(@"Delete\Software\Microsoft\Office\{0}\Addins\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", officeApp));

                // The OlapViewerAddIn entry exists only for Excel.
                if (string.Compare(officeApp, "Excel", StringComparison.OrdinalIgnoreCase) == 0)
                    baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Excel\Addins\GARRETRA.OlapViewerAddIn");

                // The Outlook form regions get matching "Delete" keys so that they are removed as
                // well.
                if (string.Compare(officeApp, "Outlook", StringComparison.OrdinalIgnoreCase) == 0)
                    SetupPropagationDeleteForFormRegions(baseKey);
            }
        }

        /// <summary>
        /// Validates the registry structure for the user settings keys. 
        /// </summary>
        private static void ValidateUserSettingsKeyStructure()
        {
            // This runs before entries are created, so every installed Office version has a User
            // Settings key to write under.
            ValidateUserSettingsKeyStructure(@"Software\Microsoft\Office\12.0\");
            ValidateUserSettingsKeyStructure(@"Software\Microsoft\Office\14.0\");
            ValidateUserSettingsKeyStructure(@"Software\Microsoft\Office\15.0\");
            ValidateUserSettingsKeyStructure(@"Software\Microsoft\Office\16.0\");
            ValidateUserSettingsKeyStructure(@"Software\Microsoft\Office\17.0\");
        }

        /// <summary>
        /// Validates the provided office version contains the set of keys it should.
        /// </summary>
        /// <param name="keyName">Name of the key to be checked.</param>
        private static void ValidateUserSettingsKeyStructure(string keyName)
        {
            // A User Settings key is only added under an Office version key that already exists,
            // so Office releases that are not installed are not created here.
            if (Environment.Is64BitOperatingSystem)
            {
                using (RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    ValidateUserSettingsKeyStructure(localMachineKey, keyName);
                }
            }

            using (RegistryKey localMachine32Key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                ValidateUserSettingsKeyStructure(localMachine32Key, keyName);
            }
        }

        /// <summary>
        /// Validates the provided office version contains the set of keys it should.
        /// </summary>
        /// <param name="baseKey">Key to be worked on.</param>
        /// <param name="keyName">Name of the key to be checked.</param>
        private static void ValidateUserSettingsKeyStructure(RegistryKey baseKey, string keyName)
        {
            using (RegistryKey versionKey = baseKey.OpenSubKey(keyName, true))
            {
                if (versionKey != null)
                {
                    using (RegistryKey userSettingsKey = versionKey.OpenSubKey(@"User Settings", true))
                    {
                        if (userSettingsKey == null)
                            versionKey.CreateSubKey("User Settings");
                    }
                }
            }
        }

        /// <summary>
        /// Increments the user settings count of the add-in for all Office versions.
        /// </summary>
        /// <param name="addinType">The add-in type.</param>
        internal static void IncrementUserSettingsCount(AddInType addinType)
        {
            // The count lives in the same add-in key that CreateUserSettings writes, so every
            // version's counter is raised even though no entries are written.
            string subkeyName = (addinType == AddInType.AMO) ? "GARRETRA Add-In for Microsoft Office" : "GARRETRA Visual Analytics Add-In for Office";
            List<string> keyPaths = new List<string>();
            keyPaths.Add(@"Software\Microsoft\Office\12.0\User Settings\" + subkeyName);
            keyPaths.Add(@"Software\Microsoft\Office\14.0\User Settings\" + subkeyName);
            keyPaths.Add(@"Software\Microsoft\Office\15.0\User Settings\" + subkeyName);
            keyPaths.Add(@"Software\Microsoft\Office\16.0\User Settings\" + subkeyName);
            keyPaths.Add(@"Software\Microsoft\Office\17.0\User Settings\" + subkeyName);

            // The 32-bit view is handled here before the 64-bit one, which is the reverse of the
            // create paths; a key that is missing is passed as null and ignored.
            using (RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                foreach (var key in keyPaths)
                {
                    using (RegistryKey userSettingsKey = localMachineKey.OpenSubKey(key, true))
                        IncrementUserSettingsCount(userSettingsKey);
                }
            }

            if (Environment.Is64BitOperatingSystem)
            {
                using (RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    foreach (var key in keyPaths)
                    {
                        using (RegistryKey userSettingsKey = localMachineKey.OpenSubKey(key, true))
                            IncrementUserSettingsCount(userSettingsKey);
                    }
                }
            }
        }

        /// <summary>
        /// Increments the user settings count by one.
        /// </summary>
        /// <param name="amoKey">The AMO user settings key.</param>
        private static void IncrementUserSettingsCount(RegistryKey amoKey)
        {
            // A null key means the add-in key was not found under this version and view, so
            // nothing is counted.
            if (amoKey == null)
                return;

            // A missing "Count" reads as 0, so the first increment stores 1. The cast needs the
            // stored value to be a DWORD, and any other type throws InvalidCastException.
            int count = (int)amoKey.GetValue("Count", 0);
            amoKey.SetValue("Count", count + 1);
        }

        /// <summary>
        /// Each form region message class is mapped to its region name, with the value
        /// "=GARRETRA.OutlookAddIn" naming the owning add-in.
        /// </summary>
        private static void SetupFormRegionsForOutlookInCurrentUser(RegistryKey baseKey)
        {
            using (RegistryKey dashboardRegionKey = baseKey.CreateSubKey(@"Create\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Dashboard"))
            {
                dashboardRegionKey.SetValue(@"GARRETRA.OutlookAddIn.FormRegionDashboard", @"=GARRETRA.OutlookAddIn");
            }

            using (RegistryKey timeSeriesRegionKey = baseKey.CreateSubKey(@"Create\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Data.Cube"))
            {
                timeSeriesRegionKey.SetValue(@"GARRETRA.OutlookAddIn.FormRegionTimeSeries", @"=GARRETRA.OutlookAddIn");
            }

            using (RegistryKey reportRegionKey = baseKey.CreateSubKey(@"Create\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Report"))
            {
                reportRegionKey.SetValue(@"GARRETRA.OutlookAddIn.FormRegionReport", @"=GARRETRA.OutlookAddIn");
            }

            using (RegistryKey storedProcRegionKey = baseKey.CreateSubKey(@"Create\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.StoredProcess"))
            {
                storedProcRegionKey.SetValue(@"GARRETRA.OutlookAddIn.FormRegionStoredProcess", @"=GARRETRA.OutlookAddIn");
            }

            using (RegistryKey indicatorRegionKey = baseKey.CreateSubKey(@"Create\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Indicator"))
            {
                indicatorRegionKey.SetValue(@"GARRETRA.OutlookAddIn.FormRegionIndicator", @"=GARRETRA.OutlookAddIn");
            }

            using (RegistryKey stmReportRegionKey = baseKey.CreateSubKey(@"Create\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.StMReport"))
            {
                stmReportRegionKey.SetValue(@"GARRETRA.OutlookAddIn.FormRegionStMReport", @"=GARRETRA.OutlookAddIn");
            }

            using (RegistryKey biReportRegionKey = baseKey.CreateSubKey(@"Create\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.BIReport"))
            {
                biReportRegionKey.SetValue(@"GARRETRA.OutlookAddIn.FormRegionBIReport", @"=GARRETRA.OutlookAddIn");
            }
        }

        /// <summary>
        /// This list must stay in step with SetupFormRegionsForOutlookInCurrentUser so that every
        /// region created also gets a "Delete" key.
        /// </summary>
        private static void SetupPropagationDeleteForFormRegions(RegistryKey baseKey)
        {
            using (RegistryKey dashboardRegionKey = baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Dashboard"))
            { }

            using (RegistryKey timeSeriesRegionKey = baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Data.Cube"))
            { }

            using (RegistryKey reportRegionKey = baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Report"))
            { }

            using (RegistryKey storedProcRegionKey = baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.StoredProcess"))
            { }

            using (RegistryKey indicatorRegionKey = baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.Indicator"))
            { }

            using (RegistryKey stmReportRegionKey = baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.StMReport"))
            { }

            using (RegistryKey biReportRegionKey = baseKey.CreateSubKey(@"Delete\Software\Microsoft\Office\Outlook\FormRegions\IPM.Post.GARRETRA.BIReport"))
            { }
        }

        /// <summary>
        /// The value is written as the string "1" but stored as RegistryValueKind.DWord, so it is
        /// converted to the number 1.
        /// </summary>
        private static void SetupOutlookSecurityPolicyKeyInCurrentUser(RegistryKey baseKey)
        {
            using (RegistryKey officeVersionKey = baseKey.CreateSubKey(@"Create\Software\Policies\Microsoft\office\12.0\outlook\Security"))
            {
                officeVersionKey.SetValue(@"NonDefaultStoreScript", @"1", RegistryValueKind.DWord);
            }

            using (RegistryKey officeVersionKey = baseKey.CreateSubKey(@"Create\Software\Policies\Microsoft\office\14.0\outlook\Security"))
            {
                officeVersionKey.SetValue(@"NonDefaultStoreScript", @"1", RegistryValueKind.DWord);
            }

            using (RegistryKey officeVersionKey = baseKey.CreateSubKey(@"Create\Software\Policies\Microsoft\office\15.0\outlook\Security"))
            {
                officeVersionKey.SetValue(@"NonDefaultStoreScript", @"1", RegistryValueKind.DWord);
            }

            using (RegistryKey officeVersionKey = baseKey.CreateSubKey(@"Create\Software\Policies\Microsoft\office\16.0\outlook\Security"))
            {
                officeVersionKey.SetValue(@"NonDefaultStoreScript", @"1", RegistryValueKind.DWord);
            }

            using (RegistryKey officeVersionKey = baseKey.CreateSubKey(@"Create\Software\Policies\Microsoft\office\17.0\outlook\Security"))
            {
                officeVersionKey.SetValue(@"NonDefaultStoreScript", @"1", RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// The 64-bit view is written first and the 32-bit view second, as in CreateUserSettings.
        /// </summary>
        private static void SetupOutlookDoNotDisableKey(string userSettingsKeyName)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                using (RegistryKey localMachineBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    SetupOutlookDoNotDisableKey(localMachineBaseKey, userSettingsKeyName);
                }
            }

            using (RegistryKey localMachineBaseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                SetupOutlookDoNotDisableKey(localMachineBaseKey, userSettingsKeyName);
            }
        }

        private static void SetupOutlookDoNotDisableKey(RegistryKey baseKey, string userSettingsKeyName)
        {
            using (RegistryKey userSettingsKey = baseKey.OpenSubKey(userSettingsKeyName, true))
            {
                if (userSettingsKey != null)
                {
                    // The add-in key is created if it is absent, so this entry can exist even
                    // where the add-in entries were not written.
                    using (RegistryKey amoKey = userSettingsKey.CreateSubKey(@"GARRETRA Add-In for Microsoft Office", RegistryKeyPermissionCheck.ReadWriteSubTree))
                    using (RegistryKey outlookDoNotDisableKey = amoKey.CreateSubKey(string.Format(CultureInfo.InvariantCulture, @"Create\Software\Microsoft\Office\{0}\Outlook\Resiliency\DoNotDisableAddinList", userSettingsKeyName.Split('\\')[3]), RegistryKeyPermissionCheck.ReadWriteSubTree))
                    {
                        outlookDoNotDisableKey.SetValue(@"GARRETRA.OutlookAddIn", @"1", RegistryValueKind.DWord);
                    }
                }
            }
        }
    }
}
