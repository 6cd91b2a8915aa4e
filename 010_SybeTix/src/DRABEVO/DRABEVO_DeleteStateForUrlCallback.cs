/*
 * Declares an unsafe callback type that takes a RemoteToken pointer and returns a bool.
 */
namespace DRABEVO
{
	/// <summary>
	/// The bool crosses to native code as one byte, not the default four-byte Win32 BOOL, so native
	/// callers must read a single byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe delegate bool DeleteStateForUrlCallbackDelegate(NativeLayouts.RemoteToken* url);
}
