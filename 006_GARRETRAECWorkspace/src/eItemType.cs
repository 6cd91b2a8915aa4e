using GARRETRA.EC.Utilities.RMP;

namespace GARRETRA.EC.Workspace
{
    /// <summary>
    /// Kinds of workspace items; the names of Data, Task, Program, ProcessFlow and Favorite are
    /// also the names of the workspace patterns that list them.
    /// </summary>
    [Remotable]
    public enum eItemType
    {
        Data,
        Task,
        Program,
        ProcessFlow,
        Step,
        Code,
        Log,
        Results,
        Note,
        Favorite
    }
}
