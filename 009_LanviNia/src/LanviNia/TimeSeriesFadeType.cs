/*
 * Time series fade: AUTO, the default, or NONE.
 */
#pragma warning disable

namespace LanviNia {
public enum TimeSeriesFadeType
{
AUTO,
NONE
}
}
