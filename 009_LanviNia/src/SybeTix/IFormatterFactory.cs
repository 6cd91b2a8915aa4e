/*
 * Empty interface; it declares no member that returns SybeTix.IFormatter.
 */
namespace SybeTix
{
	public interface IFormatterFactory
	{
	}
}
