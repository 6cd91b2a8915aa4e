/*
 * Keeps a raw pointer to a NativeRecord025 and returns it unchanged from op_PointerDereference;
 * every teardown path (Dispose, Reset, OnDestroy and OnFinalize) ends in Reset(0).
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class HierarchyDataSetHandle : System.IDisposable {
private unsafe NativeLayouts.NativeRecord025* _ptr;
/// <summary>
/// Both branches call Reset(0), so the disposing flag does not change what happens.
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

private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeRecord025* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

public unsafe HierarchyDataSetHandle (NativeLayouts.NativeRecord025* ptr){
_ptr = ptr;
}

};
