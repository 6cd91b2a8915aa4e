/*
 * Wraps a NativeResource2 pointer for the wrapper layer, exposed through op_PointerDereference;
 * Dispose, Reset and the OnDestroy and OnFinalize hooks all delegate to Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeResourceHandle2 : System.IDisposable {
private unsafe NativeLayouts.NativeResource2* _ptr;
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

/// <summary>
/// Stores the pointer as given, with no null check and no copy of its target.
/// </summary>
public unsafe NativeResourceHandle2 (NativeLayouts.NativeResource2* ptr){
_ptr = ptr;
}

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeResource2* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

};
