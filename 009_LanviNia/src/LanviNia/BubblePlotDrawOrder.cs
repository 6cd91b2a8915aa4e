/*
 * Bubble drawing order by SIZE or by DATA order.
 */
namespace LanviNia
{
	public enum BubblePlotDrawOrder
	{
		SIZE,
		DATA,
	}
}
