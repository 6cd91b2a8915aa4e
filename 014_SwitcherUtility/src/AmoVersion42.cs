namespace SwitcherUtility
{
    /// <summary>
    /// Container for data about version 4.2 of the Office Add-in.
    /// </summary>
    class AmoVersion42 : AmoVersion
    {
        #region Constructors
        /// <summary>
        /// Creates a new instance of AmoVersion42.
        /// </summary>
        /// <param name="installLocation">Location of installed files.</param>
        internal AmoVersion42( string installLocation )
            : base( AmoVersionId.Version42, "4.2", false, installLocation, false )
        {
        }

        /// <summary>
        /// Creates a new instance of AmoVersion42.
        /// </summary>
        /// <param name="installLocation">Location of installed files.</param>
        /// <param name="uniqueId">Unique identifier for the install location.</param>
        internal AmoVersion42( string installLocation, string uniqueId )
            : base( AmoVersionId.Version42, uniqueId, false, installLocation, true )
        {
        }
        #endregion Constructors

        #region Internal Methods
        /// <summary>
        /// Registers the installed AMO assemblies.
        /// </summary>
        internal override void 
        RegisterAmoAssemblies()
        {
            // Version 4.2 assemblies are registered with the .NET 2.0 (v2.0.50727) regasm, which
            // also serves the 3.x runtimes.
            this.RegisterAmoAssemblies( "v2.0.50727" );
        }   
        #endregion // Internal Methods
    }
}
