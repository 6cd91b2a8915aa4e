/*
 * Empty, yet implementing it requires IBaseModel, IPropertyOwner and IEventDispatcher too.
 */
namespace LanviNia
{
	public interface IGTLModel : SybeTix.IBaseModel
	{
	}
}
