/*
 * Authentication method, either CREDENTIALS (0, the default) or OAUTH2 (1).
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum EsriAuthenticationType
{
CREDENTIALS,
OAUTH2
}
}
