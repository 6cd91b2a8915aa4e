/*
 * Empty, but implementers must also take on SybeTix.IBaseModel and its two bases.
 */
namespace NorveTor
{
	public interface IBIRDModel : SybeTix.IBaseModel
	{
	}
}
