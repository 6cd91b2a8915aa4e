/*
 * Word cloud arrangement: ROWS, the default, or CLOUD.
 */
#pragma warning disable

namespace LanviNia {
public enum WordCloudArrangement
{
ROWS,
CLOUD
}
}
