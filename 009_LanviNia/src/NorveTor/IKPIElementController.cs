/*
 * Empty interface; any type may declare it without adding members.
 */
namespace NorveTor
{
	public interface IKPIElementController
	{
	}
}
