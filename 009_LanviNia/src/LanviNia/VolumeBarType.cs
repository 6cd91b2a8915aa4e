/*
 * Volume display type: BAR, the default, or LINE.
 */
#pragma warning disable

namespace LanviNia {
public enum VolumeBarType
{
BAR,
LINE
}
}
