/*
 * Interface without members: a reference to it supports only the methods of object.
 */
namespace NorveTor
{
	public interface IConditionReference
	{
	}
}
