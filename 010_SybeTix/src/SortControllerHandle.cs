/*
 * Wraps the SortControllerNative pointer that SortControllerWrapper dereferences for each native
 * call and passes to the native cleanup; disposal, Reset, OnDestroy and OnFinalize all end in
 * Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class SortControllerHandle : System.IDisposable {
private unsafe NativeLayouts.SortControllerNative* _ptr;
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
/// Runs the disposing path, then suppresses finalization so it is not repeated later.
/// </summary>
public void Dispose (){
Dispose (true);
System.GC.SuppressFinalize (this);
}

public unsafe SortControllerHandle (NativeLayouts.SortControllerNative* ptr){
_ptr = ptr;
}

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.SortControllerNative* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

};
