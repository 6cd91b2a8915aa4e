/*
 * Empty interface, with no members to call and none to implement.
 */
namespace NorveTor
{
	public interface IQueryRequestExpression
	{
	}
}
