/*
 * Names five annealing weights; LABEL is value 0 and OBSTACLE is value 4.
 */
#pragma warning disable

namespace LanviNia {
public enum SimulatedAnnealingWeightName
{
LABEL,
MARKER,
OUTOFBOUNDS,
PRIORITY,
OBSTACLE
}
}
