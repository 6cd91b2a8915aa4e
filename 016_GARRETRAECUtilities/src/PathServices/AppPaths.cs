using System;
using System.IO;

namespace GARRETRA.EC.Utilities.PathServices
{
    /// <summary>
    /// Folders of the running program: its root (the application base, which is the site root
    /// of a web application) and the bin folder that holds its assemblies.
    /// </summary>
    internal static class AppPaths
    {
        internal static string RootFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// The application base, or its private bin path (a web application's "bin") when the
        /// domain has one.
        /// </summary>
        internal static string BinFolder
        {
            get
            {
                string relative = AppDomain.CurrentDomain.RelativeSearchPath;
                return String.IsNullOrEmpty(relative) ? RootFolder : Path.Combine(RootFolder, relative.Split(';')[0]);
            }
        }
    }
}
