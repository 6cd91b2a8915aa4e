/*
 * Wraps a NativeLayer3 pointer that wrapper code dereferences through op_PointerDereference;
 * explicit disposal, Reset and the OnDestroy and OnFinalize hooks share one Reset(0) call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class NativeLayerHandle3 : System.IDisposable {
private unsafe NativeLayouts.NativeLayer3* _ptr;
private unsafe void OnDestroy (){
Reset (0);
}

private unsafe void OnFinalize (){
Reset (0);
}

[SpecialName]
public unsafe NativeLayouts.NativeLayer3* op_PointerDereference (){
return _ptr;
}

public unsafe void Reset (){
Reset (0);
}

/// <summary>
/// The disposing flag only picks between two branches that both call Reset(0).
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

public unsafe NativeLayerHandle3 (NativeLayouts.NativeLayer3* ptr){
_ptr = ptr;
}

};
