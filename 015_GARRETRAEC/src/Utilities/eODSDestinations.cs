using System;

namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// The output destinations that TaskUtilities.GetODSCode opens; several may be combined.
    /// </summary>
    [Flags]
    public enum eODSDestinations
    {
        None = 0,
        Report = 1,
        HTML = 2,
        PDF = 4,
        XML = 8,
        ODSGRAPH = 16
    }
}
