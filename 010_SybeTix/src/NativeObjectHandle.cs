/*
 * Holds a pointer to a NativeObject for wrapper code to use via op_PointerDereference, with every
 * release path (Dispose, Reset, OnDestroy and OnFinalize) ending in Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeObjectHandle : System.IDisposable {
private unsafe NativeLayouts.NativeObject* _ptr;
/// <summary>
/// Stores the pointer unchecked; a null pointer is later returned as-is.
/// </summary>
public unsafe NativeObjectHandle (NativeLayouts.NativeObject* ptr){
_ptr = ptr;
}

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeObject* op_PointerDereference (){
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
