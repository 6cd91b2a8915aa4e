namespace SwitcherUtility
{
    /// <summary>
    /// Container for data about version 2.1 of the Office Add-in.
    /// </summary>
    class AmoVersion21 : AmoVersion
    {
        #region Constructors
        /// <summary>
        /// Creates a new instance of AmoVersion21.
        /// </summary>
        /// <param name="installLocation">Location of installed files.</param>
        internal AmoVersion21( string installLocation )
            : base( AmoVersionId.Version21, "2.1", false, installLocation, false )
        {
        }

        /// <summary>
        /// Creates a new instance of AmoVersion21.
        /// </summary>
        /// <param name="installLocation">Location of installed files.</param>
        /// <param name="uniqueId">Unique identifier for the install location.</param>
        internal AmoVersion21( string installLocation, string uniqueId )
            : base( AmoVersionId.Version21, uniqueId, false, installLocation, true )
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
            // Version 2.1 assemblies are registered with the .NET 1.1 regasm. Assemblies loaded by
            // the wrong runtime folder would not register correctly.
            this.RegisterAmoAssemblies( "v1.1.4322" );
        }   
        #endregion // Internal Methods
    }
}
