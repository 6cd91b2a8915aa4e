namespace GARRETRA.Shared
{
    /// <summary>
    /// The kind of values a data column holds, as the data model and the task producers read it.
    /// </summary>
    public enum ColumnType
    {
        Unknown,
        Character,
        Numeric,
        Currency,
        Date,
        Time,
        DateTime,
        GeoRef,
        Url,
        Text
    }
}
