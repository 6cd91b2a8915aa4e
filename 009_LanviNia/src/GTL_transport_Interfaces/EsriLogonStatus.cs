/*
 * Six logon outcomes; the zero default is CONNECTION_ESRI_UNKNOWN, so an unset value reads as
 * unknown.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum EsriLogonStatus
{
CONNECTION_ESRI_UNKNOWN,
CONNECTION_ESRI_DISABLED,
CONNECTION_ESRI_NO_CREDENTIALS,
CONNECTION_ESRI_NO_CAPABILITY,
CONNECTION_ESRI_LOGIN_SUCCESS,
CONNECTION_ESRI_LOGIN_FAILURE
}
}
