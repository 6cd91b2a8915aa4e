/*
 * Declares no members; implementing it needs only the interface name.
 */
namespace LanviNia
{
	public interface IAbstractEntry
	{
	}
}
