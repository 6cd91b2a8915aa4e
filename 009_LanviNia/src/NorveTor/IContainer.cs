/*
 * Empty; it shares its name with System.ComponentModel.IContainer, so qualify it where both are
 * imported.
 */
namespace NorveTor
{
	public interface IContainer
	{
	}
}
