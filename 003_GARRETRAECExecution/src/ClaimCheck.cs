namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// Container that holds information to retrieve background job results
    /// </summary>
    public class ClaimCheck
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        /// <remarks>Internal to ensure checking parameters at constructor time.</remarks>
        internal ClaimCheck()
        {
        }

        /// <summary>
        /// Straighforward constructor
        /// </summary>
        /// <param name="jobName">The job name</param>
        /// <param name="jobID">The job unique ID</param>
        /// <param name="returnData">Returned as part of the claim checkk (i.e. outputKey, outputValue, etc.)</param>
        public ClaimCheck(string jobName, string jobID, string returnData)
        {
            // The constructor stores the three values as given and does not check them; any of
            // them may be null.
            m_JobName = jobName;
            m_JobID = jobID;
            m_ReturnData = returnData;
        }
        
        /// <summary>
        /// Gets and sets the Jobname
        /// </summary>
        public string JobName
        {
            get { return m_JobName; }
            set { m_JobName = value; }
        }
        
        /// <summary>
        /// Gets or sets the Job ID
        /// </summary>
        public string JobID
        {
            get { return m_JobID; }
            set { m_JobID = value; }
        }

        /// <summary>
        /// Gets and sets the return data
        /// </summary>
        public string ReturnData
        {
            get { return m_ReturnData; }
            set { m_ReturnData = value; }
        }

        /// <summary>
        /// The fields start null when the internal empty constructor is used, until the setters
        /// assign them.
        /// </summary>
        private string m_JobName;
        private string m_JobID;
        private string m_ReturnData;
    }
}
