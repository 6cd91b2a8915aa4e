/*
 * Empty; IWidthConstraint and IHeightConstraint are independent, and neither extends the other.
 */
namespace NorveTor
{
	public interface IHeightConstraint
	{
	}
}
