/*
 * Empty; NorveTor.ISectionController does not extend it.
 */
namespace NorveTor
{
	public interface ISection
	{
	}
}
