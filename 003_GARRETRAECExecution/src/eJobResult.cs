namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// The outcome of a job; Invalid until the job has run.
    /// </summary>
    public enum eJobResult
    {
        Invalid,
        Success,
        Failure,
        Canceled,
        Error
    }
}
