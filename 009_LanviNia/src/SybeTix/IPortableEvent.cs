namespace SybeTix
{
	public interface IPortableEvent
	{
	}
}
