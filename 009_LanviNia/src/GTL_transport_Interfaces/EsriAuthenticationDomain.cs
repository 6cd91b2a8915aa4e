/*
 * Two authentication domains; the first, ESRIAUTH, is the zero default.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum EsriAuthenticationDomain
{
ESRIAUTH,
ESRIPORTALAUTH
}
}
