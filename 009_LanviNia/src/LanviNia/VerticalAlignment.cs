/*
 * Vertical alignment: AUTO, the default, CENTER, TOP or BOTTOM.
 */
#pragma warning disable

namespace LanviNia {
public enum VerticalAlignment
{
AUTO,
CENTER,
TOP,
BOTTOM
}
}
