/*
 * Empty interface, separate from IBIRDModel; neither extends the other.
 */
namespace NorveTor
{
	public interface IBIRDSchema
	{
	}
}
