/*
 * Describes one installed version of the Office add-in and performs its registration chores. The
 * constructor maps the version id to a number and a label, then works out which Office
 * applications may use this install, usually by reading an encoded value from the machine
 * registry. Those ban flags feed AllowedApplications, can be widened by MergeBannedApplications,
 * and are written back as an encoded number by SetBanRegistry or removed by RemoveBanRegistry.
 * Subclasses pick the .NET Framework folder whose regasm registers the COM assemblies, and
 * UpdateEnabledApplications writes per-application LoadBehavior values taken from an
 * AmoInstallState. Progress and errors go to Switcher.WriteToConsole, and registration failures
 * also show message boxes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Microsoft.Win32;
using SwitcherUtility.Properties;

namespace SwitcherUtility
{
    /// <summary>
    /// Container for version-specific information about AMO.
    /// </summary>
    abstract class AmoVersion
    {
        #region Constructors
        /// <summary>
        /// Creates a new AmoVersion object.
        /// </summary>
        /// <param name="version">The version identifier.</param>
        /// <param name="id">The unique ID for this installation.</param>
        /// <param name="isVsto">True if this is a VSTO add-in.</param>
        /// <param name="installLocation">File location for this installation.</param>
        /// <param name="isCustom">True if this is an add-in from a custom install location.</param>
		protected AmoVersion( AmoVersionId version, string id, bool isVsto, string installLocation, bool isCustom )
        {
            // Identity fields are stored first because the switch reads Version, the custom label
            // reads UniqueId, and members that build file paths read InstallLocation.
            this.UniqueId = id;
            this.Version = version;
            this.IsVsto = isVsto;
			this.InstallLocation = installLocation;
            this.IsCustomLocation = isCustom;
            // Maps each known version id to its resource label and its registry version number.
            // InitializeBannedApplications uses that number to find the version key, so this
            // switch must run before it. An id with no case leaves both VersionLabel and
            // VersionNumber null. VersionR13 and VersionR18 map to "7.1" and "8".
            switch( this.Version )
            {
                case AmoVersionId.Version21:
                    this.VersionLabel = Properties.Resources.VersionLabel21;
                    this.VersionNumber = "2.1";
                    break;
                case AmoVersionId.Version42:
                    this.VersionLabel = Properties.Resources.VersionLabel42;
                    this.VersionNumber = "4.2";
                    break;
                case AmoVersionId.Version43:
                    this.VersionLabel = Properties.Resources.VersionLabel43;
                    this.VersionNumber = "4.3";
                    break;
                case AmoVersionId.Version51:
                    this.VersionLabel = Properties.Resources.VersionLabel51;
                    this.VersionNumber = "5.1";
                    break;
                case AmoVersionId.Version61:
                    this.VersionLabel = Properties.Resources.VersionLabel61;
                    this.VersionNumber = "6.1";
                    break;
                case AmoVersionId.VersionR13:
                    this.VersionLabel = Properties.Resources.VersionLabelR13;
                    this.VersionNumber = "7.1";
                    break;
                case AmoVersionId.VersionR18:
                    this.VersionLabel = Properties.Resources.VersionLabelR18;
                    this.VersionNumber = "8";
                    break;
            }

            // For a custom install the label gains a prefix and the unique id. For example, a 4.2
            // install with id "abc" becomes "CUSTOM: <4.2 label> (abc)".
            if( this.IsCustomLocation )
                this.VersionLabel = String.Format( "CUSTOM: {0} ({1})", this.VersionLabel, this.UniqueId );

            // Relies on the declaration order of AmoVersionId. Ids from Version42 upward get their
            // bans from the registry or the custom-location rule. Older ids, such as Version21,
            // skip the registry and are barred only from Outlook, so Excel, Word and PowerPoint
            // keep their default of false.
            if( version >= AmoVersionId.Version42 )
                this.InitializeBannedApplications();
            else this.BannedInOutlook = true;
        }
        #endregion // Constructors

        #region Properties
        /// <summary>
		/// Gets the version identifier.
        /// </summary>
        internal AmoVersionId Version { get; private set; }

        /// <summary>
        /// Gets a unique identifier for this installation.
        /// </summary>
        internal string UniqueId { get; private set; }

		/// <summary>
		/// Gets the directory in which this installation resides.
		/// </summary>
		internal string InstallLocation { get; private set; }

		/// <summary>
        /// Gets an indication of whether or not this installation is based on VSTO.
        /// </summary>
        internal bool IsVsto { get; private set; }

        /// <summary>
        /// Gets the version number of this installation.
        /// </summary>
        internal string VersionNumber { get; private set; }

        /// <summary>
        /// Gets a description that can be used when a friendly version label is needed.
        /// </summary>
        internal string VersionLabel { get; private set; }

        /// <summary>
        /// Gets an indication of whether or not this install is from a custom
        /// location (as opposed to version install or release).
        /// </summary>
        internal bool IsCustomLocation { get; private set; }

        /// <summary>
        /// Gets whether this installation is prevented from using AMO in Excel.
        /// </summary>
        internal bool BannedInExcel { get; private set; }

        /// <summary>
        /// Gets whether this installation is prevented from using AMO in Word.
        /// </summary>
        internal bool BannedInWord { get; private set; }

        /// <summary>
        /// Gets whether this installation is prevented from using AMO in PowerPoint.
        /// </summary>
        internal bool BannedInPowerPoint { get; private set; }

        /// <summary>
        /// Gets whether this installation is prevented from using AMO in Outlook.
        /// </summary>
        internal bool BannedInOutlook { get; private set; }

		/// <summary>
		/// Gets a list of names of the Office applications that can use this version of AMO.
		/// </summary>
		internal string AllowedApplications
        {
            // Builds a comma-separated list of the applications that are not banned, in the fixed
            // order Excel, Word, PowerPoint, Outlook. This order differs from the Excel,
            // PowerPoint, Word, Outlook digit order of the stored ban value.
            get
            {
                StringBuilder applications = new StringBuilder();
                if( !this.BannedInExcel )
                    applications.Append( string.Format( "{0}, ", "Excel" ) );
                if( !this.BannedInWord )
                    applications.Append( string.Format( "{0}, ", "Word" ) );
                if( !this.BannedInPowerPoint )
                    applications.Append( string.Format( "{0}, ", "PowerPoint" ) );
                if( !this.BannedInOutlook )
                    applications.Append( string.Format( "{0}, ", "Outlook" ) );
                // Trims the trailing ", " left by the last append. For example, Excel and Outlook
                // allowed gives "Excel, Outlook, " and then "Excel, Outlook". When all four are
                // banned the builder is empty, the length test fails, and an empty string is
                // returned.
                if( applications.Length > 2 )
                    applications.Remove( applications.Length - 2, 2 );
                return applications.ToString();
            }
        }

		/// <summary>
		/// Gets the version information of the installed AMO Bootstrapper.
		/// </summary>
		internal string FileVersion
		{
			// Reads the file version of the bootstrapper assembly in InstallLocation every time
			// the property is read; nothing is cached.
			get
			{
				const string BootstrapperDllName = "GARRETRA.OfficeAddin.dll";
				// Path.Combine throws ArgumentNullException when InstallLocation is null.
				string bootstrapperDllPath = Path.Combine( this.InstallLocation, BootstrapperDllName );
				FileInfo file = new FileInfo( bootstrapperDllPath );
				// A missing file yields the UnknownVersion resource instead of an exception. An
				// existing file without a version resource can yield a null FileVersion.
				if( file.Exists )
				{
					FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo( bootstrapperDllPath );
					return versionInfo.FileVersion;
				}
				return Resources.UnknownVersion;
			}
		}

        /// <summary>
        /// Gets whether or not this version includes a boostrapper.
        /// </summary>
        internal virtual bool UsesBootstrapper { get { return true; } }
        #endregion // Properties

        #region Protected Methods
        /// <summary>
        /// Registers the installed AMO assemblies.
        /// </summary>
        internal abstract void RegisterAmoAssemblies();

        /// <summary>
        /// Registers the installed AMO assemblies.
        /// </summary>
        protected void RegisterAmoAssemblies(
            string dotNetFrameworkVersion,
            bool registerOfficeAddin = true,
            bool registerBootstrap = true,
            bool registerLoader = true
        )
        {
            // Each of the three steps below is optional and runs in its own try/catch. A failure
            // is reported with a console line and a message box, so a failed or missing assembly
            // does not stop the later steps.
            Switcher.WriteToConsole( "----------------------------------------------------------------------" );
            Switcher.WriteToConsole( "Registering Assemblies" );
            Switcher.WriteToConsole( "----------------------------------------------------------------------" );
            Process p = null;
            try
            {
                string assemblyPath;
                // Builds the regasm path from the windir variable and the framework folder passed
                // by the subclass. For example, "v2.0.50727" gives
                // %windir%\Microsoft.NET\Framework\v2.0.50727\regasm. Nothing checks that this
                // path exists, so a wrong folder surfaces as an exception from Start, which the
                // step's handler catches.
                string windowsDir = Environment.GetEnvironmentVariable( "windir" );
                string assemblyRegistrationPath = string.Format( CultureInfo.InvariantCulture, @"{0}\Microsoft.NET\Framework\{1}\regasm", windowsDir, dotNetFrameworkVersion );

                // One Process with a hidden window is reused for every step. Only FileName and
                // Arguments change between starts, and the finally block disposes the Process
                // once.
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p = new Process();
                p.StartInfo = processInfo;

                // registerOfficeAddin, registerBootstrap and registerLoader all default to true. A
                // subclass that passes only the framework folder, as the 2.1 and 4.2 versions do,
                // therefore registers all three assemblies.
                if( registerOfficeAddin )
                {
                    try
                    {
                        // The Office add-in assembly is registered with /tlb /codebase. This also
                        // exports a type library and records the assembly's file path, so the
                        // assembly loads from InstallLocation.
                        assemblyPath = Path.Combine( this.InstallLocation, "GARRETRA.OfficeAddin.dll" );
                        if( !File.Exists( assemblyPath ) )
                        {
                            // A missing file is reported and the step is skipped without launching
                            // regasm; it is not raised as an exception.
                            string errorMessage = string.Format( Resources.UnableToFindFileFormat, assemblyPath );
                            Switcher.WriteToConsole( errorMessage );
                            MessageBox.Show( errorMessage, Resources.MessageBoxCaption );
                        }
                        else
                        {
                            p.StartInfo.FileName = assemblyRegistrationPath;
                            p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/tlb /codebase \"{0}\"", assemblyPath );
                            Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                            // Start returns as soon as regasm is launched; its exit code is not
                            // read here.
                            p.Start();
                        }
                    }
                    catch( System.Exception x )
                    {
                        // The catch covers exceptions from building the path or launching the
                        // process, such as a regasm path that does not exist. The message box
                        // names only the tool and the assembly, while the exception details go to
                        // the console.
                        string errorMessage = string.Format( Resources.ExternalProcessFailedFormat, "regasm", "GARRETRA.OfficeAddin.dll" );
                        Switcher.WriteToConsole( errorMessage );
                        Switcher.WriteToConsole( x.ToString() );
                        MessageBox.Show( errorMessage, Resources.MessageBoxCaption );
                    }
                    Switcher.WriteToConsole( string.Empty );
                }

                if( registerBootstrap )
                {
                    try
                    {
                        // The bootstrap assembly is registered with /codebase but without /tlb, so
                        // no type library is exported for it.
                        assemblyPath = Path.Combine( this.InstallLocation, "GARRETRA.OIBootStrap.dll" );
                        if( !File.Exists( assemblyPath ) )
                        {
                            string errorMessage = string.Format( Resources.UnableToFindFileFormat, assemblyPath );
                            Switcher.WriteToConsole( errorMessage );
                            MessageBox.Show( errorMessage, Resources.MessageBoxCaption );
                        }
                        else
                        {
                            p.StartInfo.FileName = assemblyRegistrationPath;
                            p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/codebase \"{0}\"", assemblyPath );
                            Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                            p.Start();
                        }
                    }
                    catch( System.Exception x )
                    {
                        string errorMessage = string.Format( Resources.ExternalProcessFailedFormat, "regasm", "GARRETRA.OIBootStrap.dll" );
                        Switcher.WriteToConsole( errorMessage );
                        Switcher.WriteToConsole( x.ToString() );
                        MessageBox.Show( errorMessage, Resources.MessageBoxCaption );
                    }
                    Switcher.WriteToConsole( string.Empty );
                }

                if( registerLoader )
                {
                    try
                    {
                        assemblyPath = Path.Combine( this.InstallLocation, "GARRETRA.OfficeAddin.Loader.dll" );
                        if( !File.Exists( assemblyPath ) )
                        {
                            string errorMessage = string.Format( Resources.UnableToFindFileFormat, assemblyPath );
                            Switcher.WriteToConsole( errorMessage );
                            MessageBox.Show( errorMessage, Resources.MessageBoxCaption );
                        }
                        else
                        {
                            // The loader is registered with regsvr32 from the system directory
                            // instead of regasm, and /s suppresses regsvr32's own dialogs. The
                            // quotes around FileName keep a system directory path containing
                            // spaces intact.
                            p.StartInfo.FileName = string.Format( CultureInfo.InvariantCulture, "\"{0}\\regsvr32\"", Environment.SystemDirectory );
                            p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/s \"{0}\"", Path.Combine( this.InstallLocation, assemblyPath ) );
                            Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                            p.Start();
                        }
                    }
                    catch( System.Exception x )
                    {
                        string errorMessage = string.Format( Resources.ExternalProcessFailedFormat, "regsvr32", "GARRETRA.OfficeAddin.Loader.dll" );
                        Switcher.WriteToConsole( errorMessage );
                        Switcher.WriteToConsole( x.ToString() );
                        MessageBox.Show( errorMessage, Resources.MessageBoxCaption );
                    }
                }
            }
            finally
            {
                // Dispose runs even when an exception escapes the per-step handlers, and the
                // closing separator is always written.
                if( p != null )
                    p.Dispose();
                Switcher.WriteToConsole( "----------------------------------------------------------------------" );
                Switcher.WriteToConsole( string.Empty );
            }
        }

        /// <summary>
        /// Removes the installed AMO assemblies from the registry.
        /// </summary>
        internal void 
        UnregisterAmoAssemblies( string dotNetFrameworkVersion )
        {
            // Unlike registration, these five steps share one try block with no per-step catch and
            // no File.Exists check. The first exception from Start, such as a missing regasm,
            // skips the remaining steps and reaches the caller after the finally block has run.
            Switcher.WriteToConsole( "----------------------------------------------------------------------" );
            Switcher.WriteToConsole( "Registering Assemblies" );
            Switcher.WriteToConsole( "----------------------------------------------------------------------" );
            Process p = null;
            try
            {
                string windowsDir = Environment.GetEnvironmentVariable( "windir" );
                string assemblyRegistrationPath = string.Format( CultureInfo.InvariantCulture, @"{0}\Microsoft.NET\Framework\{1}\regasm", windowsDir, dotNetFrameworkVersion );

                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p = new Process();
                p.StartInfo = processInfo;

                p.StartInfo.FileName = assemblyRegistrationPath;
                // Each managed assembly is unregistered by path with /unregister. The list covers
                // the Office add-in and bootstrap assemblies as well as the OLAP viewer and
                // Outlook add-in assemblies.
                p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/unregister \"{0}\"", Path.Combine( this.InstallLocation, "GARRETRA.OfficeAddin.dll" ) );
                Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                p.Start();
                Switcher.WriteToConsole( string.Empty );

                p.StartInfo.FileName = assemblyRegistrationPath;
                p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/unregister \"{0}\"", Path.Combine( this.InstallLocation, "GARRETRA.OIBootStrap.dll" ) );
                Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                p.Start();
                Switcher.WriteToConsole( string.Empty );

                p.StartInfo.FileName = assemblyRegistrationPath;
                p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/unregister \"{0}\"", Path.Combine( this.InstallLocation, "GARRETRA.OlapViewerAddin.dll" ) );
                Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                p.Start();
                Switcher.WriteToConsole( string.Empty );

                p.StartInfo.FileName = assemblyRegistrationPath;
                p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/unregister \"{0}\"", Path.Combine( this.InstallLocation, "GARRETRA.OutlookAddIn.dll" ) );
                Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                p.Start();
                Switcher.WriteToConsole( string.Empty );

                // The loader is unregistered with regsvr32 /u /s, the silent counterpart of the
                // registration step.
                p.StartInfo.FileName = string.Format( CultureInfo.InvariantCulture, "\"{0}\\regsvr32\"", Environment.SystemDirectory );
                p.StartInfo.Arguments = string.Format( CultureInfo.InvariantCulture, "/u /s \"{0}\"", Path.Combine( this.InstallLocation, "GARRETRA.OfficeAddin.Loader.dll" ) );
                Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.RunningProcess_Format, p.StartInfo.FileName, p.StartInfo.Arguments ) );
                p.Start();
            }
            finally
            {
                if( p != null )
                    p.Dispose();
                Switcher.WriteToConsole( "----------------------------------------------------------------------" );
                Switcher.WriteToConsole( string.Empty );
            }
        }

        /// <summary>
        /// Reads settings from the registry that indicate which Office applications
        /// may use this instance of AMO.
        /// </summary>
        private void
        InitializeBannedApplications()
        {
            // Custom-location installs start with no restrictions: every ban flag is cleared and
            // the registry is not read. Later bans can still be added in memory through
            // MergeBannedApplications.
            if( this.IsCustomLocation )
            {
                this.BannedInExcel = false;
                this.BannedInWord = false;
                this.BannedInPowerPoint = false;
                this.BannedInOutlook = false;
            }
            else
            {
                // "0" is the fallback when the version key cannot be opened; it fails the pattern
                // check, so all four applications end up banned. If the key exists but has no
                // InstallConfiguration value, GetValue returns null, and Convert.ToInt32 turns
                // that into 0 with the same result. A value stored as a non-string type makes the
                // cast throw.
                string banValue = "0";
                // A using statement accepts a null key, so the null check inside is the only guard
                // needed when the version key is absent.
                using( RegistryKey versionKey = RegistryHelper.GetVersionKeyFromLocalMachine( this.VersionNumber, false, AddInType.AMO ) )
                {
                    if( versionKey != null )
                        banValue = (string)versionKey.GetValue( "InstallConfiguration" );
                    this.InterpretBanValue( banValue );
                }
            }
        }

		/// <summary>
		/// Sets the internal flags that indicate which Office applications may
		/// use this version of AMO.
		/// </summary>
		/// <param name="banValue">The encoded flag value that was stored when the AMO was installed.</param>
		private void
        InterpretBanValue( string banValue )
        {
            // Decoding reverses CreateBanValue: the stored number is divided by 43 and turned back
            // into digits. For example, "18728865" / 43 = 435555, which is six digits starting
            // with "43", and every application digit is '5', so nothing is banned. A non-numeric
            // string throws FormatException, and a remainder from the division is dropped.
            int value = Convert.ToInt32( banValue, CultureInfo.InvariantCulture ) / 43;
            banValue = Convert.ToString( value, CultureInfo.InvariantCulture );
            // Digits 2 to 5 map in order to Excel, PowerPoint, Word and Outlook, matching the
            // append order in CreateBanValue, and any digit other than '5' counts as a ban. Any
            // result that is not six digits led by "43", such as 0, bans all four applications.
            if( banValue.Length == 6 && banValue[0] == '4' && banValue[1] == '3' )
            {
                this.BannedInExcel = banValue[2] != '5';
                this.BannedInPowerPoint = banValue[3] != '5';
                this.BannedInWord = banValue[4] != '5';
                this.BannedInOutlook = banValue[5] != '5';
            }
            else
            {
                this.BannedInExcel = true;
                this.BannedInPowerPoint = true;
                this.BannedInWord = true;
                this.BannedInOutlook = true;
            }
        }

        /// <summary>
        /// Updates this instance to indicate that the specified Office applications
        /// may not use this instance of AMO. (Does not modify registry.)
        /// </summary>
        /// <param name="args">List of settings that apply.</param>
        internal void
        MergeBannedApplications( List<string> args )
        {
            // The |= can only add bans: an application named in args becomes banned, and existing
            // bans are kept. Tags that are absent change nothing. A null list throws.
            this.BannedInExcel |= args.Contains( "#EXCEL" );
            this.BannedInPowerPoint |= args.Contains( "#POWERPOINT" );
            this.BannedInWord |= args.Contains( "#WORD" );
            this.BannedInOutlook |= args.Contains( "#OUTLOOK" );
        }

        /// <summary>
        /// Stores in the registry an indication of whether or not this instance
        /// of AMO may be used by Excel, Word, PowerPoint and/or Outlook.
        /// </summary>
        internal void
        SetBanRegistry()
        {
            // Opens the version key for writing. If the key cannot be opened, nothing is written
            // and no error is raised.
            using( RegistryKey versionKey = RegistryHelper.GetVersionKeyFromLocalMachine( this.VersionNumber, true, AddInType.AMO ) )
            {
                if( versionKey != null )
                    versionKey.SetValue( "InstallConfiguration", this.CreateBanValue() );
            }
        }

        /// <summary>
        /// Removes from the registry any sign of control over AMO usage by Office applications.
        /// </summary>
        internal void
        RemoveBanRegistry()
        {
            using( RegistryKey versionKey = RegistryHelper.GetVersionKeyFromLocalMachine( this.VersionNumber, true, AddInType.AMO ) )
            {
                if( versionKey != null )
                {
                    // The "0" default makes a missing value compare equal. DeleteValue, which
                    // throws ArgumentException for a missing value, is therefore called only when
                    // a value other than "0" is stored.
                    if( "0" != (string)versionKey.GetValue( "InstallConfiguration", "0" ) )
                        versionKey.DeleteValue( "InstallConfiguration" );
                }
            }
        }

        /// <summary>
        /// Creates an encoded number to indicate which Office applications
        /// may and may not use this instance of AMO.
        /// </summary>
        /// <returns>A numeric string representing the encoded value.</returns>
        private string 
        CreateBanValue()
        {
            // The code is "43" followed by one digit per application, 7 for banned and 5 for
            // allowed, in the order Excel, PowerPoint, Word, Outlook, and the result is multiplied
            // by 43. For example, only Excel banned gives 437555 * 43 = 18814865, which is stored
            // as the string "18814865".
            string banApplications = "43";
            banApplications += (this.BannedInExcel ? "7" : "5");
            banApplications += (this.BannedInPowerPoint ? "7" : "5");
            banApplications += (this.BannedInWord ? "7" : "5");
            banApplications += (this.BannedInOutlook ? "7" : "5");

            // The largest code, 437777, times 43 is 18824411, well within Int32, so the
            // multiplication cannot overflow.
            int val = Convert.ToInt32( banApplications, CultureInfo.InvariantCulture ) * 43;

            return Convert.ToString( val, CultureInfo.InvariantCulture );
        }
        #endregion // Protected Methods

        #region Internal Methods (VERSION-SPECIFIC)
        /// <summary>
        /// Installs or modifies the currently installed version of the Office Add-in.
        /// </summary>
        /// <param name="args">List of command-line arguments.</param>
        /// <param name="originalState">State of this object prior to being modified.</param>
        internal virtual void 
        Install( List<string> args, AmoInstallState originalState )
        {
        }

        /// <summary>
        /// Uninstalls the Office Add-in.
        /// </summary>
        internal virtual void 
        Uninstall()
        {
        }

        /// <summary>
        /// Performs post-installation bootstrapping for the Office Add-in.
        /// </summary>
        internal virtual void 
        Bootstrap()
        {
        }

        /// <summary>
        /// Updates the registry with settings that indicate which
        /// Office applications may use AMO.
        /// </summary>
        /// <param name="newState">Contains installation information to update.</param>
        internal virtual void
        UpdateEnabledApplications( AmoInstallState newState )
        {
            RegistryKey excelKey = null;
            RegistryKey excelMachineKey = null;
            RegistryKey wordKey = null;
            RegistryKey powerpointKey = null;
            RegistryKey outlookKey = null;
            try
            {
                // The per-user ConnectProxy keys under HKEY_CURRENT_USER are tried first for all
                // four applications. OpenSubKey returns null when a key is absent, and each key is
                // opened writable so LoadBehavior can be set.
                excelKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( string.Format( CultureInfo.InvariantCulture, "Software\\Microsoft\\Office\\{0}\\AddIns\\GARRETRA.OfficeAddin.Loader.ConnectProxy", "Excel" ), true );
                wordKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( string.Format( CultureInfo.InvariantCulture, "Software\\Microsoft\\Office\\{0}\\AddIns\\GARRETRA.OfficeAddin.Loader.ConnectProxy", "Word" ), true );
                powerpointKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( string.Format( CultureInfo.InvariantCulture, "Software\\Microsoft\\Office\\{0}\\AddIns\\GARRETRA.OfficeAddin.Loader.ConnectProxy", "PowerPoint" ), true );
                outlookKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( string.Format( CultureInfo.InvariantCulture, "Software\\Microsoft\\Office\\{0}\\AddIns\\GARRETRA.OfficeAddin.Loader.ConnectProxy", "Outlook" ), true );
                // Only when RegistryHelper.RegistryPermission is true do Excel, Word and
                // PowerPoint fall back to the machine-wide BootstrapConnectProxy key. Outlook has
                // no fallback, so without a per-user key it is reported as not found.
                if( RegistryHelper.RegistryPermission )
                {
                    if( excelKey == null )
                        excelKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( string.Format( CultureInfo.InvariantCulture, @"SOFTWARE\Microsoft\Office\{0}\Addins\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", "Excel" ), true );
                    if( wordKey == null )
                        wordKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( string.Format( CultureInfo.InvariantCulture, @"SOFTWARE\Microsoft\Office\{0}\Addins\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", "Word" ), true );
                    if( powerpointKey == null )
                        powerpointKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey( string.Format( CultureInfo.InvariantCulture, @"SOFTWARE\Microsoft\Office\{0}\Addins\GARRETRA.OfficeAddin.Loader.BootstrapConnectProxy", "PowerPoint" ), true );
                }

                // LoadBehavior is 3 for an enabled application and 2 for a disabled one. newState
                // must not be null, since its flags are read here before any key is written.
                int enableExcel = ( newState.IsAmoEnabledInExcel ? 3 : 2 );
                int enableWord = ( newState.IsAmoEnabledInWord ? 3 : 2 );
                int enablePowerpoint = ( newState.IsAmoEnabledInPowerPoint ? 3 : 2 );
                int enableOutlook = ( newState.IsAmoEnabledInOutlook ? 3 : 2 );

                string yesLabel = Resources.Enabled;
                string noLabel = Resources.Disabled;

                Switcher.WriteToConsole( "----------------------------------------------------------------------" );
                Switcher.WriteToConsole( "Setting LoadBehavior" );
                Switcher.WriteToConsole( "----------------------------------------------------------------------" );

                // An application whose key was found in neither hive gets a console message
                // instead of a write, and the remaining applications are still processed.
                if( excelKey != null )
                {
                    excelKey.SetValue( "LoadBehavior", enableExcel );
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.SettingLoadBehaviorTo_Format, Resources.Excel, enableExcel, ( newState.IsAmoEnabledInExcel ? yesLabel : noLabel ) ) );
                }
                else
                {
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.AddinsNotFoundFor_Format, Resources.Excel ) );
                }

                if( excelMachineKey != null )
                {
                    excelMachineKey.SetValue( "LoadBehavior", enableExcel );
                }

                if( wordKey != null )
                {
                    wordKey.SetValue( "LoadBehavior", enableWord );
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.SettingLoadBehaviorTo_Format, Resources.Word, enableWord, ( newState.IsAmoEnabledInWord ? yesLabel : noLabel ) ) );
                }
                else
                {
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.AddinsNotFoundFor_Format, Resources.Word ) );
                }

                if( powerpointKey != null )
                {
                    powerpointKey.SetValue( "LoadBehavior", enablePowerpoint );
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.SettingLoadBehaviorTo_Format, Resources.PowerPoint, enablePowerpoint, ( newState.IsAmoEnabledInPowerPoint ? yesLabel : noLabel ) ) );
                }
                else
                {
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.AddinsNotFoundFor_Format, Resources.PowerPoint ) );
                }

                // The Outlook form-region setup runs whenever the Outlook key exists, whether
                // Outlook is being enabled or disabled.
                if( outlookKey != null )
                {
                    outlookKey.SetValue( "LoadBehavior", enableOutlook );
                    RegistryHelper.SetupFormRegionsForOutlookInCurrentUser();
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.SettingLoadBehaviorTo_Format, Resources.Outlook, enableOutlook, ( newState.IsAmoEnabledInOutlook ? yesLabel : noLabel ) ) );
                }
                else
                {
                    Switcher.WriteToConsole( string.Format( CultureInfo.InvariantCulture, Resources.AddinsNotFoundFor_Format, Resources.Outlook ) );
                }
                Switcher.WriteToConsole( "----------------------------------------------------------------------" );
                Switcher.WriteToConsole( string.Empty );
            }
            finally
            {
                // Keys are closed here so they are released even when SetValue or the Outlook
                // form-region setup throws. The null checks skip keys that were never found.
                if( excelKey != null )
                    excelKey.Close();
                if( wordKey != null )
                    wordKey.Close();
                if( powerpointKey != null )
                    powerpointKey.Close();
                if( outlookKey != null )
                    outlookKey.Close();
            }
        }

        /// <summary>
        /// Deactivates the AMO add-in for Icon Menu = > Restart.
        /// </summary>
        internal virtual void Deactivate()
        {
        }

        /// <summary>
        /// Activates the AMO add-in for Icon Menu = > Restart.
        /// </summary>
        /// <param name="state">The installation state that contains the set of application for which AMO will be enabled.</param>
        internal virtual void Activate( AmoInstallState state )
        {
         }
        #endregion // Internal Methods (VERSION-SPECIFIC)
    }
}
