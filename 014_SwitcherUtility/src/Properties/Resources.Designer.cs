//------------------------------------------------------------------------------
// Strongly typed access to the strings of Resources.resx (kept in step with that file by hand).
//------------------------------------------------------------------------------

namespace SwitcherUtility.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly typed resource class for looking up localized strings.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SwitcherUtility.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all resource lookups.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string AddinKeyReset { get { return ResourceManager.GetString("AddinKeyReset", Culture); } }
        internal static string AddinsNotFoundFor_Format { get { return ResourceManager.GetString("AddinsNotFoundFor_Format", Culture); } }
        internal static string AMOVersionFormat { get { return ResourceManager.GetString("AMOVersionFormat", Culture); } }
        internal static string Disabled { get { return ResourceManager.GetString("Disabled", Culture); } }
        internal static string Enabled { get { return ResourceManager.GetString("Enabled", Culture); } }
        internal static string EnableOrDisablePrompt { get { return ResourceManager.GetString("EnableOrDisablePrompt", Culture); } }
        internal static string Excel { get { return ResourceManager.GetString("Excel", Culture); } }
        internal static string ExternalProcessFailedFormat { get { return ResourceManager.GetString("ExternalProcessFailedFormat", Culture); } }
        internal static string LoaderKeyReset { get { return ResourceManager.GetString("LoaderKeyReset", Culture); } }
        internal static string LoaderString { get { return ResourceManager.GetString("LoaderString", Culture); } }
        internal static string MessageBoxCaption { get { return ResourceManager.GetString("MessageBoxCaption", Culture); } }
        internal static string NoRegistryPermission { get { return ResourceManager.GetString("NoRegistryPermission", Culture); } }
        internal static string OlapViewerAddInDescriptionFormat { get { return ResourceManager.GetString("OlapViewerAddInDescriptionFormat", Culture); } }
        internal static string OlapViewerVersion { get { return ResourceManager.GetString("OlapViewerVersion", Culture); } }
        internal static string Outlook { get { return ResourceManager.GetString("Outlook", Culture); } }
        internal static string PowerPoint { get { return ResourceManager.GetString("PowerPoint", Culture); } }
        internal static string RunningProcess_Format { get { return ResourceManager.GetString("RunningProcess_Format", Culture); } }
        internal static string SettingLoadBehaviorTo_Format { get { return ResourceManager.GetString("SettingLoadBehaviorTo_Format", Culture); } }
        internal static string UnableToFindFileFormat { get { return ResourceManager.GetString("UnableToFindFileFormat", Culture); } }
        internal static string Unavailable { get { return ResourceManager.GetString("Unavailable", Culture); } }
        internal static string UnexpectedError { get { return ResourceManager.GetString("UnexpectedError", Culture); } }
        internal static string UnknownVersion { get { return ResourceManager.GetString("UnknownVersion", Culture); } }
        internal static string VersionLabel21 { get { return ResourceManager.GetString("VersionLabel21", Culture); } }
        internal static string VersionLabel42 { get { return ResourceManager.GetString("VersionLabel42", Culture); } }
        internal static string VersionLabel43 { get { return ResourceManager.GetString("VersionLabel43", Culture); } }
        internal static string VersionLabel51 { get { return ResourceManager.GetString("VersionLabel51", Culture); } }
        internal static string VersionLabel61 { get { return ResourceManager.GetString("VersionLabel61", Culture); } }
        internal static string VersionLabelR13 { get { return ResourceManager.GetString("VersionLabelR13", Culture); } }
        internal static string VersionLabelR18 { get { return ResourceManager.GetString("VersionLabelR18", Culture); } }
        internal static string ViewerVersionFormat { get { return ResourceManager.GetString("ViewerVersionFormat", Culture); } }
        internal static string VstoAddInDescriptionFormat { get { return ResourceManager.GetString("VstoAddInDescriptionFormat", Culture); } }
        internal static string Word { get { return ResourceManager.GetString("Word", Culture); } }
    }
}
