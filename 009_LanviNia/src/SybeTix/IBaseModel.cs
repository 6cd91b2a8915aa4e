/*
 * Combines IPropertyOwner and IEventDispatcher and adds no members of its own.
 */
namespace SybeTix
{
	public interface IBaseModel : IPropertyOwner, IEventDispatcher
	{
	}
}
