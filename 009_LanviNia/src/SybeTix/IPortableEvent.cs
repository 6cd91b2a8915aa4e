namespace SybeTix
{
	public interface IPortableEvent
	{
		/// <summary>
		/// Event type id, compared with the engine's event type constants.
		/// </summary>
		int getType();
	}
}
