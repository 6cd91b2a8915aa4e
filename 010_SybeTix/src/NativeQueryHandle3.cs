/*
 * Keeps a raw NativeQuery3 pointer that op_PointerDereference hands back unchanged; each teardown
 * member delegates to Reset(0), so they differ only in how they are reached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeQueryHandle3 : System.IDisposable {
private unsafe NativeLayouts.NativeQuery3* _ptr;
public unsafe NativeQueryHandle3 (NativeLayouts.NativeQuery3* ptr){
_ptr = ptr;
}

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeQuery3* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

[HandleProcessCorruptedStateExceptions]
protected    virtual unsafe void Dispose ([MarshalAsAttribute (UnmanagedType.U1)] bool A_0){
if ( A_0 )
    {
    Reset (0);
    }
else
    {
    Reset (0);
    }
}

/// <summary>
/// SuppressFinalize follows Dispose(true) so finalization does not run for this object afterwards.
/// </summary>
public void Dispose (){
Dispose (true);
System.GC.SuppressFinalize (this);
}

};
