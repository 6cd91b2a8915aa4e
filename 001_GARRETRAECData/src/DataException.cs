/*
 * Carries an eDataErrorCode alongside the usual message and inner exception so callers can branch
 * on the code. The overload that takes only an exception reuses that exception's message as its
 * own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace GARRETRA.EC.Data
{
    [Serializable]
    public class DataException : Exception
    {
        /// <summary>
        /// Not written when the exception is serialized, so the code does not travel with a
        /// serialized copy.
        /// </summary>
        [NonSerialized]
        private eDataErrorCode m_ErrorCode;

        public DataException(eDataErrorCode errorCode, string message)
            : base(message)
        {
            this.m_ErrorCode = errorCode;
        }

        public DataException(eDataErrorCode errorCode, string message, Exception exception)
            : base(message, exception)
        {
            this.m_ErrorCode = errorCode;
        }

        public DataException(eDataErrorCode errorCode, Exception exception)
            : base(exception.Message, exception)
        {
            this.m_ErrorCode = errorCode;
        }

        public eDataErrorCode ErrorCode
        {
            get
            {
                return this.m_ErrorCode;
            }
        }
    }
}
