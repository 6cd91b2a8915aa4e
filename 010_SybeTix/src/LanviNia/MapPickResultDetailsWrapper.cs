/*
 * Adds no members to PickResultDetailsWrapper; its public constructor does nothing.
 */
using SybeTix;
namespace LanviNia
{
	public class MapPickResultDetailsWrapper : global::SybeTix.PickResultDetailsWrapper, global::LanviNia.IMapPickResultDetails
	{
		public MapPickResultDetailsWrapper()
		{
		}
	}
}
