/*
 * Owns a single NativeLayouts.NativeHandleE pointer and returns it unchanged from
 * op_PointerDereference. Every teardown path here, whether Dispose(), Dispose(bool), __dtor or
 * __dtorMayEx, ends in the parameterless Reset, which passes 0L on to the long overload.
 */
using System;
using System.Runtime.InteropServices;
using LanviNia;
using NorveTor;
using SybeTix;
using GTL_external_Interfaces;
using GTL_gateway_Interfaces;
using GTL_global_Interfaces;
using GTL_kernel_Interfaces;
using GTL_rose_Interfaces;
using GTL_ui_widgets_Interfaces;
using GtlUsrIf;
using Undo;

public partial class NativeHandleThirteen : System.IDisposable
{
    private unsafe NativeLayouts.NativeHandleE* _ptr;

    private unsafe void __dtor()
    {
        Reset();
        return;
    }

    private unsafe void __dtorMayEx()
    {
        Reset();
        return;
    }

    public unsafe NativeLayouts.NativeHandleE* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
        return;
    }

    /// <summary>
    /// Both branches call Reset, so the disposing flag makes no difference to the outcome; U1
    /// marshals the flag as one byte.
    /// </summary>
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset();
            return;
        }

        Reset();
        return;
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
        return;
    }

    public unsafe NativeHandleThirteen(NativeLayouts.NativeHandleE* ptr)
    {
        _ptr = ptr;
        return;
    }
}
