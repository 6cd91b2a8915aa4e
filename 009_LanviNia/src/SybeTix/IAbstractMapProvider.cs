/*
 * Empty, but implementers also take on IBaseModel and both of its bases.
 */
namespace SybeTix
{
	public interface IAbstractMapProvider : IBaseModel
	{
	}
}
