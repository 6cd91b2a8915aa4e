/*
 * Holds one NativeBlockData pointer given to the constructor and hands it back unchanged through
 * op_PointerDereference. Every teardown route here (both branches of Dispose(bool), DestroyNative,
 * FinalizeNative and the parameterless Reset) ends in the same Reset(0L) call.
 */
using System;
			public partial class NativeBlock2 : IDisposable
			{
			    unsafe NativeLayouts.NativeBlockData* _ptr;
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
								// Called after Dispose(true) so the runtime skips finalizing this
								// object once it has already been reset.
								System.GC.SuppressFinalize(this);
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
			    public unsafe NativeLayouts.NativeBlockData* op_PointerDereference()
			    {
			        return this._ptr;
			    }
			    public unsafe void Reset()
			    {
			        Reset(0L);
			    }
			    public unsafe NativeBlock2(NativeLayouts.NativeBlockData* ptr)
			    {
			        this._ptr = ptr;
			    }
			}
