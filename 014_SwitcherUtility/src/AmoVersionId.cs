namespace SwitcherUtility
{
    /// <summary>
    /// Identifies a version of the Office Add-in, oldest first; AmoVersion compares these values
    /// by their order.
    /// </summary>
    internal enum AmoVersionId
    {
        Version21,
        Version42,
        Version43,
        Version51,
        Version61,
        VersionR13,
        VersionR18
    }
}
