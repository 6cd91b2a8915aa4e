/*
 * How a role is used; UNDEFINED is value 0, so an unset role reads as undefined.
 */
#pragma warning disable

namespace LanviNia {
public enum RoleUsage
{
UNDEFINED,
PLOT,
ANALYSIS,
CLASSIFICATION,
DATALATTICE
}
}
