/*
 * Declares an unsafe void callback type that receives two RemoteToken pointers, url first and then
 * state.
 */
namespace DRABEVO
{
	internal unsafe delegate void SaveStateForUrlCallbackDelegate(NativeLayouts.RemoteToken* url, NativeLayouts.RemoteToken* state);
}
