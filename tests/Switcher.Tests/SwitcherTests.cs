/*
 * Tests the Office add-in switcher against Mono's file-backed registry, moved into a temporary
 * folder. The TemporaryRegistry fixture redirects both hives once for the test class, through
 * environment variables and through Mono's cached user store set by reflection, and deletes the
 * folder afterwards. Because the fixture is shared, each test's constructor first wipes Software
 * in both hives. It then writes an empty add-in DLL, registers version 8 pointing at it and
 * captures console output. Each test calls Switcher.Run with command words and reads back registry
 * values and the captured text.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace SwitcherUtility.Tests
{
    /// <summary>
    /// Puts Mono's file-backed registry into a temporary folder for the tests: LocalMachine under
    /// MONO_REGISTRY_PATH, CurrentUser under the user store that Mono derives from HOME.
    /// </summary>
    public sealed class TemporaryRegistry : IDisposable
    {
        /// <summary>
        /// A fresh folder is made per fixture; the machine store, the user home and the install
        /// folder all live under it.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "switcher-tests-" + Guid.NewGuid().ToString("N"));

        public TemporaryRegistry()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "machine"));
            Environment.SetEnvironmentVariable("HOME", Path.Combine(Root, "home"));
            // Mono reads HOME once when it starts, so its cached user store is pointed there too.
            typeof(Registry).Assembly.GetType("Microsoft.Win32.KeyHandler")
                .GetField("user_store", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Path.Combine(Root, "home", ".mono", "registry"));
        }

        public void Dispose()
        {
            // Removes both registry stores and the install folder together.
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Runs each job through Switcher.Run on a registry prepared the way an installed add-in
    /// leaves it (version 8, allowed in Excel, Word and PowerPoint, banned in Outlook), then reads
    /// the registry.
    /// </summary>
    public class SwitcherTests : IClassFixture<TemporaryRegistry>, IDisposable
    {
        /// <summary>
        /// The trailing backslash lets RegisterVersion append the version directly, so "8" gives
        /// ...\AddIn for Microsoft Office\8.
        /// </summary>
        private const string VersionKey = @"Software\GARRETRA Institute Inc.\AddIn for Microsoft Office\";
        private const string UserSettings = @"Software\Microsoft\Office\16.0\User Settings\GARRETRA Add-In for Microsoft Office";
        /// <summary>
        /// Written as InstallConfiguration of every version these tests register.
        /// </summary>
        private const string BannedInOutlook = "18728951"; // 435557 * 43
        private static readonly string[] AllowedApps = { "Excel", "Word", "PowerPoint" };

        private readonly string m_InstallFolder;
        private readonly StringWriter m_Output = new StringWriter();
        /// <summary>
        /// The real console writer is kept so that Dispose can restore it after the constructor
        /// redirects output to m_Output.
        /// </summary>
        private readonly TextWriter m_Console = Console.Out;

        public SwitcherTests(TemporaryRegistry registry)
        {
            // Passing false means a missing Software key is no error; clearing both hives undoes
            // what an earlier test in the shared fixture left.
            Registry.CurrentUser.DeleteSubKeyTree("Software", false);
            Registry.LocalMachine.DeleteSubKeyTree("Software", false);
            m_InstallFolder = Path.Combine(registry.Root, "install");
            Directory.CreateDirectory(m_InstallFolder);
            // Only the file's presence is relied on: DamagedInstallationIsRefused deletes it and
            // expects FileNotFoundException.
            File.WriteAllText(Path.Combine(m_InstallFolder, "GARRETRA.OfficeAddin.dll"), "");
            RegisterVersion("8", m_InstallFolder);
            Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Office\16.0").Close();
            Registry.CurrentUser.CreateSubKey(@"Software\Classes").Close();
            Console.SetOut(m_Output);
        }

        public void Dispose()
        {
            Console.SetOut(m_Console);
        }

        private static void RegisterVersion(string number, string installLocation)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(VersionKey + number))
            {
                key.SetValue("InstallLocation", installLocation);
                key.SetValue("InstallConfiguration", BannedInOutlook);
            }
        }

        /// <summary>
        /// The keys an enabled add-in has: per-user add-in keys and the machine's User Settings
        /// that Office copies to each user.
        /// </summary>
        private static void SeedEnabled()
        {
            foreach (string app in AllowedApps)
            {
                SetLoadBehavior(Registry.CurrentUser, string.Format(@"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn", app));
                // For Excel the format gives
                // UserSettings\Create\Software\Microsoft\Office\Excel\Addins\GARRETRA.ExcelAddIn.
                SetLoadBehavior(Registry.LocalMachine, string.Format(@"{1}\Create\Software\Microsoft\Office\{0}\Addins\GARRETRA.{0}AddIn", app, UserSettings));
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UserSettings, true))
                key.SetValue("Count", 1);
            // This is the user's copy, which remove-user-settings is expected to delete.
            Registry.CurrentUser.CreateSubKey(UserSettings).Close();
        }

        private static void SetLoadBehavior(RegistryKey root, string path)
        {
            using (RegistryKey key = root.CreateSubKey(path))
                key.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
        }

        private static object UserAddIn(string app, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(string.Format(@"Software\Microsoft\Office\{0}\AddIns\GARRETRA.{0}AddIn", app)))
                return key?.GetValue(value);
        }

        private static object Machine(string path, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
                return key?.GetValue(value);
        }

        private static bool MachineHas(string path)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
                return key != null;
        }

        private static void Run(params string[] args)
        {
            new Switcher().Run(args);
        }

        [Fact]
        public void EnableLoadsTheAddInInEveryApplicationItIsAllowedIn()
        {
            Run("enable");

            foreach (string app in AllowedApps)
            {
                // Each allowed app gets load behavior 3 and a manifest made of the .vsto path in
                // the install folder plus "|vstolocal", e.g.
                // install\GARRETRA.ExcelAddIn.vsto|vstolocal.
                Assert.Equal(3, UserAddIn(app, "LoadBehavior"));
                Assert.Equal(string.Format("{0}|vstolocal", Path.Combine(m_InstallFolder, "GARRETRA." + app + "AddIn.vsto")), UserAddIn(app, "Manifest"));
                // The machine's per-user copy carries the same load behavior and a description
                // naming the app.
                Assert.Equal(3, Machine(string.Format(@"{1}\Create\Software\Microsoft\Office\{0}\Addins\GARRETRA.{0}AddIn", app, UserSettings), "LoadBehavior"));
                Assert.Equal("GARRETRA Add-In for Microsoft " + app, Machine(string.Format(@"{1}\Create\Software\Microsoft\Office\{0}\Addins\GARRETRA.{0}AddIn", app, UserSettings), "Description"));
            }
            // Outlook, which the registered configuration bans, gets no user key and no Create
            // key, but a Delete key instead.
            Assert.Null(UserAddIn("Outlook", "LoadBehavior"));
            Assert.False(MachineHas(UserSettings + @"\Create\Software\Microsoft\Office\Outlook\Addins\GARRETRA.OutlookAddIn"));
            Assert.True(MachineHas(UserSettings + @"\Delete\Software\Microsoft\Office\Outlook\Addins\GARRETRA.OutlookAddIn"));
            Assert.True((int)Machine(UserSettings, "Count") > 0);
            // The report must list the apps in exactly this order and form.
            Assert.Contains("Enabled: Excel, Word, PowerPoint", m_Output.ToString());
        }

        [Fact]
        public void DisableLeavesTheAddInRegisteredButNotLoaded()
        {
            SeedEnabled();

            // Disable lowers each user load behavior from 3 to 2 and removes the whole Create
            // branch, raising Count above the seeded 1.
            Run("disable");

            foreach (string app in AllowedApps)
                Assert.Equal(2, UserAddIn(app, "LoadBehavior"));
            Assert.False(MachineHas(UserSettings + @"\Create"));
            Assert.True((int)Machine(UserSettings, "Count") > 1);
        }

        [Fact]
        public void RemoveUserSettingsDeletesWhatOfficeCopiesToEachUser()
        {
            SeedEnabled();

            // Removes the machine's Create branch and the user's copy of User Settings, while the
            // per-user add-in keys stay at 3.
            Run("remove-user-settings");

            Assert.False(MachineHas(UserSettings + @"\Create"));
            Assert.True((int)Machine(UserSettings, "Count") > 1);
            Assert.Null(Registry.CurrentUser.OpenSubKey(UserSettings));
            Assert.Equal(3, UserAddIn("Excel", "LoadBehavior"));
        }

        [Fact]
        public void NoneChangesNothing()
        {
            SeedEnabled();

            // With none, the seeded values stay as they are, Count 1 included, and nothing is
            // printed.
            Run("none");

            Assert.Equal(3, UserAddIn("Excel", "LoadBehavior"));
            Assert.True(MachineHas(UserSettings + @"\Create"));
            Assert.Equal(1, Machine(UserSettings, "Count"));
            Assert.Equal("", m_Output.ToString());
        }

        [Fact]
        public void SilentRunActsWithoutWritingToTheConsole()
        {
            // The /s switch comes before the command and suppresses all console output, yet Excel
            // is still enabled.
            Run("/s", "enable");

            Assert.Equal(3, UserAddIn("Excel", "LoadBehavior"));
            Assert.Equal("", m_Output.ToString());
        }

        [Fact]
        public void UnknownArgumentIsRefusedBeforeAnyChange()
        {
            // The whole argument list is checked first, so the valid enable before the unknown
            // word writes nothing.
            Assert.Throws<ArgumentException>(() => Run("enable", "bogus"));

            Assert.Null(UserAddIn("Excel", "LoadBehavior"));
        }

        [Fact]
        public void DamagedInstallationIsRefused()
        {
            // Without the add-in DLL in the registered install folder, the run throws and writes
            // no key.
            File.Delete(Path.Combine(m_InstallFolder, "GARRETRA.OfficeAddin.dll"));

            Assert.Throws<FileNotFoundException>(() => Run("enable"));

            Assert.Null(UserAddIn("Excel", "LoadBehavior"));
        }

        [Fact]
        public void InstallationInTheSwitchersOwnFolderIsPreferredToANewerOne()
        {
            // Registers the older version 5.1 in the test assembly's own folder, and the switcher
            // is expected to pick it over version 8.
            string ownFolder = AppDomain.CurrentDomain.BaseDirectory;
            string addin = Path.Combine(ownFolder, "GARRETRA.OfficeAddin.dll");
            File.WriteAllText(addin, "");
            try
            {
                RegisterVersion("5.1", ownFolder);

                Run("enable");

                Assert.Equal("5.1", UserAddIn("Excel", "Version"));
            }
            finally
            {
                // The DLL sits outside the temporary root that the fixture deletes, so it is
                // removed here.
                File.Delete(addin);
            }
        }

        [Fact]
        public void EnablingABootstrapperVersionSetsItsLoaderKeys()
        {
            // Replaces version 8 with 4.3, so that only the bootstrapper version is registered.
            Registry.LocalMachine.DeleteSubKeyTree(VersionKey + "8");
            RegisterVersion("4.3", m_InstallFolder);

            Run("enable");

            // Expects the loader's machine add-in key under Excel to be set to load, no Outlook
            // bootstrap value to be written, and a COM class server key under the user's Classes,
            // which the constructor pre-creates.
            Assert.Equal(3, Machine(@"SOFTWARE\Microsoft\Office\Excel\Addins\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", "LoadBehavior"));
            Assert.Null(Machine(@"SOFTWARE\Garretra Institute Inc.\AddIn for Microsoft Office", "OutlookBootstrap"));
            Assert.Equal("4.3", UserAddIn("Excel", "Version"));
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(@"Software\Classes\CLSID\{10041976-1CA7-4E94-9A56-EF8F07559DAD}\InprocServer32"));
        }
    }
}
