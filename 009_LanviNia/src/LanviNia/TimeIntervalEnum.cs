/*
 * Time intervals run from AUTO (0) through YEAR (11), with DERIVED last at 12.
 */
#pragma warning disable

namespace LanviNia {
public enum TimeIntervalEnum
{
AUTO,
SECOND,
MINUTE,
HOUR,
DAY,
TENDAY,
WEEK,
SEMIMONTH,
MONTH,
QUARTER,
SEMIYEAR,
YEAR,
DERIVED
}
}
