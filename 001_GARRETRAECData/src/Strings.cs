/*
 * Holds the data model's fixed English texts as constants, grouped by prefix: column type names,
 * error messages, duration units, select texts and sort descriptions. Because they are const,
 * their values are built into the calling code at compile time, so a change shows only in code
 * compiled after it.
 */
namespace GARRETRA.EC.Data
{
    /// <summary>
    /// The texts that the data model shows: column type names, selection, sort and duration texts,
    /// and its error messages. A "{0}" takes the column name or the count.
    /// </summary>
    internal static class Strings
    {
        internal const string ColumnType_Character = "Character";
        internal const string ColumnType_Currency = "Currency";
        internal const string ColumnType_Date = "Date";
        internal const string ColumnType_GeoRef = "Geographic";
        internal const string ColumnType_Numeric = "Numeric";
        internal const string ColumnType_Time = "Time";
        internal const string ColumnType_Unknown = "Unknown";

        /// <summary>
        /// Error texts are whole sentences with no placeholder.
        /// </summary>
        internal const string CredentialsCancelMessage = "The password prompt was canceled; the data cannot be opened.";
        internal const string ServerInvalid = "The server is not available.";
        internal const string WorkspaceInvalid = "No workspace could be obtained from the server.";

        /// <summary>
        /// Each duration text puts the count in {0}, so a count of 3 gives "3 days".
        /// </summary>
        internal const string DateTimeInfo_DurationAsString_Years = "{0} years";
        internal const string DateTimeInfo_DurationAsString_Months = "{0} months";
        internal const string DateTimeInfo_DurationAsString_Days = "{0} days";
        internal const string DateTimeInfo_DurationAsString_Hours = "{0} hours";
        internal const string DateTimeInfo_DurationAsString_Minutes = "{0} minutes";
        internal const string DateTimeInfo_DurationAsString_Seconds = "{0} seconds";
        internal const string DateTimeInfo_DurationAsString_Milliseconds = "{0} milliseconds";
        /// <summary>
        /// A custom numeric format with exactly three decimals: 1.5 becomes 1.500 and 2.0004
        /// becomes 2.000.
        /// </summary>
        internal const string DateTimeInfo_SecondsFormat = "0.000";

        internal const string SelectText_SelectDistinct = "Distinct";
        internal const string SelectText_SelectDistinctAll = "Distinct rows of all columns";
        internal const string SelectText_ShowAllColumns = "All columns";

        /// <summary>
        /// Sort descriptions put the column name in {0}, so Name sorted descending reads "Name (Z
        /// to A)"; SortDesc_Default shows the name alone.
        /// </summary>
        internal const string SortDesc_CharAscending = "{0} (A to Z)";
        internal const string SortDesc_CharDescending = "{0} (Z to A)";
        internal const string SortDesc_DateTimeAscending = "{0} (oldest to newest)";
        internal const string SortDesc_DateTimeDescending = "{0} (newest to oldest)";
        internal const string SortDesc_NumAscening = "{0} (smallest to largest)";
        internal const string SortDesc_NumDescending = "{0} (largest to smallest)";
        internal const string SortDesc_Default = "{0}";
        /// <summary>
        /// These two are whole words or phrases with no placeholder.
        /// </summary>
        internal const string SortText_THEN = "then";
        internal const string SortText_ShowDataOrder = "Data order";
    }
}
