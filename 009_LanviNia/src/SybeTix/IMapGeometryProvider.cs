/*
 * Empty; implementing it also means implementing IAbstractMapProvider, IBaseModel and their bases.
 */
namespace SybeTix
{
	public interface IMapGeometryProvider : IAbstractMapProvider
	{
	}
}
