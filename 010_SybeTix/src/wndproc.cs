/*
 * Wraps native memory blocks of many fixed layouts in small disposable classes, one class per
 * layout type from NativeLayouts, each holding a single raw pointer handed in through its
 * constructor. Every class follows the same lifecycle: Dispose(), Dispose(bool), Reset(),
 * OnDestroy and OnFinalize all end in the same Reset(0L) call, so whichever teardown path runs,
 * the pointer is dealt with in one place. Dispose() also tells the garbage collector to skip
 * finalization once explicit disposal has run. Most classes also return the stored pointer through
 * op_PointerDereference, which gives back the address itself rather than a copy of the block.
 */
using System;

public partial class GttHandle : global::System.IDisposable
{
    /// <summary>
    /// This pointer to a NativeBlock0111 is the class's only state. The constructor takes it as
    /// given, and none of the members below allocates the block or checks the pointer for null, so
    /// a null passed to the constructor is kept as is.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0111* _ptr;
    /// <summary>
    /// This attribute belongs to the Dispose(bool) declaration below, even though a blank line
    /// comes between them. On .NET Framework it lets that method observe corrupted-state exceptions
    /// such as access violations raised by native memory access; later .NET runtimes ignore it.
    /// </summary>
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // Dispose() passes true here. Both branches make the same Reset(0L) call, so the result
        // does not depend on the value of disposing or on which path reached this method.
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        // The reset runs before SuppressFinalize. If Reset(0L) throws, the next line is skipped
        // and the object stays registered for finalization.
        Dispose(true);
        // Tells the garbage collector not to finalize this object, because its teardown has
        // already run through Dispose(true).
        global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// OnDestroy and OnFinalize are private and take the same single step as Dispose, so every
    /// teardown entry point in the class ends in Reset(0L).
    /// </summary>
    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    /// <summary>
    /// SpecialName marks op_PointerDereference as an operator-style metadata name. A language that
    /// maps this name to the unary * operator can use it as that operator, while C# callers see an
    /// ordinary method.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock0111* op_PointerDereference()
    {
        // Returns the stored address itself, not a copy of the NativeBlock0111 it points to, so
        // writes through the result change the same native memory that the handle wraps.
        return _ptr;
    }

    public unsafe void Reset()
    {

        // This parameterless form adds nothing of its own: it forwards to the overload taking a
        // long, passing the literal 0L, the same call every other path here makes.
        Reset(0L);
    }

    public unsafe GttHandle(global::NativeLayouts.NativeBlock0111* ptr)
    {
        // Stores the pointer without a null check and without copying the block, so the handle
        // refers to whatever memory the caller passed in.
        _ptr = ptr;
    }
}

