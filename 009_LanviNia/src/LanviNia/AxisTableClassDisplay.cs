/*
 * Two ways to display axis table classes: stacked or clustered.
 */
namespace LanviNia
{
	public enum AxisTableClassDisplay
	{
		STACK,
		CLUSTER,
	}
}
