namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// Priority of a job request, and the kind of a pooled workspace.
    /// </summary>
    public enum ePriority
    {
        Normal,
        Low,
        High,
        Background,
        Reserved,
        Temporary
    }
}
