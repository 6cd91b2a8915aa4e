/*
 * Holds a raw pointer to a NativeBlock12713 and hands it out through op_PointerDereference;
 * whichever teardown member runs, the work is the same Reset(0) call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeGridHandle2 : System.IDisposable {
private unsafe NativeLayouts.NativeBlock12713* _ptr;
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
/// The pointer is stored as passed; the structure it points to is not copied.
/// </summary>
public unsafe NativeGridHandle2 (NativeLayouts.NativeBlock12713* ptr){
_ptr = ptr;
}

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeBlock12713* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

};
