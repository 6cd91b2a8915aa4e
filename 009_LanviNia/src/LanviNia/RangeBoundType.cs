/*
 * How a range bound is given: a literal NUMBER, the zero default, or one of five named bounds.
 */
#pragma warning disable

namespace LanviNia {
public enum RangeBoundType
{
NUMBER,
MIN,
MAX,
MAXABS,
NEGMAX,
NEGMAXABS
}
}
