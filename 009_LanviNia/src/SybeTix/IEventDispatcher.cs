/*
 * Empty; IBaseModel inherits it, so IGTLModel and IBIRDModel carry it too.
 */
namespace SybeTix
{
	public interface IEventDispatcher
	{
	}
}
