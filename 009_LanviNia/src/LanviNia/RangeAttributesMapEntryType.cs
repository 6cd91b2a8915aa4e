/*
 * Range map entry kinds: a NUMBER, the default, or the MISSING, OVER, UNDER and OTHER cases.
 */
#pragma warning disable

namespace LanviNia {
public enum RangeAttributesMapEntryType
{
NUMBER,
MISSING,
OVER,
UNDER,
OTHER
}
}
