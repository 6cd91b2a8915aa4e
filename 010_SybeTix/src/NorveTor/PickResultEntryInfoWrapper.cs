/*
 * Implements IPickResultEntryInfo over a NativePin held in m_PortableObject. getColor reads
 * through the pin's pointer, and cleanup hands that pointer to Module1.anzv once and then drops
 * the reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;

namespace NorveTor;

public class PickResultEntryInfoWrapper : IPickResultEntryInfo
{
	protected NativePin m_PortableObject;

	public NativePin getWrappedClass()
	{
		return m_PortableObject;
	}

	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U4)]
	public unsafe virtual uint getColor()
	{
		try
		{
			// Reads the first 8 bytes at the pinned pointer as a long and passes that value, not
			// the pointer, to bojk.
			return global::Module1.bojk(*(long*)m_PortableObject.op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	public unsafe virtual void cleanup()
	{
		NativePin portableObject = m_PortableObject;
		if (portableObject != null)
		{
			global::Module1.anzv(portableObject.op_PointerDereference());
			// Nulling the field makes a second cleanup skip anzv. It also means getColor called
			// after cleanup throws NullReferenceException.
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected PickResultEntryInfoWrapper()
	{
	}
}
