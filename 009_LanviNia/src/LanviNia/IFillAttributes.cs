/*
 * Empty; unrelated to SybeTix.IFillAttributesInterface, and neither extends the other.
 */
namespace LanviNia
{
	public interface IFillAttributes
	{
	}
}
