namespace GARRETRA.EC.Data
{
    /// <summary>
    /// The changes (filter, sort, select) a data source holds that are not applied yet.
    /// </summary>
    public class DataPending
    {
    }
}
