/*
 * Defines a family of disposable owners, each holding one raw pointer to a different NativeLayouts
 * type. All of them share one shape: a constructor stores the pointer, and most expose it
 * unchanged through op_PointerDereference. Every release path (ReleaseOnDispose,
 * ReleaseOnFinalize, the parameterless Reset and both branches of Dispose(bool)) calls the
 * one-argument Reset with 0L. The wrapper classes in this program read through these pointers and
 * pass them to native module functions.
 */
using System.Dynamic;
using System.Runtime.InteropServices;
using System;

public partial class AcpHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock054, kept exactly as given to the constructor; the block itself is
  /// not copied.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock054* _ptr;
  /// <summary>
  /// Private release hook; like every other release path in the class, it goes through Reset(0L).
  /// </summary>
  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the address itself rather than a copy of the block, so callers read the live native
  /// memory.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock054* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Both branches make the same Reset(0L) call, so the disposing flag does not change what gets
  /// released.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Releases first and then calls GC.SuppressFinalize, so the runtime skips this object's
  /// finalizer. Calling Dispose twice makes two Reset(0L) calls.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// No null check: a null pointer is stored as is and later handed back unchanged by
  /// op_PointerDereference.
  /// </summary>
  public unsafe AcpHandleOwner(NativeLayouts.NativeBlock054* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AdlHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock053.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock053* _ptr;

  /// <summary>
  /// Stores the pointer as passed, without validating or copying it.
  /// </summary>
  public unsafe AdlHandleOwner(NativeLayouts.NativeBlock053* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  public unsafe NativeLayouts.NativeBlock053* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Dispose() below passes true; either value ends in the same Reset(0L) call.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    // If Reset throws here, GC.SuppressFinalize is never reached and the object stays registered
    // for finalization.
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AebHandleOwner : System.IDisposable
{
  /// <summary>
  /// Holds a NativeBlock056 pointer; the release methods below never touch it directly and act only
  /// through Reset(0L).
  /// </summary>
  private unsafe NativeLayouts.NativeBlock056* _ptr;

  public unsafe AebHandleOwner(NativeLayouts.NativeBlock056* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Convenience overload with the same effect as ReleaseOnDispose and ReleaseOnFinalize.
  /// </summary>
  public void Reset()
  {
    this.Reset(0L);
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Release comes before SuppressFinalize, so a throwing Reset leaves finalization registered.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AeeHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock057.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock057* _ptr;

  public unsafe AeeHandleOwner(NativeLayouts.NativeBlock057* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Hands back the stored pointer with no null check; dereferencing it is left to the caller.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock057* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// The disposing flag makes no difference; both branches call Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AehHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock058, assigned by the constructor just below.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock058* _ptr;

  public unsafe AehHandleOwner(NativeLayouts.NativeBlock058* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored pointer as is; a null stored by the constructor comes back as null.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock058* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Dispose(true) followed by GC.SuppressFinalize, the same order as in every owner in this file.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AdbHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0592.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0592* _ptr;

  /// <summary>
  /// Takes the pointer as given; nothing here checks that it points at a live block.
  /// </summary>
  public unsafe AdbHandleOwner(NativeLayouts.NativeBlock0592* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  public unsafe NativeLayouts.NativeBlock0592* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Identical release in both branches: Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AenHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock019.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock019* _ptr;

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored address, not a copy of the NativeBlock019 it points to.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock019* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// A second Dispose call repeats Reset(0L); how a repeated call behaves depends on that overload.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// Stores the pointer without a check; a null argument is kept as null.
  /// </summary>
  public unsafe AenHandleOwner(NativeLayouts.NativeBlock019* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AfsHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock060, set from the constructor argument that follows.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock060* _ptr;
  public unsafe AfsHandleOwner(NativeLayouts.NativeBlock060* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Hands back the pointer unchanged.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock060* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Whether called with true or false, this ends in Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AftHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock061.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock061* _ptr;

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  public unsafe NativeLayouts.NativeBlock061* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// The disposing flag does not change the outcome; both paths call Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// Stores the NativeBlock061 pointer exactly as passed.
  /// </summary>
  public unsafe AftHandleOwner(NativeLayouts.NativeBlock061* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AgmHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0642. ConditionsUtilsWrapper holds this owner type, and its
  /// cleanup passes the result of op_PointerDereference to the native delete.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0642* _ptr;

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored address unchanged; ConditionsUtilsWrapper.cleanup hands this value straight
  /// to the native delete.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock0642* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Releases through Dispose(true), then suppresses finalization.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// A null pointer is accepted and stored without a check.
  /// </summary>
  public unsafe AgmHandleOwner(NativeLayouts.NativeBlock0642* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AgnHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock043.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock043* _ptr;

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored pointer with no null check.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock043* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Both branches call Reset(0L), so disposal and the non-disposing path match.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  public unsafe AgnHandleOwner(NativeLayouts.NativeBlock043* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AgsHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0632, assigned by the constructor directly below.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0632* _ptr;

  public unsafe AgsHandleOwner(NativeLayouts.NativeBlock0632* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Exposes the stored address unchanged.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock0632* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// If Reset throws, the exception propagates before GC.SuppressFinalize runs.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AgwHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0652; the methods below act only through Reset(0L) and never read
  /// it.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0652* _ptr;

  public unsafe AgwHandleOwner(NativeLayouts.NativeBlock0652* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// The disposing value is ignored in effect; both branches call Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Release first, then GC.SuppressFinalize so the finalizer is skipped.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AgvHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to an AgvNative.
  /// </summary>
  private unsafe NativeLayouts.AgvNative* _ptr;

  /// <summary>
  /// Either branch calls Reset(0L), so explicit disposal and the non-disposing path release alike.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored AgvNative address itself.
  /// </summary>
  public unsafe NativeLayouts.AgvNative* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Stores the pointer without validating it.
  /// </summary>
  public unsafe AgvHandleOwner(NativeLayouts.AgvNative* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AhaHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0662.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0662* _ptr;

  public unsafe AhaHandleOwner(NativeLayouts.NativeBlock0662* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the address as stored; it is null if the constructor was given null.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock0662* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Same release in both branches: Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AemHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0622.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0622* _ptr;

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Hands back the stored pointer with no check.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock0622* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Dispose(true) runs before GC.SuppressFinalize, so a throw from Reset leaves the finalizer
  /// registered.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// Keeps the pointer exactly as passed, null included.
  /// </summary>
  public unsafe AemHandleOwner(NativeLayouts.NativeBlock0622* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AhgHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0682.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0682* _ptr;

  public unsafe AhgHandleOwner(NativeLayouts.NativeBlock0682* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored address, not a copy of the block.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock0682* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Both branches call Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AhiHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0672, set by the constructor below.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0672* _ptr;

  public unsafe AhiHandleOwner(NativeLayouts.NativeBlock0672* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the pointer unchanged; callers dereference it themselves.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock0672* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Calling Dispose twice makes two Reset(0L) calls.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class AhjHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to an AhjNative.
  /// </summary>
  private unsafe NativeLayouts.AhjNative* _ptr;

  public unsafe AhjHandleOwner(NativeLayouts.AhjNative* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Exposes the stored AhjNative address as is.
  /// </summary>
  public unsafe NativeLayouts.AhjNative* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// The disposing flag leads to the same Reset(0L) call either way.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}

public partial class ActHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to an ActNative.
  /// </summary>
  private unsafe NativeLayouts.ActNative* _ptr;

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored address with no null check.
  /// </summary>
  public unsafe NativeLayouts.ActNative* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Both branches release through Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// Stores the ActNative pointer as given, null included.
  /// </summary>
  public unsafe ActHandleOwner(NativeLayouts.ActNative* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AhhHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock015. StyleChainWrapper holds this owner type and reads a long from
  /// the address it returns.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock015* _ptr;

  /// <summary>
  /// Both branches call Reset(0L), so the disposing flag has no effect on what is released.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// StyleChainWrapper reads a long from this address for each native query, so the pointer must
  /// stay valid while that wrapper is in use.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock015* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Stores the pointer without validating it.
  /// </summary>
  public unsafe AhhHandleOwner(NativeLayouts.NativeBlock015* ptr)
  {
    this._ptr = ptr;
  }
}

public partial class AiyHandleOwner : System.IDisposable
{
  /// <summary>
  /// Raw pointer to a NativeBlock0692.
  /// </summary>
  private unsafe NativeLayouts.NativeBlock0692* _ptr;

  public unsafe AiyHandleOwner(NativeLayouts.NativeBlock0692* ptr)
  {
    this._ptr = ptr;
  }

  private void ReleaseOnDispose()
  {
    this.Reset(0L);
  }

  private void ReleaseOnFinalize()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// Returns the stored address unchanged.
  /// </summary>
  public unsafe NativeLayouts.NativeBlock0692* op_PointerDereference()
  {
    return this._ptr;
  }

  public void Reset()
  {
    this.Reset(0L);
  }

  /// <summary>
  /// The disposing value does not change the release; both paths call Reset(0L).
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.Reset(0L);
    }
    else
    {
      this.Reset(0L);
    }
  }

  /// <summary>
  /// Release through Dispose(true), then GC.SuppressFinalize. If Reset throws, the suppression is
  /// skipped.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}
