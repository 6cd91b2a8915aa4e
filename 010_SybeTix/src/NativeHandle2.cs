/*
 * Keeps one NativeBlock035 pointer, set by the constructor and returned unaltered by
 * op_PointerDereference. Explicit Dispose, both Dispose(bool) branches, DestroyNative,
 * FinalizeNative and Reset() each come down to a Reset(0L) call.
 */
using System;
			public partial class NativeHandle2 : IDisposable
			{
			    unsafe NativeLayouts.NativeBlock035* _ptr;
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
							private unsafe void DestroyNative()
							{
								Reset(0L);
							}
							private unsafe void FinalizeNative()
							{
								Reset(0L);
							}

			    /// <summary>
			    /// SpecialName marks this as an operator-style member. It performs no checks and
			    /// returns whatever _ptr currently holds, whether or not a reset has run.
			    /// </summary>
			    [System.Runtime.CompilerServices.SpecialName]
			    public unsafe NativeLayouts.NativeBlock035* op_PointerDereference()
			    {
			        return this._ptr;
			    }
			    public unsafe void Reset()
			    {
			        Reset(0L);
			    }
				public unsafe NativeHandle2(NativeLayouts.NativeBlock035* ptr)
				{
					this._ptr = ptr;
				}
			}
