// Stand-in for the native chart and report renderer (not in the repo): the memory and object state its functions keep.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe class NativeState
{
	private static readonly object s_lock = new object();
	private static readonly HashSet<IntPtr> s_blocks = new HashSet<IntPtr>();
	private static readonly Dictionary<string, object> s_values = new Dictionary<string, object>();
	private static long s_nextObject = 0;

	/// <summary>Reserves n zeroed bytes of native memory.</summary>
	internal static void* Alloc(ulong n)
	{
		IntPtr p = Marshal.AllocHGlobal((IntPtr)(long)(n == 0 ? 1 : n));
		byte* b = (byte*)p;
		for (ulong i = 0; i < n; i++) b[i] = 0;
		lock (s_lock) s_blocks.Add(p);
		return (void*)p;
	}

	/// <summary>Frees a block reserved here; other addresses are left alone.</summary>
	internal static void Free(void* p)
	{
		if (p == null) return;
		lock (s_lock) { if (!s_blocks.Remove((IntPtr)p)) return; }
		Marshal.FreeHGlobal((IntPtr)p);
	}

	/// <summary>Builds an object in the given block: its first word becomes a non-zero object reference.</summary>
	internal static void* Construct(void* block)
	{
		if (block != null && *(long*)block == 0) *(long*)block = NextObject();
		return block;
	}

	/// <summary>Creates a new object of 64 bytes with a non-zero reference in its first word.</summary>
	internal static void* Create() { return Construct(Alloc(64)); }

	/// <summary>A distinct engine code, held in native memory as the engine's globals are.</summary>
	internal static int* Code(int value)
	{
		int* p = (int*)Alloc(sizeof(int));
		*p = value;
		return p;
	}

	private static readonly Dictionary<long, IntPtr> s_slots = new Dictionary<long, IntPtr>();

	/// <summary>The field of a native object at the given address (object reference plus offset), zero until written.</summary>
	internal static void* Slot(long address)
	{
		lock (s_lock)
		{
			if (!s_slots.TryGetValue(address, out IntPtr p)) s_slots[address] = p = (IntPtr)Alloc(8);
			return (void*)p;
		}
	}

	// References lie 1 MB apart, so a field address (reference plus offset) never reaches the next object.
	private static long NextObject() { lock (s_lock) return s_nextObject += 1 << 20; }

	internal static void Set(long owner, string key, object value) { lock (s_lock) s_values[owner + ":" + key] = value; }

	/// <summary>The value last set for this object and property, or the type's default.</summary>
	internal static T Get<T>(long owner, string key)
	{
		lock (s_lock) return s_values.TryGetValue(owner + ":" + key, out object v) && v is T t ? t : default(T);
	}
}
