using System;
using System.Globalization;

using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// A unit of work run by the ExecutionService through the processor its manifest names.
    /// </summary>
    public class Job
    {
        private string m_ID;
        private ePriority m_Priority;
        private eJobState m_Status;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The job unique ID</param>
        /// <param name="priority">The execution priority</param>
        public Job(string id, ePriority priority)
        {
            m_ID = id;
            m_Priority = priority;
            m_Status = eJobState.Ready;
        }

        /// <summary>
        /// Gets the job unique ID.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
        }

        /// <summary>
        /// Gets or sets the job name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the name shown in logs and given to the job's thread.
        /// </summary>
        public string DisplayName
        {
            get { return String.Format(CultureInfo.InvariantCulture, "{0} ({1})", Name, m_ID); }
        }

        /// <summary>
        /// Gets or sets the manifest handed to the processor.
        /// </summary>
        public Manifest Manifest { get; set; }

        /// <summary>
        /// Gets the execution priority.
        /// </summary>
        public ePriority Priority
        {
            get { return m_Priority; }
        }

        /// <summary>
        /// Gets or sets the job state.
        /// </summary>
        public virtual eJobState Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// Gets or sets the job result.
        /// </summary>
        public eJobResult Result { get; set; }

        /// <summary>
        /// Marks a job that will not run as finished and canceled.
        /// </summary>
        public void Cancel()
        {
            m_Status = eJobState.Finished;
            Result = eJobResult.Canceled;
        }
    }
}
