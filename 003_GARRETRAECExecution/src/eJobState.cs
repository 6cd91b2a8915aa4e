namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// Where a job stands: Held while it waits for a turn or for other jobs, Ready in the ready
    /// queue, then Running and Finished.
    /// </summary>
    public enum eJobState
    {
        Held,
        Ready,
        Running,
        Finished
    }
}
