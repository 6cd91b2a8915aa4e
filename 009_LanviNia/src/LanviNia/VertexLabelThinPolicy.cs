/*
 * Vertex label thinning: NONE by default, or one of three thinning rules.
 */
#pragma warning disable

namespace LanviNia {
public enum VertexLabelThinPolicy
{
NONE,
LOCALEXTREMA,
NONOVERLAPPING,
SIGNIFICANTEXTREMA
}
}
