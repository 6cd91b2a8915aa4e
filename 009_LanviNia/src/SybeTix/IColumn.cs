/*
 * Empty interface; IMutableColumn does not extend it, so the two are unrelated.
 */
namespace SybeTix
{
	public interface IColumn
	{
	}
}
