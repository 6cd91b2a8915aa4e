/*
 * Empty; IHeightConstraint and IWidthConstraint do not extend it.
 */
namespace NorveTor
{
	public interface IAbstractRangeConstraintType
	{
	}
}
