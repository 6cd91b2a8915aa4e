/*
 * Single-member enum whose AUTO, value 0, equals default(PieChartHoleValue).
 */
namespace LanviNia
{
    public enum PieChartHoleValue
    {
        AUTO
    }
}
