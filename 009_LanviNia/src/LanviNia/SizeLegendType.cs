/*
 * Size legend style: AUTO by default, or SHAPE, TEXT or LINE.
 */
#pragma warning disable

namespace LanviNia {
public enum SizeLegendType
{
AUTO,
SHAPE,
TEXT,
LINE
}
}
