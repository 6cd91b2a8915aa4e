/*
 * Axis offset kinds: automatic, automatic with compression, or an explicit NUMBER.
 */
namespace LanviNia
{
	public enum AxisOffsetType
	{
		AUTO,
		AUTOCOMPRESS,
		NUMBER,
	}
}
