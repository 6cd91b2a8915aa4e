/*
 * Step justification: LEFT, the default, CENTER or RIGHT.
 */
#pragma warning disable

namespace LanviNia {
public enum StepPlotJustify
{
LEFT,
CENTER,
RIGHT
}
}
