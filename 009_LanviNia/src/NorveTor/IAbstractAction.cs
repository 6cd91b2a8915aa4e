/*
 * Empty interface; implementing types owe no members to this contract.
 */
namespace NorveTor
{
	public interface IAbstractAction
	{
	}
}
