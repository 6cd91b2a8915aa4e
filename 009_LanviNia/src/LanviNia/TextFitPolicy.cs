/*
 * Text fit policy: WRAP by default, otherwise SHORT or TRUNCATE.
 */
#pragma warning disable

namespace LanviNia {
public enum TextFitPolicy
{
WRAP,
SHORT,
TRUNCATE
}
}
