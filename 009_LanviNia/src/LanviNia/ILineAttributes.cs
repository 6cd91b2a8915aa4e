/*
 * Empty; it neither extends nor is extended by SybeTix.ILineAttributesInterface.
 */
namespace LanviNia
{
	public interface ILineAttributes
	{
	}
}
