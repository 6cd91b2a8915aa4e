/*
 * Declares three delegate types over pointer arguments: delete returns a bool marshalled as one
 * byte, get returns a pointer, save returns nothing.
 */
using System;
using System.Runtime.InteropServices;

//
//Delegate definitions
//
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe delegate bool DeleteStateForUrlCallbackDelegate(std.ag* url);

internal unsafe delegate std.ag* GetStateForUrlCallbackDelegate(std.ag* p0, std.ag* url);

internal unsafe delegate void SaveStateForUrlCallbackDelegate(std.ag* url, std.ag* state);
