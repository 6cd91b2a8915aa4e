/*
 * Empty; unrelated to SybeTix.ITextAttributesInterface, and neither extends the other.
 */
namespace LanviNia
{
	public interface ITextAttributes
	{
	}
}
