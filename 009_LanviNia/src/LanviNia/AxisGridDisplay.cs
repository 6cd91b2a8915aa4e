/*
 * Grid display with automatic on/off defaults or explicit ON and OFF.
 */
namespace LanviNia
{
	public enum AxisGridDisplay
	{
		AUTO_ON,
		AUTO_OFF,
		ON,
		OFF,
	}
}
