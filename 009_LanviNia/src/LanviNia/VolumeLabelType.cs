/*
 * Volume label type: AUTO, the default, or COLUMN.
 */
#pragma warning disable

namespace LanviNia {
public enum VolumeLabelType
{
AUTO,
COLUMN
}
}
