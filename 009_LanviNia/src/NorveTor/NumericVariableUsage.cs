/*
 * Lists the four ways a numeric variable can be used.
 */
namespace NorveTor
{
    /// <summary>
    /// No values are given explicitly, so QUANTITATIVE through SELECTION map to 0 through 3.
    /// </summary>
    public enum NumericVariableUsage
    {
        QUANTITATIVE,
        CATEGORICAL,
        BRUSH,
        SELECTION
    }

}
