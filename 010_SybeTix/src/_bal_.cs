/*
 * Wraps raw pointers to native layout structs in small disposable handle classes, one struct type
 * per class, each declared partial. A handle keeps the pointer passed to its constructor. Every
 * class except SortOptionHandle hands the pointer back through op_PointerDereference. Reset(),
 * Dispose() and Dispose(bool) all end in the Reset(long) overload called with zero, so resetting
 * and disposing take the same path. Dispose() also suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using NativeLayouts;

public partial class SortStateHandle : IDisposable
{
    /// <summary>
    /// Raw pointer into native memory; the members here pass it around but never read or write the
    /// block it points to.
    /// </summary>
    private unsafe NativeBlock0795* _ptr;

    /// <summary>
    /// Returns the stored pointer as is, without copying the native block or checking for null.
    /// </summary>
    [SpecialName]
    public unsafe NativeBlock0795* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        // Forwards to the Reset(long) overload with zero.
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The disposing flag is ignored, so explicit disposal and any other caller of
        // Dispose(bool) do the same work.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        // Runs only after Dispose(true) returns; if that call throws, finalization is not
        // suppressed.
        GC.SuppressFinalize(this);
    }

    public unsafe SortStateHandle(NativeBlock0795* ptr)
    {
        // Accepts any pointer, including null, which op_PointerDereference would later return
        // unchanged.
        _ptr = ptr;
    }
}
public partial class SortLevelHandle : IDisposable
{
    /// <summary>
    /// Same lifecycle as SortStateHandle, holding a NativeBlock109 pointer instead.
    /// </summary>
    private unsafe NativeBlock109* _ptr;

    public unsafe SortLevelHandle(NativeBlock109* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock109* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Same release path as Reset(), whatever the flag says.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class SortColumnHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock110 pointer; constructor, accessor and release work as in the other
    /// handles.
    /// </summary>
    private unsafe NativeBlock110* _ptr;

    public unsafe SortColumnHandle(NativeBlock110* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock110* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class SortOptionHandle : IDisposable
{
    /// <summary>
    /// This class declares no op_PointerDereference, so these members give no way to read the
    /// pointer back.
    /// </summary>
    private unsafe NativeBlock1112* _ptr;

    public unsafe SortOptionHandle(NativeBlock1112* ptr)
    {
        _ptr = ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Calling Dispose twice reaches Reset(long) twice; nothing here guards against repetition.
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class SortDirectionHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock1122 pointer with the same constructor, accessor and reset behaviour.
    /// </summary>
    private unsafe NativeBlock1122* _ptr;

    public unsafe SortDirectionHandle(NativeBlock1122* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock1122* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class TooltipHandle2 : IDisposable
{
    /// <summary>
    /// Same pattern over a NativeBlock1133 pointer.
    /// </summary>
    private unsafe NativeBlock1133* _ptr;

    public unsafe TooltipHandle2(NativeBlock1133* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock1133* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class ResetHandle : IDisposable
{
    /// <summary>
    /// The class name aside, its Reset() behaves exactly like the Reset() of every other handle
    /// here.
    /// </summary>
    private unsafe NativeBlock1163* _ptr;

    [SpecialName]
    public unsafe NativeBlock1163* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe ResetHandle(NativeBlock1163* ptr)
    {
        _ptr = ptr;
    }
}
public partial class ResultHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock1142 pointer; Dispose(bool) is virtual, so a subclass can add work but
    /// should still reach Reset(long).
    /// </summary>
    private unsafe NativeBlock1142* _ptr;

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe ResultHandle(NativeBlock1142* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock1142* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }
}
public partial class SortBuilderHandle : IDisposable
{
    /// <summary>
    /// Points to a SortBuilderStruct rather than a numbered native block, but is handled the same
    /// way.
    /// </summary>
    private unsafe SortBuilderStruct* _ptr;

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    [SpecialName]
    public unsafe SortBuilderStruct* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    /// <summary>
    /// The pointer is stored, not owned in any checked way; two handles may be built over the same
    /// address.
    /// </summary>
    public unsafe SortBuilderHandle(SortBuilderStruct* ptr)
    {
        _ptr = ptr;
    }
}
public partial class SortListHandle : IDisposable
{
    /// <summary>
    /// Wraps a SortListStruct pointer with the same accessor and release methods.
    /// </summary>
    private unsafe SortListStruct* _ptr;

    [SpecialName]
    public unsafe SortListStruct* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe SortListHandle(SortListStruct* ptr)
    {
        _ptr = ptr;
    }
}
public partial class SortRuleHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock1153 pointer; construction performs no native call.
    /// </summary>
    private unsafe NativeBlock1153* _ptr;

    [SpecialName]
    public unsafe NativeBlock1153* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe SortRuleHandle(NativeBlock1153* ptr)
    {
        _ptr = ptr;
    }
}
public partial class TooltipTextHandle : IDisposable
{
    /// <summary>
    /// Same pattern over a NativeBlock1172 pointer.
    /// </summary>
    private unsafe NativeBlock1172* _ptr;

    public unsafe TooltipTextHandle(NativeBlock1172* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock1172* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class SortSettingsHandle : IDisposable
{
    /// <summary>
    /// Holds a NativeBlock1182 pointer; release goes through Reset(long) with zero as in every
    /// handle here.
    /// </summary>
    private unsafe NativeBlock1182* _ptr;

    public unsafe SortSettingsHandle(NativeBlock1182* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeBlock1182* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        Reset(0L);
    }

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
public partial class SortCacheHandle : IDisposable
{
    /// <summary>
    /// Wraps a NativeRecord12 pointer, the one native record type among these blocks.
    /// </summary>
    private unsafe NativeRecord12* _ptr;

    protected virtual void Dispose(bool disposing)
    {
        Reset(0L);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public unsafe SortCacheHandle(NativeRecord12* ptr)
    {
        _ptr = ptr;
    }

    [SpecialName]
    public unsafe NativeRecord12* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {
        // Like the Dispose path, this passes zero to Reset(long).
        Reset(0L);
    }
}
