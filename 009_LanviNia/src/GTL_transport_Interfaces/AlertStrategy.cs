/*
 * Evaluation strategy for IAlertableElement, with the same two choices as AlertIntervalControl
 * spelled without underscores.
 */
#pragma warning disable

namespace GTL_transport_Interfaces {
public enum AlertStrategy
{
SYSTEMCONTROLLED,
FIXEDINTERVAL
}
}
