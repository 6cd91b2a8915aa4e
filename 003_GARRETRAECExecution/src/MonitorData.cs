namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// Data structure used in the monitor thread
    /// </summary>
    internal class MonitorData
    {
        /// <summary>
        /// User controlled constructor
        /// </summary>
        /// <param name="es">The execution service that ran the job</param>
        /// <param name="finishedJob">The job that has finished</param>
        internal MonitorData(ExecutionService es, Job finishedJob)
        {
            // Carries the service and the finished job into the thread-pool callback, which takes
            // a single state object.
            ExecutionService = es;
            FinishedJob = finishedJob;
        }

        /// <summary>
        /// Both properties are set once by the constructor and read by RunMonitor.
        /// </summary>
        internal ExecutionService ExecutionService { get; set; }

        internal Job FinishedJob { get; set; }
    }
}
