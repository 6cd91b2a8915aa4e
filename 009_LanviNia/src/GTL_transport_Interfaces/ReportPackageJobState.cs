/*
 * Holds the same states as image jobs, except that NOT_MODIFIED, value 4, replaces IGNORED.
 */
namespace GTL_transport_Interfaces
{
    public enum ReportPackageJobState
    {
        PENDING,
        RUNNING,
        COMPLETED,
        FAILED,
        NOT_MODIFIED
    };
}
