/*
 * Empty; IVisualElementController does not extend it, so the two stay separate.
 */
namespace NorveTor
{
	public interface IVisualElement
	{
	}
}
