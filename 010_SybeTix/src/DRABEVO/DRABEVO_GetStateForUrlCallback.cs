/*
 * Declares an unsafe callback type that takes two RemoteToken pointers and returns a RemoteToken
 * pointer.
 */
namespace DRABEVO
{
	internal unsafe delegate NativeLayouts.RemoteToken* GetStateForUrlCallbackDelegate(NativeLayouts.RemoteToken* p0, NativeLayouts.RemoteToken* url);
}
