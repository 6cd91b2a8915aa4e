/*
 * Three depot states; QUIESCED is value 0, so an unset field reads as quiesced.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum DepotStatus
{
QUIESCED,
IDLE,
BUSY
}
}