public partial class GtuHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0211 pointer. Unlike GttHandle, this declaration has no
    /// op_PointerDereference accessor, so the pointer is set by the constructor but is not returned
    /// by any member here.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0211* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        // Nothing in these members records that disposal has happened, so calling Dispose() twice
        // runs Reset(0L) twice, and GC.SuppressFinalize is likewise called again.
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GtuHandle(global::NativeLayouts.NativeBlock0211* ptr)
    {
        // The constructor is placed before OnDestroy in this class; member order has no effect,
        // and the assignment is the same unchecked store as in GttHandle.
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GtvHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock0311 pointer with the full set of members: the dispose pair, the private
    /// teardown hooks, Reset() and the pointer accessor.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0311* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GtvHandle(global::NativeLayouts.NativeBlock0311* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock0311* op_PointerDereference()
    {
        // Returns _ptr as it is at the moment of the call, with no check of whether the handle has
        // already been disposed.
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GtwHandle : global::System.IDisposable
{
    private unsafe global::NativeLayouts.NativeBlock0411* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // As in the other handles, disposing true and false both lead to the same Reset(0L) for
        // the NativeBlock0411 pointer, so a finalizer-path call and an explicit Dispose() behave
        // alike.
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GtwHandle(global::NativeLayouts.NativeBlock0411* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock0411* op_PointerDereference()
    {
        // The returned NativeBlock0411 pointer is the field itself, so two calls with no reset in
        // between yield the same address.
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GtxHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock172 pointer. The constructor is declared last in this class, but it
    /// performs the same unchecked store as in the others.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock172* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock172* op_PointerDereference()
    {
        // Gives the caller direct access to the NativeBlock172 memory. Dereferencing the result
        // requires an unsafe context on the caller's side.
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GtxHandle(global::NativeLayouts.NativeBlock172* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GtyHandle : global::System.IDisposable
{
    /// <summary>
    /// The NativeBlock182 pointer is stored as given. The handle gives no sign of whether the
    /// memory stays valid for the handle's lifetime.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock182* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock182* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        // Reset() takes no argument, yet the work it leads to is the long overload called with 0L,
        // exactly as Dispose(bool), OnDestroy and OnFinalize call it.
        Reset(0L);
    }

    public unsafe GtyHandle(global::NativeLayouts.NativeBlock182* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GtzHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock0711 pointer. Its lifecycle is the same as GttHandle's, with the accessor
    /// placed before Reset() and the constructor last.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0711* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock0711* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GtzHandle(global::NativeLayouts.NativeBlock0711* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GuaHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock0811 pointer. The field is private, so outside code reaches the block
    /// only through op_PointerDereference.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0811* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock0811* op_PointerDereference()
    {
        // Because this hands out the raw NativeBlock0811 address, callers holding it are not
        // tracked by the handle in any way, and Dispose() does not affect copies they have taken.
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GuaHandle(global::NativeLayouts.NativeBlock0811* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GubHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock0911 pointer. The constructor is declared right after the public
    /// Dispose(), followed by the teardown hooks and the accessor.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock0911* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GubHandle(global::NativeLayouts.NativeBlock0911* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        // Reached only from inside the class, since the method is private; it makes the same
        // single Reset(0L) call as the other teardown hooks.
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock0911* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GucHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock1011 pointer. Every path that tears the handle down funnels into
    /// Reset(0L), so the class's teardown steps are all reached through that one call.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock1011* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock1011* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    /// <summary>
    /// Any pointer value, including null, is accepted; later calls to op_PointerDereference return
    /// exactly this value unless a reset changes the field.
    /// </summary>
    public unsafe GucHandle(global::NativeLayouts.NativeBlock1011* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GudHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock1111 pointer. In this class the accessor is declared after Reset(), but
    /// its behaviour matches the other handles.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock1111* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GudHandle(global::NativeLayouts.NativeBlock1111* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock1111* op_PointerDereference()
    {
        // Returns the NativeBlock1111 address unchanged; nothing here checks it or makes a copy.
        return _ptr;
    }
}

public partial class GueHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock1211 pointer with the standard lifecycle; Dispose(bool) carries the
    /// corrupted-state attribute, as in every class in this group.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock1211* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GueHandle(global::NativeLayouts.NativeBlock1211* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock1211* op_PointerDereference()
    {
        // Returns the field directly, so the caller and the handle share one view of the
        // NativeBlock1211 memory.
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GufHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock137 pointer. Like the other handles, it implements IDisposable, so a
    /// using statement calls Dispose() and thus Reset(0L) when the scope exits.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock137* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GufHandle(global::NativeLayouts.NativeBlock137* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock137* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        // Forwards with a long literal; passing 0L rather than 0 makes the argument's type long at
        // the call site itself.
        Reset(0L);
    }
}

public partial class GugHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock143 pointer, set once through the constructor below.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock143* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // SuppressFinalize is called on this object after Dispose(true) has returned normally,
        // never before it.
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GugHandle(global::NativeLayouts.NativeBlock143* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock143* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GuhHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock153 pointer with the same dispose, hook and accessor layout as GttHandle.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock153* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GuhHandle(global::NativeLayouts.NativeBlock153* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        // The finalize-named hook does not go through Dispose(false); it calls Reset(0L) directly,
        // which gives the same result as either branch of Dispose(bool).
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock153* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GuiHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock163 pointer. Its Dispose(bool) takes the same step whichever flag it
    /// receives.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock163* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GuiHandle(global::NativeLayouts.NativeBlock163* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock163* op_PointerDereference()
    {
        // Returns the NativeBlock163 address without checking whether the handle is still live.
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GujHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock173 pointer, taking it unchanged from the constructor.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock173* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GujHandle(global::NativeLayouts.NativeBlock173* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock173* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GukHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock183 pointer. Like GtuHandle, this declaration has no
    /// op_PointerDereference accessor, so none of its members returns the field.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock183* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Keeps the NativeBlock183 pointer exactly as passed in; no validation is done.
    /// </summary>
    public unsafe GukHandle(global::NativeLayouts.NativeBlock183* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GulHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock193 pointer. The constructor is declared last in this class, after
    /// Reset().
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock193* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock193* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GulHandle(global::NativeLayouts.NativeBlock193* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GumHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock203 pointer. This declaration has no pointer accessor, so its members
    /// only store the pointer and reset it.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock203* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GumHandle(global::NativeLayouts.NativeBlock203* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        // Takes the same single step as OnFinalize just below, so both hooks end in one reset
        // path.
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GunHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock213 pointer with the full member set, including the SpecialName accessor.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock213* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock213* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GunHandle(global::NativeLayouts.NativeBlock213* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GuoHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock223 pointer. This declaration has no accessor, so the field is written by
    /// the constructor and is otherwise used only by the reset path.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock223* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GuoHandle(global::NativeLayouts.NativeBlock223* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GupHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock233 pointer. The accessor and Reset() come before the constructor in this
    /// class.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock233* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock233* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GupHandle(global::NativeLayouts.NativeBlock233* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GuqHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock243 pointer; every teardown route below ends in Reset(0L).
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock243* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GuqHandle(global::NativeLayouts.NativeBlock243* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock243* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GurHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock253 pointer. This declaration has no op_PointerDereference member.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock253* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GurHandle(global::NativeLayouts.NativeBlock253* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GusHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock263 pointer with the standard lifecycle and accessor.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock263* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GusHandle(global::NativeLayouts.NativeBlock263* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock263* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GutHandle : global::System.IDisposable
{
    /// <summary>
    /// Unlike the other handles, this field points at a RawBlock044 rather than a NativeBlock type;
    /// the lifecycle is the same, and there is no accessor here.
    /// </summary>
    private unsafe global::NativeLayouts.RawBlock044* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Stores the RawBlock044 pointer unchecked, the same way the NativeBlock handles store theirs.
    /// </summary>
    public unsafe GutHandle(global::NativeLayouts.RawBlock044* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GuuHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock192 pointer with the standard dispose pair, hooks, accessor and Reset().
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock192* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GuuHandle(global::NativeLayouts.NativeBlock192* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock192* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GuvHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock202 pointer; its accessor returns the stored address itself.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock202* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    public unsafe GuvHandle(global::NativeLayouts.NativeBlock202* ptr)
    {
        _ptr = ptr;
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock202* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }
}

public partial class GuwHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock303 pointer. The constructor is declared last, after Reset().
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock303* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock303* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GuwHandle(global::NativeLayouts.NativeBlock303* ptr)
    {
        _ptr = ptr;
    }
}

public partial class GuxHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock313 pointer with the same structure as GuwHandle above.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock313* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock313* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe GuxHandle(global::NativeLayouts.NativeBlock313* ptr)
    {
        _ptr = ptr;
    }
}

public partial class BqoHandle : global::System.IDisposable
{
    /// <summary>
    /// Wraps a NativeBlock323 pointer. Despite the different name prefix, its members match the Gt
    /// and Gu handles one for one.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock323* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock323* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    /// <summary>
    /// Stores the NativeBlock323 pointer as given; op_PointerDereference returns this same value.
    /// </summary>
    public unsafe BqoHandle(global::NativeLayouts.NativeBlock323* ptr)
    {
        _ptr = ptr;
    }
}

public partial class BqnHandle : global::System.IDisposable
{
    /// <summary>
    /// Holds a NativeBlock333 pointer and follows the same lifecycle as BqoHandle.
    /// </summary>
    private unsafe global::NativeLayouts.NativeBlock333* _ptr;
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]

    protected virtual unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Reset(0L);
        }
        else
        {
            Reset(0L);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }

    unsafe void OnDestroy()
    {
        Reset(0L);
    }

    unsafe void OnFinalize()
    {
        Reset(0L);
    }

    [global::System.Runtime.CompilerServices.SpecialName]

    public unsafe global::NativeLayouts.NativeBlock333* op_PointerDereference()
    {
        return _ptr;
    }

    public unsafe void Reset()
    {

        Reset(0L);
    }

    public unsafe BqnHandle(global::NativeLayouts.NativeBlock333* ptr)
    {
        // Assigns the NativeBlock333 pointer without a check, so a null argument leaves the handle
        // holding null.
        _ptr = ptr;
    }
}
