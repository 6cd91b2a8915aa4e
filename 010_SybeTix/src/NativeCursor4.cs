/*
 * Stores one NativeCursorData pointer from the constructor and, unlike the other wrappers here,
 * offers no op_PointerDereference accessor. Every disposal route, including DestroyNative and
 * FinalizeNative, calls Reset(0L).
 */
using System;
			public partial class NativeCursor4 : IDisposable
			{
			    unsafe NativeLayouts.NativeCursorData* _ptr;
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
							protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
							{
								if (disposing)
								{
									Reset(0L);
								}
								else
								{
									Reset(0L);
								}
							}
							public void Dispose()
							{
								Dispose(true);
								System.GC.SuppressFinalize(this);
							}
				public unsafe NativeCursor4(NativeLayouts.NativeCursorData* ptr)
				{
					// The pointer is stored exactly as given, with no null check, so a null cursor
					// pointer is accepted here.
					this._ptr = ptr;
				}
							private unsafe void DestroyNative()
							{
								Reset(0L);
							}
							private unsafe void FinalizeNative()
							{
								Reset(0L);
							}

			    public unsafe void Reset()
			    {
			        Reset(0L);
			    }
			}
