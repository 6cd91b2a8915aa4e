/*
 * Empty interface; a cast to it succeeds only where a type declares it.
 */
namespace NorveTor
{
	public interface ITableRowNumber
	{
	}
}
