/*
 * Keeps a raw NativeState pointer behind IDisposable and hands it back unchanged from
 * op_PointerDereference. Each release route (both Dispose methods, the parameterless Reset and the
 * two hooks) calls the one-argument Reset overload with zero.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeStateHandle : System.IDisposable
    {
        private unsafe NativeLayouts.NativeState* _ptr;

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The branch taken makes no difference, because both call Reset with zero.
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

        private unsafe void ReleaseOnDestroy()
        {
            Reset(0L);
        }

        private unsafe void ReleaseOnFinalize()
        {
            Reset(0L);
        }

        public unsafe NativeLayouts.NativeState* op_PointerDereference()
        {
            return this._ptr;
        }

        public unsafe void Reset()
        {
            Reset(0L);
        }

        public unsafe NativeStateHandle(NativeLayouts.NativeState* ptr)
        {
            // Assigned only here, as given, with no validation.
            this._ptr = ptr;
        }
    }
