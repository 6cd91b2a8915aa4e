/*
 * Four IDisposable classes each own a raw pointer to a different native layout type and hand it
 * out unchanged through op_PointerDereference. They share one shape: the constructor stores the
 * pointer, Reset() and both Dispose paths call the Reset(long) overload with zero, and the public
 * Dispose suppresses finalization after disposing. The fill wrapper classes read two of these
 * handles to pass the raw pointer into Module1 cleanup routines.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using NativeLayouts;

    public partial class UnmanagedPointerHandle : System.IDisposable
    {
        private unsafe NativeLayouts.NativeObjectOne* _ptr;
        public unsafe UnmanagedPointerHandle(NativeLayouts.NativeObjectOne* ptr)
        {
            this._ptr = ptr;
        }
        /// <summary>
        /// Returns the stored pointer as is, with no null check, so callers get whatever the
        /// constructor was given.
        /// </summary>
        [SpecialName]
        public unsafe NativeLayouts.NativeObjectOne* op_PointerDereference()
        {
            return this._ptr;
        }

        public unsafe void Reset()
        {
            this.Reset(0L);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {

            // A_0 is true when reached from the public Dispose; either branch resets with zero, so
            // the result does not depend on it.
            if (A_0)
            {
                this.Reset(0L);
            }
            else
            {
                this.Reset(0L);
            }
        }

        public void Dispose()
        {

            this.Dispose(true);
            // Runs only after Dispose(true) returns, so if the reset throws, the object stays
            // registered for finalization.
            GC.SuppressFinalize(this);
        }

    }

    public partial class UnmanagedPointerOwner : System.IDisposable
    {
        /// <summary>
        /// Raw pointer to a FileZipFacility, stored unchecked by the constructor; any null check is
        /// left to callers of op_PointerDereference.
        /// </summary>
        private unsafe NativeLayouts.FileZipFacility* _ptr;
        public unsafe UnmanagedPointerOwner(NativeLayouts.FileZipFacility* ptr)
        {
            this._ptr = ptr;
        }
        [SpecialName]
        public unsafe NativeLayouts.FileZipFacility* op_PointerDereference()
        {
            return this._ptr;
        }

        public unsafe void Reset()
        {
            this.Reset(0L);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {

            if (A_0)
            {
                this.Reset(0L);
            }
            else
            {
                this.Reset(0L);
            }
        }

        public void Dispose()
        {

            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

 public partial class UnmanagedResourceHandle : System.IDisposable
    {
        /// <summary>
        /// Pointer read by FillAttributesInterfaceWrapper.cleanup through op_PointerDereference.
        /// </summary>
        private unsafe NativeLayouts.NativeObjectThree* _ptr;
        public unsafe UnmanagedResourceHandle(NativeLayouts.NativeObjectThree * ptr)
        {
            this._ptr = ptr;
        }
        [SpecialName]
        public unsafe NativeLayouts.NativeObjectThree* op_PointerDereference()
        {
            return this._ptr;
        }

        public unsafe void Reset()
        {
            this.Reset(0L);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {

            if (A_0)
            {
                this.Reset(0L);
            }
            else
            {
                this.Reset(0L);
            }
        }

        public void Dispose()
        {

            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

    public partial class UnmanagedBufferHandle : System.IDisposable
    {
        /// <summary>
        /// Pointer read by FillPatternAttributesInterfaceWrapper.cleanup before its native release.
        /// </summary>
        private unsafe NativeLayouts.NativeObjectFour* _ptr;
        public unsafe UnmanagedBufferHandle(NativeLayouts.NativeObjectFour* ptr)
        {
            this._ptr = ptr;
        }
        [SpecialName]
        public unsafe NativeLayouts.NativeObjectFour* op_PointerDereference()
        {
            return this._ptr;
        }

        public unsafe void Reset()
        {
            this.Reset(0L);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {

            if (A_0)
            {
                this.Reset(0L);
            }
            else
            {
                this.Reset(0L);
            }
        }

        public void Dispose()
        {

            this.Dispose(true);
            // As in the other handle classes, finalization is suppressed only once the reset has
            // completed without throwing.
            GC.SuppressFinalize(this);
        }


    }
