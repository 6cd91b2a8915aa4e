/*
 * Empty interface; IVerticalConstraint is separate, not derived from it.
 */
namespace NorveTor
{
	public interface IHorizontalConstraint
	{
	}
}
