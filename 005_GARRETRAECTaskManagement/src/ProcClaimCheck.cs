/*
 * Carries a process identifier paired with a string of returned data, both readable and writable
 * through attribute-marked properties.
 */
using GARRETRA.EC.Utilities.RMP;

namespace GARRETRA.EC.TaskManagement
{
    [Remotable]
    internal class ProcClaimCheck
    {
        private string m_ProcID;
        private string m_ReturnData;

        /// <summary>
        /// Leaves both fields null until the properties set them.
        /// </summary>
        internal ProcClaimCheck()
        {
            
        }

        /// <summary>
        /// Stores both values as given, with no null or format checks.
        /// </summary>
        public ProcClaimCheck(string id, string data)
        {
            m_ProcID = id;
            m_ReturnData = data;
        }

        [Callable]
        public string procID
        {
            get { return m_ProcID; }
            set { m_ProcID = value; }
        }

        [Callable]
        public string returnData
        {
            get { return m_ReturnData; }
            set { m_ReturnData = value; }
        }
    }
}
