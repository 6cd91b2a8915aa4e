/*
 * Renderer contract with two calls: return the display list serialized in a chosen format, and
 * clean up.
 */
namespace GTL_displaylist_Interfaces
{
	public interface IDisplayListRenderer
	{
		void cleanup();
        string getSerializedDisplayList(DisplayListSerialization type);
    }
}
