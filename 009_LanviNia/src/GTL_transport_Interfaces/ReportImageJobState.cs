/*
 * Report image job states, numbered from 0 for PENDING through 4 for IGNORED.
 */
namespace GTL_transport_Interfaces
{
    public enum ReportImageJobState
    {
        PENDING,
        RUNNING,
        COMPLETED,
        FAILED,
        IGNORED
    };
}
