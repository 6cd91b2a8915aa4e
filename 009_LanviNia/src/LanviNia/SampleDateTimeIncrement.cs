/*
 * Seven increment steps valued 0 to 6, with day present as both TIME_INCREMENT_DAY and
 * DATE_INCREMENT_DAY.
 */
namespace LanviNia
{
    public enum SampleDateTimeIncrement
    {
        TIME_INCREMENT_MILLISECOND,
        TIME_INCREMENT_SECOND,
        TIME_INCREMENT_MINUTE,
        TIME_INCREMENT_HOUR,
        TIME_INCREMENT_DAY,
        DATE_INCREMENT_DAY,
        DATE_INCREMENT_YEAR
    }
}
