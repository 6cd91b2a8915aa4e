/*
 * Enum with no names: its default is 0, and any int casts to it.
 */
namespace NorveTor
{
	public enum RelativeAllowed
	{
	}
}
