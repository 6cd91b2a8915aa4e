/*
 * Keeps a raw RichTextUtilsNative pointer that RichTextUtilsWrapper reads through
 * op_PointerDereference; Dispose, Reset and the OnDestroy and OnFinalize hooks all delegate to
 * Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class RichTextUtilsHandle : System.IDisposable {
private unsafe NativeLayouts.RichTextUtilsNative* _ptr;
/// <summary>
/// Stores the pointer as passed, with no null check and no copy of its target.
/// </summary>
public unsafe RichTextUtilsHandle (NativeLayouts.RichTextUtilsNative* ptr){
_ptr = ptr;
}

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.RichTextUtilsNative* op_PointerDereference (){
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
