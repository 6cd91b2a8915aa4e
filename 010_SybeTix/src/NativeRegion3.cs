/*
 * Wraps one NativeBlock0812 pointer received in the constructor and exposes it through
 * op_PointerDereference. Teardown through Dispose(bool), DestroyNative, FinalizeNative or Reset()
 * always results in the same Reset(0L) call.
 */
using System;
			public partial class NativeRegion3 : IDisposable
			{
			    unsafe NativeLayouts.NativeBlock0812* _ptr;
				/// <summary>
				/// MarshalAs U1 makes the disposing flag cross interop as a one-byte value. The
				/// flag itself does not change which Reset call runs.
				/// </summary>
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
				public unsafe NativeRegion3(NativeLayouts.NativeBlock0812* ptr)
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
			    public unsafe NativeLayouts.NativeBlock0812* op_PointerDereference()
			    {
			        return this._ptr;
			    }
			    public unsafe void Reset()
			    {
			        Reset(0L);
			    }
			}
