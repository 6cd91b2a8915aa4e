/*
 * Row and column weighting option; UNIFORM is the zero default.
 */
#pragma warning disable

namespace LanviNia {
public enum RowColWeightOptionType
{
UNIFORM,
PREFERRED,
WEIGHTLIST
}
}
