using System;
using System.Collections;
using System.Collections.Specialized;

namespace GARRETRA.EC.Execution
{
    /// <summary>
    /// What a processor needs to run a job: the processor name, the input values, the output
    /// values it writes and helper objects such as the session.
    /// </summary>
    public class Manifest
    {
        private string m_Processor;
        // Keys are matched without regard to case, and a missing key gives null.
        private Hashtable m_Helpers = new Hashtable(StringComparer.OrdinalIgnoreCase);
        private NameValueCollection m_Input = new NameValueCollection();
        private NameValueCollection m_Output = new NameValueCollection();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="processor">The class name of the processor in GARRETRA.EC.Execution.Processors</param>
        public Manifest(string processor)
        {
            m_Processor = processor;
        }

        /// <summary>
        /// Gets the processor name.
        /// </summary>
        public string Processor
        {
            get { return m_Processor; }
        }

        /// <summary>
        /// Gets the helper objects by name.
        /// </summary>
        public Hashtable Helpers
        {
            get { return m_Helpers; }
        }

        /// <summary>
        /// Gets the input values.
        /// </summary>
        public NameValueCollection Input
        {
            get { return m_Input; }
        }

        /// <summary>
        /// Gets the output values.
        /// </summary>
        public NameValueCollection Output
        {
            get { return m_Output; }
        }
    }
}
