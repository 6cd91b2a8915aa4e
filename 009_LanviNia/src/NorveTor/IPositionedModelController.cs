/*
 * Empty; PositionedModelWrapper does not implement it in its declaration.
 */
namespace NorveTor
{
	public interface IPositionedModelController
	{
	}
}
