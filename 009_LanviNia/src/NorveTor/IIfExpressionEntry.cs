/*
 * Empty interface with no members and no base interface.
 */
namespace NorveTor
{
	public interface IIfExpressionEntry
	{
	}
}
