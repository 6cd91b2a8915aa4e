/*
 * Declares a public unsafe void callback type that receives a pointer to a NativeBlock0883
 * structure.
 */
namespace SybeTix
{
	public unsafe delegate void HandleEventDelegate(NativeLayouts.NativeBlock0883* e);

}
