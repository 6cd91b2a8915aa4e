/*
 * Five portal authentication configurations; AUTHENTICATION_ESRI_NONE is value 4, while the zero
 * default is AUTHENTICATION_ESRI_CREDENTIALS, not NONE.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum EsriPortalAuthenticationConfigurationType
{
AUTHENTICATION_ESRI_CREDENTIALS,
AUTHENTICATION_ESRI_CREDENTIALS_SHAREDLOGIN,
AUTHENTICATION_ESRI_CREDENTIALS_SSO,
AUTHENTICATION_ESRI_SSO__SHAREDLOGIN,
AUTHENTICATION_ESRI_NONE
}
}
