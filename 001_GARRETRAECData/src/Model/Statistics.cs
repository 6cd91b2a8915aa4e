namespace GARRETRA.EC.Data.Model
{
    /// <summary>
    /// The summary statistics of one column; created empty with its column.
    /// </summary>
    public class Statistics
    {
        public Statistics(DataColumn column)
        {
            this.Column = column;
        }

        public DataColumn Column
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// The frequencies of a column's values; created empty with its column.
    /// </summary>
    public class Frequencies
    {
    }
}
