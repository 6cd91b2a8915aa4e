/*
 * Gives each NativeLayouts pointer type a managed holder. The constructor stores the pointer,
 * op_PointerDereference hands it back unchanged, and Reset and both Dispose branches end in a call
 * to Reset(0L). Dispose() calls Dispose(true) and then GC.SuppressFinalize, and a call with
 * disposing false resets the same way. PortableEventWrapper keeps a NativeHandleSeventeen4 and
 * WarningWrapper keeps a NativeHandleTwentyTwo3: their accessors read the first eight bytes at the
 * returned pointer as a long for Module1, while their cleanup passes the pointer itself. No holder
 * checks the pointer for null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public partial class NativeHandleOne4 : System.IDisposable
{
	/// <summary>
	/// Starts null and then takes the caller's pointer from the constructor as is; the block it
	/// points to is not copied.
	/// </summary>
	private unsafe NativeLayouts.kt* _ptr = null;
	public unsafe NativeHandleOne4(NativeLayouts.kt* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// SpecialName marks op_PointerDereference as an operator-style name. C# callers such as the
	/// wrappers call it as an ordinary method and receive the stored pointer, which is null if the
	/// constructor got null.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.kt* op_PointerDereference() { return _ptr; }
	/// <summary>
	/// Same as Reset(0L), the call both Dispose branches make, so resetting by hand and disposing
	/// reach the same code.
	/// </summary>
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// Both branches are identical: disposing true, from Dispose(), and disposing false both
		// reset with 0L.
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Runs Dispose(true) and then tells the runtime not to finalize this object, since the reset
	/// has been done; a second call resets again.
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwo4 : System.IDisposable
{
	/// <summary>
	/// Holds a NativeLayouts.kw pointer, stored by the constructor without any check.
	/// </summary>
	private unsafe NativeLayouts.kw* _ptr = null;
	public unsafe NativeHandleTwo4(NativeLayouts.kw* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.kw* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// The flag has no effect on the outcome, because either value leads to Reset(0L).
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		// SuppressFinalize comes after Dispose(true), so if the reset throws, the object stays
		// eligible for finalization.
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleThree4 : System.IDisposable
{
	private unsafe NativeLayouts.ll* _ptr = null;
	public unsafe NativeHandleThree4(NativeLayouts.ll* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// Returns the NativeLayouts.ll pointer exactly as stored, with no null check.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.ll* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Public entry point; it and Reset() both end in Reset(0L).
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleFour4 : System.IDisposable
{
	private unsafe NativeLayouts.lo* _ptr = null;
	/// <summary>
	/// Takes a NativeLayouts.lo pointer; a null argument is accepted and later returned by
	/// op_PointerDereference.
	/// </summary>
	public unsafe NativeHandleFour4(NativeLayouts.lo* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.lo* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			// Reached from Dispose(); the else branch does the same thing.
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleFive4 : System.IDisposable
{
	private unsafe NativeLayouts.ls* _ptr = null;
	public unsafe NativeHandleFive4(NativeLayouts.ls* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.ls* op_PointerDereference() { return _ptr; }
	/// <summary>
	/// Parameterless shorthand for Reset(0L) on this NativeLayouts.ls holder.
	/// </summary>
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		// Keeps the runtime from running a finalizer on an object whose reset is already done.
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleSix4 : System.IDisposable
{
	/// <summary>
	/// NativeLayouts.lw pointer, null until the constructor body assigns the argument.
	/// </summary>
	private unsafe NativeLayouts.lw* _ptr = null;
	public unsafe NativeHandleSix4(NativeLayouts.lw* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.lw* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// Either flag value gives the same Reset(0L).
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleSeven4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock00213* _ptr = null;
	public unsafe NativeHandleSeven4(NativeLayouts.NativeBlock00213* ptr) {
		// Stores the NativeLayouts.NativeBlock00213 pointer as given.
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00213* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Calls Dispose(true) first and then SuppressFinalize, in the usual order.
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleEight4 : System.IDisposable
{
	private unsafe NativeLayouts.mg* _ptr = null;
	public unsafe NativeHandleEight4(NativeLayouts.mg* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// Hands back the NativeLayouts.mg pointer unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.mg* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			// The false case, which Dispose() never passes, still resets with 0L.
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleNine4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeRecord1010* _ptr = null;
	/// <summary>
	/// Accepts a NativeLayouts.NativeRecord1010 pointer with no null check.
	/// </summary>
	public unsafe NativeHandleNine4(NativeLayouts.NativeRecord1010* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeRecord1010* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		// This is the same reset that the Dispose branches perform.
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTen4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock11914* _ptr = null;
	/// <summary>
	/// Stores the NativeBlock11914 pointer it is given.
	/// </summary>
	public unsafe NativeHandleTen4(NativeLayouts.NativeBlock11914* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock11914* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Repeated calls are allowed, and each one resets with 0L again.
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleEleven4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock01012* _ptr = null;
	public unsafe NativeHandleEleven4(NativeLayouts.NativeBlock01012* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// Returns the stored NativeBlock01012 pointer, which is null if construction got null.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock01012* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// Both branches reset with 0L, whatever the flag says.
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwelve4 : System.IDisposable
{
	/// <summary>
	/// The null initializer runs before the constructor body, even though the constructor is
	/// declared after Dispose; member order in the class has no effect.
	/// </summary>
	private unsafe NativeLayouts.NativeBlock05512* _ptr = null;
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	public unsafe NativeHandleTwelve4(NativeLayouts.NativeBlock05512* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock05512* op_PointerDereference() { return _ptr; }
	/// <summary>
	/// Reset() and both Dispose branches use the same 0L reset.
	/// </summary>
	public unsafe void Reset() {
		Reset(0L);
	}
}

public partial class NativeHandleThirteen4 : System.IDisposable
{
	/// <summary>
	/// Holds a NativeBlock00112 pointer; it starts null and the constructor replaces it with the
	/// argument.
	/// </summary>
	private unsafe NativeLayouts.NativeBlock00112* _ptr = null;
	public unsafe NativeHandleThirteen4(NativeLayouts.NativeBlock00112* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00112* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// Whether disposing is true or false, the result is Reset(0L).
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		// Placed after Dispose(true), so finalization is suppressed only once the reset has
		// returned.
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleFourteen4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock00312* _ptr = null;
	public unsafe NativeHandleFourteen4(NativeLayouts.NativeBlock00312* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// Returns the NativeBlock00312 pointer as stored, and the caller reads through it directly.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00312* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Public dispose: it runs Dispose(true) and then suppresses finalization.
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleFifteen4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock01312* _ptr = null;
	/// <summary>
	/// Dispose precedes the constructor here, but the order has no effect on behavior, and both
	/// branches reset with 0L.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	public unsafe NativeHandleFifteen4(NativeLayouts.NativeBlock01312* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock01312* op_PointerDereference() { return _ptr; }
	/// <summary>
	/// Shorthand for Reset(0L) on this NativeBlock01312 holder.
	/// </summary>
	public unsafe void Reset() {
		Reset(0L);
	}
}

public partial class NativeHandleSixteen4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock00113* _ptr = null;
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Runs Dispose(true) and then suppresses finalization.
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	/// <summary>
	/// Stores the NativeBlock00113 pointer as given, after the null initializer has run.
	/// </summary>
	public unsafe NativeHandleSixteen4(NativeLayouts.NativeBlock00113* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00113* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
}

public partial class NativeHandleSeventeen4 : System.IDisposable
{
	/// <summary>
	/// PortableEventWrapper keeps this handle in m_PortableObject. Its getType reads a long at this
	/// pointer for Module1.bqmr, and its cleanup passes the pointer itself to Module1.axiy.
	/// </summary>
	private unsafe NativeLayouts.NativeBlock0883* _ptr = null;
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// Either branch resets with 0L.
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	public unsafe NativeHandleSeventeen4(NativeLayouts.NativeBlock0883* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// Returns the NativeBlock0883 pointer unchanged, and PortableEventWrapper dereferences it
	/// directly.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock0883* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
}

public partial class NativeHandleEighteen4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock00412* _ptr = null;
	/// <summary>
	/// Accepts the NativeBlock00412 pointer without checking it.
	/// </summary>
	public unsafe NativeHandleEighteen4(NativeLayouts.NativeBlock00412* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00412* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Calling Dispose twice resets twice, because nothing records that it already ran.
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleNineteen4 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock00513* _ptr = null;
	public unsafe NativeHandleNineteen4(NativeLayouts.NativeBlock00513* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// Returns the stored NativeBlock00513 pointer; a null pointer comes back as null.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00513* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// The reset is the same whether disposing is true or false.
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwenty3 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock02013* _ptr = null;
	/// <summary>
	/// Keeps the NativeBlock02013 pointer that was passed in.
	/// </summary>
	public unsafe NativeHandleTwenty3(NativeLayouts.NativeBlock02013* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock02013* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		// Suppresses finalization once Dispose(true) has returned.
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwentyOne3 : System.IDisposable
{
	/// <summary>
	/// NativeBlock00613 pointer, null until the constructor body assigns it.
	/// </summary>
	private unsafe NativeLayouts.NativeBlock00613* _ptr = null;
	public unsafe NativeHandleTwentyOne3(NativeLayouts.NativeBlock00613* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00613* op_PointerDereference() { return _ptr; }
	/// <summary>
	/// Parameterless form of Reset(0L).
	/// </summary>
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwentyTwo3 : System.IDisposable
{
	/// <summary>
	/// WarningWrapper keeps this handle. Its four accessors read a long at this RawBlock040 pointer
	/// for their Module1 calls, and its cleanup passes the pointer itself to Module1.bbky.
	/// </summary>
	private unsafe NativeLayouts.RawBlock040* _ptr = null;
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.RawBlock040* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	/// <summary>
	/// The constructor is declared last, but member order does not change the sequence: the field
	/// starts null and is then set from ptr.
	/// </summary>
	public unsafe NativeHandleTwentyTwo3(NativeLayouts.RawBlock040* ptr) {
		_ptr = ptr;
	}
}

public partial class NativeHandleTwentyThree3 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock00713* _ptr = null;
	/// <summary>
	/// Stores the NativeBlock00713 pointer without checking it.
	/// </summary>
	public unsafe NativeHandleTwentyThree3(NativeLayouts.NativeBlock00713* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00713* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// The flag is tested, but both outcomes reset with 0L.
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwentyFour3 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock00813* _ptr = null;
	public unsafe NativeHandleTwentyFour3(NativeLayouts.NativeBlock00813* ptr) {
		_ptr = ptr;
	}
	/// <summary>
	/// Returns the stored NativeBlock00813 pointer with no null check.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock00813* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	/// <summary>
	/// Runs Dispose(true) and then SuppressFinalize, so finalization is skipped only after a
	/// completed reset.
	/// </summary>
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwentyFive3 : System.IDisposable
{
	private unsafe NativeLayouts.NativeBlock01112* _ptr = null;
	/// <summary>
	/// Stores the NativeBlock01112 pointer as given, null included.
	/// </summary>
	public unsafe NativeHandleTwentyFive3(NativeLayouts.NativeBlock01112* ptr) {
		_ptr = ptr;
	}
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock01112* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		// Whether disposing is true or false, this holder also ends in Reset(0L).
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public partial class NativeHandleTwentySix3 : System.IDisposable
{
	/// <summary>
	/// Although it is declared before the constructor, op_PointerDereference returns whatever the
	/// constructor stored.
	/// </summary>
	private unsafe NativeLayouts.NativeBlock07313* _ptr = null;
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe NativeLayouts.NativeBlock07313* op_PointerDereference() { return _ptr; }
	public unsafe void Reset() {
		Reset(0L);
	}
	[HandleProcessCorruptedStateExceptions]
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		if (disposing) {
			this.Reset(0L);
		} else {
			this.Reset(0L);
		}
	}
	public void Dispose() {
		// Standard Dispose pattern.
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	/// <summary>
	/// Sets _ptr from the argument, the same way every other holder's constructor does.
	/// </summary>
	public unsafe NativeHandleTwentySix3(NativeLayouts.NativeBlock07313* ptr) {
		_ptr = ptr;
	}
}
