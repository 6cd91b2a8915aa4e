/*
 * Empty; IBaseModel extends it alongside IEventDispatcher, adding nothing.
 */
namespace SybeTix
{
	public interface IPropertyOwner
	{
	}
}
