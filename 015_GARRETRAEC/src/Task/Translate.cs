/*
 * Holds the English job names and output texts of the data analysis tasks as compile-time
 * constants. The ones with placeholders are format strings whose arguments the callers supply; the
 * others are used as they stand.
 */
namespace GARRETRA.EC.Task
{
    /// <summary>
    /// The texts of the analysis jobs: job names ("{0}" takes the column, or the column type for
    /// the scatter chart; the counts take the count type and then the column) and the titles and
    /// labels written into the generated code.
    /// </summary>
    internal static class Translate
    {
        internal const string DataAnalysis_Summary = "Summary of {0}";
        /// <summary>
        /// With DataAnalysis_Counts_NMiss and the column Age, this reads "Number of missing values
        /// of Age".
        /// </summary>
        internal const string DataAnalysis_Counts = "{0} of {1}";
        internal const string DataAnalysis_Counts_N = "Number of values";
        internal const string DataAnalysis_Counts_NMiss = "Number of missing values";
        internal const string DataAnalysis_Counts_Distinct = "Number of distinct values";
        internal const string DataAnalysis_Frequencies = "Frequencies of {0}";
        internal const string DataAnalysis_DistinctValues = "Distinct values of {0}";
        /// <summary>
        /// The count 25 is part of the text here and in the title below, so a change to the number
        /// must be made in both.
        /// </summary>
        internal const string DataAnalysis_Top25Distinct = "Top 25 distinct values of {0}";
        internal const string DataAnalysis_FrequencyChart = "Frequency chart of {0}";
        internal const string DataAnalysis_DistributionChart = "Distribution chart of {0}";
        /// <summary>
        /// With DataAnalysis_ScatterMatrix_Date as the argument, this reads "Scatter matrix of date
        /// columns".
        /// </summary>
        internal const string DataAnalysis_ScatterChart = "Scatter matrix of {0}";
        internal const string DataAnalysis_ScatterMatrix_All = "all columns";
        internal const string DataAnalysis_ScatterMatrix_Character = "character columns";
        internal const string DataAnalysis_ScatterMatrix_Numeric = "numeric columns";
        internal const string DataAnalysis_ScatterMatrix_Currency = "currency columns";
        internal const string DataAnalysis_ScatterMatrix_Date = "date columns";
        internal const string DataAnalysis_ScatterMatrix_Time = "time columns";
        internal const string DataAnalysis_ScatterMatrix_DateTime = "datetime columns";

        /// <summary>
        /// Unlike the job name above, this title says "for" rather than "of".
        /// </summary>
        internal const string Top25DistinctValues_Code_Title_TopDistinctValuesFor = "Top 25 distinct values for {0}";
        internal const string Top25DistinctValues_Code_Label_Rank = "Rank";
        internal const string Top25DistinctValues_Code_Label_Frequency = "Frequency";
        internal const string Top25DistinctValues_Code_Label_Percentage = "Percent";
        internal const string Top25DistinctValues_Code_Label_CumulativePercentage = "Cumulative percent";
    }
}
