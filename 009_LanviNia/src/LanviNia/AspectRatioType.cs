/*
 * Aspect ratio kinds: AUTO, or NUMBER for an explicitly given ratio.
 */
namespace LanviNia
{
	public enum AspectRatioType
	{
		AUTO,
		NUMBER,
    }
}
