using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SwitcherUtility
{
    /// <summary>
    /// Container for AMO installation information.
    /// </summary>
    class AmoInstallState
    {
        #region Private Fields
        /// <summary>
        /// Backing value returned only while ActiveVersion is null.
        /// </summary>
        private string m_InstallLocation;
        private string m_VersionNumber;
        #endregion // Private Fields
        #region Internal Constructors
        /// <summary>
        /// Creates a new instance of the AmoInstallState class.
        /// </summary>
        internal AmoInstallState()
        {
        }

        #endregion // Internal Constructors
        #region Internal Properties

        /// <summary>
        /// Gets/sets the active version information. This must be set when the
        /// Office Add-in is installed.
        /// </summary>
        internal AmoVersion ActiveVersion { get; set; }

        /// <summary>
        /// Gets/sets whether AMO is enabled in Excel.
        /// </summary>
        internal bool IsAmoEnabledInExcel { get; set; }

        /// <summary>
        /// Gets/sets whether AMO is enabled in PowerPoint.
        /// </summary>
        internal bool IsAmoEnabledInPowerPoint { get; set; }

        /// <summary>
        /// Gets/sets whether AMO is enabled in Word.
        /// </summary>
        internal bool IsAmoEnabledInWord { get; set; }

		/// <summary>
		/// Gets/sets whether AMO is enabled in Outlook.
		/// </summary>
		internal bool IsAmoEnabledInOutlook { get; set; }

		/// <summary>
		/// Gets/sets the installation location. This value is used if ActiveVersion
		/// is set to null.
		/// </summary>
		internal string InstallLocation
        {
            // ActiveVersion takes priority, so a value set here is hidden once a version is
            // active.
            get
            {
                if( this.ActiveVersion != null )
                    return this.ActiveVersion.InstallLocation;
                return m_InstallLocation;
            }
            set
            {
                m_InstallLocation = value;
            }
        }

        /// <summary>
        /// Gets/sets the version number. This setting is used if ActiveVersion
        /// is set to null.
        /// </summary>
        internal string VersionNumber
        {
            // ActiveVersion takes priority, so a value set here is hidden once a version is
            // active.
            get
            {
                if( this.ActiveVersion != null )
                    return this.ActiveVersion.VersionNumber;
                return m_VersionNumber;
            }
            set
            {
                m_VersionNumber = value;
            }
        }

        #endregion // Internal Properties

        #region Internal Properties
        /// <summary>
        /// Gets a list of applications for which AMO is enabled.
        /// </summary>
        internal string EnabledApplications
        {
            // Builds a comma-separated list in a fixed order: Excel, Word, PowerPoint, Outlook.
            get
            {
                StringBuilder applications = new StringBuilder();
                if( this.IsAmoEnabledInExcel )
                    applications.Append( string.Format( "{0}, ", "Excel" ) );
                if( this.IsAmoEnabledInWord )
                    applications.Append( string.Format( "{0}, ", "Word" ) );
                if( this.IsAmoEnabledInPowerPoint )
                    applications.Append( string.Format( "{0}, ", "PowerPoint" ) );
                if( this.IsAmoEnabledInOutlook )
                    applications.Append(string.Format( "{0}, ", "Outlook" ) );
                // Drops the trailing ", ". With nothing enabled the builder is empty and the
                // result is an empty string. Example: Excel and Outlook give "Excel, Outlook".
                if( applications.Length > 2 )
                    applications.Remove( applications.Length - 2, 2 );
                return applications.ToString();
            }
        }
        #endregion // Internal Properties

    }
}
