/*
 * Wraps one NativeBlock1132 pointer supplied at construction, and op_PointerDereference returns it
 * as stored. Dispose(bool), DestroyNative, FinalizeNative and Reset() all lead to Reset(0L), so
 * each path does the same work whichever one is reached first.
 */
using System;
			public partial class NativeBuffer3 : IDisposable
			{
				unsafe NativeLayouts.NativeBlock1132* _ptr;
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
							protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
							{
								// Both branches make the same Reset(0L) call, so explicit disposal
								// and finalizer-driven disposal take an identical path.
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
				public unsafe NativeBuffer3(NativeLayouts.NativeBlock1132* ptr)
				{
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

				[System.Runtime.CompilerServices.SpecialName]
				public unsafe NativeLayouts.NativeBlock1132* op_PointerDereference()
				{
					return this._ptr;
				}
				public unsafe void Reset()
				{
					Reset(0L);
				}
			}
