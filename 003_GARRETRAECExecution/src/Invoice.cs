using System;
using System.Collections.Specialized;

namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// Event that allows Job status to report changes
    /// </summary>
    public sealed class Invoice : EventArgs
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public Invoice()
        {
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="jobName">The job name</param>
        /// <param name="jobID">The job ID</param>
        /// <param name="jobResult">The job result</param>
        /// <param name="output">The job's output collection</param>
        public Invoice(string jobName, string jobID, eJobResult jobResult, StringDictionary output)
        {
            // The constructor stores the values as given; output is null for dispatch and cancel
            // events.
            m_JobName = jobName;
            m_JobID = jobID;
            // Dispatch events pass eJobResult.Invalid, because the job has not produced a result
            // yet.
            m_JobResult = jobResult;
            m_Output = output;
        }


        /// <summary>
        /// Gets or sets the job name.
        /// </summary>
        public string JobName
        {
            get { return m_JobName; }
            set { m_JobName = value; }
        }

        /// <summary>
        /// Gets or sets the job ID
        /// </summary>
        public string JobID
        {
            get { return m_JobID; }
            set { m_JobID = value; }
        }
        
        /// <summary>
        /// Gets or sets the job result
        /// </summary>
        public eJobResult JobResult
        {
            get { return m_JobResult; }
            set { m_JobResult = value; }
        }

        /// <summary>
        /// Gets or sets the job's output collection
        /// </summary>
        public StringDictionary Output
        {
            // For completion events this is a copy of the job output, so changes made here do not
            // reach the job.
            get { return m_Output; }
            set { m_Output = value; }
        }

        private string m_JobName;
        private string m_JobID;
        private eJobResult m_JobResult;
        private StringDictionary m_Output;
    }
}
