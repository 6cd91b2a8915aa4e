/*
 * Selection modes; NONE is the zero default, followed by SINGLE and MULTIPLE.
 */
#pragma warning disable

namespace LanviNia {
public enum SelectionMode
{
NONE,
SINGLE,
MULTIPLE
}
}
