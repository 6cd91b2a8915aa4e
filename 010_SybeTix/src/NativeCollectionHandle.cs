/*
 * Carries a raw NativeCollection pointer that callers read through op_PointerDereference, and
 * routes every release path (Dispose, Reset, OnDestroy or OnFinalize) to Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeCollectionHandle : System.IDisposable {
private unsafe NativeLayouts.NativeCollection* _ptr;
private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeCollection* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

/// <summary>
/// A_0 is true when called from Dispose(); either way the same Reset(0) runs.
/// </summary>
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

public void Dispose (){
Dispose (true);
System.GC.SuppressFinalize (this);
}

public unsafe NativeCollectionHandle (NativeLayouts.NativeCollection* ptr){
_ptr = ptr;
}

};
