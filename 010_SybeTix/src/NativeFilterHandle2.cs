/*
 * Keeps a NativeFilter2 pointer for wrapper code that reads it via op_PointerDereference; Dispose,
 * Reset and the OnDestroy and OnFinalize hooks all delegate to Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeFilterHandle2 : System.IDisposable {
private unsafe NativeLayouts.NativeFilter2* _ptr;
private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeFilter2* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

public unsafe NativeFilterHandle2 (NativeLayouts.NativeFilter2* ptr){
_ptr = ptr;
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
/// Calls the disposing overload first, then suppresses finalization so that path is not repeated.
/// </summary>
public void Dispose (){
Dispose (true);
System.GC.SuppressFinalize (this);
}

};
