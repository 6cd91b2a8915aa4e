/*
 * Holds one NativeSessionData pointer set at construction and returned by op_PointerDereference.
 * The public Dispose runs Dispose(true) and then suppresses finalization, and it and the other
 * teardown members all invoke Reset(0L).
 */
using System;
			public partial class NativeSession3 : IDisposable
			{
				unsafe NativeLayouts.NativeSessionData* _ptr;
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
				public unsafe NativeSession3(NativeLayouts.NativeSessionData* ptr)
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
				public unsafe NativeLayouts.NativeSessionData* op_PointerDereference()
				{
					return this._ptr;
				}
				/// <summary>
				/// Convenience overload that forwards to Reset with 0, the same argument every
				/// disposal path uses.
				/// </summary>
				public unsafe void Reset()
				{
					Reset(0L);
				}
			}
