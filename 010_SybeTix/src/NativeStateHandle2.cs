/*
 * Holds a pointer to a NativeState2 and returns it unchanged from op_PointerDereference; every
 * teardown member (Dispose, Reset, OnDestroy and OnFinalize) routes into Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeStateHandle2 : System.IDisposable {
private unsafe NativeLayouts.NativeState2* _ptr;
public unsafe NativeStateHandle2 (NativeLayouts.NativeState2* ptr){
_ptr = ptr;
}

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

/// <summary>
/// Returns the stored pointer itself, so callers work on the native structure directly rather than
/// on a copy.
/// </summary>
[SpecialName]
public unsafe NativeLayouts.NativeState2* op_PointerDereference (){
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

public void Dispose (){
Dispose (true);
System.GC.SuppressFinalize (this);
}

};
