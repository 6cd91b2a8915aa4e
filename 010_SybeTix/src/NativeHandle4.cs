/*
 * Wraps a raw NativeBlock0295 pointer and routes every release path shown here (Dispose, Reset,
 * and both release hooks) to Reset(0).
 */
using System.Runtime.CompilerServices; using System.Runtime.ExceptionServices; using System.Runtime.InteropServices; using System; public partial class NativeHandle4 : IDisposable { private unsafe NativeLayouts.NativeBlock0295* _ptr;
/// <summary>
/// The pointer is stored exactly as passed, so a null pointer is kept and later returned by
/// op_PointerDereference.
/// </summary>
public unsafe NativeHandle4(NativeLayouts.NativeBlock0295*ptr) { _ptr = ptr; } private unsafe void ReleaseOnDestroy() { Reset(0); }
private unsafe void ReleaseOnFinalize() { Reset(0); } [SpecialName] public unsafe NativeLayouts.NativeBlock0295* op_PointerDereference() { return _ptr; }
/// <summary>
/// Both disposing branches call Reset(0), so releasing works the same with or without managed
/// cleanup. SuppressFinalize keeps the garbage collector from finalizing the object after an
/// explicit Dispose.
/// </summary>
public unsafe void Reset() { Reset(0); } [HandleProcessCorruptedStateExceptions] protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) { if (disposing) Reset(0);else { Reset(0); } } public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
}
