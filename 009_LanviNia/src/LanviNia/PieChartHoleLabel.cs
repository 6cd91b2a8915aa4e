/*
 * AUTO is the only member and has value 0, so it is also the default.
 */
namespace LanviNia
{
    public enum PieChartHoleLabel
    {
        AUTO
    }
}
