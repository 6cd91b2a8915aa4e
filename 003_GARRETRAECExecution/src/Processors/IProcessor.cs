namespace GARRETRA.EC.Execution.Processors
{
    /// <summary>
    /// Runs the work a manifest describes; made by the ExecutionService through a non-public
    /// parameterless constructor.
    /// </summary>
    public interface IProcessor
    {
        /// <summary>
        /// Runs the job and writes its results into manifest.Output.
        /// </summary>
        eJobResult Execute(Manifest manifest);

        /// <summary>
        /// Asks a running job to stop.
        /// </summary>
        void Cancel();
    }
}
