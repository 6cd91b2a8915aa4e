/*
 * Transparency ramp: NONE, the default, or ONE_COLOR.
 */
#pragma warning disable

namespace LanviNia {
public enum TransparencyRampType
{
NONE,
ONE_COLOR
}
}
