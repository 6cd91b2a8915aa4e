using GARRETRA.EC.Utilities.RMP;

namespace GARRETRA.EC.Workspace
{
    /// <summary>
    /// A project opened in the workspace.
    /// </summary>
    [Remotable]
    public class Project
    {
        public string Name { get; set; }
    }
}
