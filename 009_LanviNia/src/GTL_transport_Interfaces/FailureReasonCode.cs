/*
 * Twelve failure codes; the zero default is INVALID_REQUEST, and UNKNOWN is the last value, 11.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum FailureReasonCode
{
INVALID_REQUEST,
AUTHENTICATION_ERROR,
UNAUTHORIZED,
UNSUPPORTED,
UNSUPPORTED_TYPE,
READ_ERROR,
PARSE_ERROR,
EXECUTION_FAILURE,
REPORT_ALREADY_EXISTS,
FOLDER_ALREADY_EXISTS,
FOLDER_NOT_FOUND,
UNKNOWN
}
}
