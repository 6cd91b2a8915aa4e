/*
 * Empty, but implementing it also means implementing ITransportModel, likewise empty.
 */
namespace GTL_transport_Interfaces
{
	public interface IMediaType : ITransportModel
	{
	}
}
