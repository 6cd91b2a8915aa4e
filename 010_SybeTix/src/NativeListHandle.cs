/*
 * Keeps a raw NativeBlock1243 pointer behind IDisposable. Both release hooks, the parameterless
 * Reset and both Dispose methods pass zero to the one-argument Reset overload, so they all share
 * one release step.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeListHandle : System.IDisposable
    {
        private unsafe NativeLayouts.NativeBlock1243* _ptr;

        public unsafe NativeListHandle(NativeLayouts.NativeBlock1243* ptr)
        {
            // The pointer is stored without a null check.
            this._ptr = ptr;
        }

        private unsafe void ReleaseOnDestroy()
        {
            Reset(0L);
        }

        private unsafe void ReleaseOnFinalize()
        {
            Reset(0L);
        }

        public unsafe void Reset()
        {
            Reset(0L);
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Either branch issues the same Reset call.
            if(A_0)
            {
                Reset(0);
            }
            else
            {
                Reset(0);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
