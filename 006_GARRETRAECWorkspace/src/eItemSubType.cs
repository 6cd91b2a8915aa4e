using GARRETRA.EC.Utilities.RMP;

namespace GARRETRA.EC.Workspace
{
    /// <summary>
    /// Forms of a workspace item: a program's code, a library member name, a file, or a result's format.
    /// </summary>
    [Remotable]
    public enum eItemSubType
    {
        None,
        GARRETRA,
        GARRETRAName,
        File,
        HTML,
        XML,
        SRX,
        PNG,
        PDF,
        LST
    }
}
