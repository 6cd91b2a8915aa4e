/*
 * Justification for split text: AUTO by default, otherwise LEFT, CENTER or RIGHT.
 */
#pragma warning disable

namespace LanviNia {
public enum TextSplitJustify
{
AUTO,
LEFT,
CENTER,
RIGHT
}
}
