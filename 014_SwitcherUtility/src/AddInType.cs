namespace SwitcherUtility
{
    /// <summary>
    /// The kind of add-in whose registry entries are read or written.
    /// </summary>
    internal enum AddInType
    {
        /// <summary>The GARRETRA Add-In for Microsoft Office.</summary>
        AMO,

        /// <summary>The GARRETRA Visual Analytics Add-In (viewer) for Office.</summary>
        Viewer
    }
}
