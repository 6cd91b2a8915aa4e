using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// A job of the sequential queue: held until the jobs queued before it have finished.
    /// </summary>
    public class SequentialJob : Job
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The job unique ID</param>
        public SequentialJob(string id)
            : base(id, ePriority.Normal)
        {
            Status = eJobState.Held;
        }
    }
}
