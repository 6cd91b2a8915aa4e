using GARRETRA.EC.Utilities.RMP;

namespace GARRETRA.EC.Workspace
{
    /// <summary>
    /// Updates that <see cref="UserWorkspace.UpdateObject"/> performs.
    /// </summary>
    [Remotable]
    public enum eOperation
    {
        OpenData,
        SaveProgram,
        SaveTask,
        SaveProcessFlow
    }
}
