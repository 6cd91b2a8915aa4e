/*
 * Empty interface; it shares no base with IHeightConstraint.
 */
namespace NorveTor
{
	public interface IWidthConstraint
	{
	}
}
