/*
 * Two adapter options; NONE is value 0 and therefore the default.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum CSSAdapter
{
NONE,
UI5
}
}
