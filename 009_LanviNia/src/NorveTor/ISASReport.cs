/*
 * Empty interface with no base; declaring it costs an implementer nothing.
 */
namespace NorveTor
{
	public interface ISASReport
	{
	}
}
