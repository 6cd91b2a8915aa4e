namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// The code templates embedded in this assembly (GARRETRA.EC.Task.Sascode.*), read by
    /// TaskUtilities.GetGARRETRACode.
    /// </summary>
    public enum eGARRETRATaskCodeTypes
    {
        ConditionalDropDataset,
        ConditionalCreateIndex,
        ConditionalDropIndex,
        Distribution,
        DistributionSVG,
        Frequency,
        FrequencySVG,
        ScatterMatrix,
        ScatterMatrixSVG,
        ScatterMatrixPre93Workaround,
        Summary,
        Frequencies,
        DistinctValues,
        Top25DistinctValues
    }
}
