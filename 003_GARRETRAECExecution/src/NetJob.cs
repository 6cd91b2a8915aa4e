using System.Collections.Generic;

using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// A job of a job net: held while jobs it depends on have not finished.
    /// </summary>
    public class NetJob : Job
    {
        private List<string> m_DependentJobs = new List<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The job unique ID</param>
        public NetJob(string id)
            : base(id, ePriority.Normal)
        {
        }

        /// <summary>
        /// Gets or sets the number of jobs this job still waits for.
        /// </summary>
        public int HoldCount { get; set; }

        /// <summary>
        /// Gets the IDs of the jobs that wait for this job.
        /// </summary>
        public IList<string> DependentJobs
        {
            get { return m_DependentJobs; }
        }

        /// <summary>
        /// Gets or sets the job state; a ready job is held while its hold count is above zero.
        /// </summary>
        public override eJobState Status
        {
            get { return (base.Status == eJobState.Ready && HoldCount > 0) ? eJobState.Held : base.Status; }
            set { base.Status = value; }
        }

        /// <summary>
        /// Adds a job that waits for this job.
        /// </summary>
        /// <param name="id">The ID of the waiting job</param>
        public void AddDependentJob(string id)
        {
            m_DependentJobs.Add(id);
        }

        /// <summary>
        /// Counts one of the awaited jobs as finished.
        /// </summary>
        public void Decrement()
        {
            HoldCount -= 1;
        }
    }
}
