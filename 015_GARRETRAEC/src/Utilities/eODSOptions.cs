using System;

namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// Options of the report destinations: GTitle and GFootnote keep the titles and footnotes in
    /// the graphics.
    /// </summary>
    [Flags]
    public enum eODSOptions
    {
        None = 0,
        GTitle = 1,
        GFootnote = 2
    }
}
