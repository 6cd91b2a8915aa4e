/*
 * Empty interface, independent of IHorizontalConstraint; neither extends the other.
 */
namespace NorveTor
{
	public interface IVerticalConstraint
	{
	}
}
