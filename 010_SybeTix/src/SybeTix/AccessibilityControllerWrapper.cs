/*
 * Exposes a native accessibility controller through an AccessibilityControllerHandle. setLoopOn
 * and getLoopOn pass the 64-bit value stored at the start of the native struct to Module1, and
 * cleanup destroys the native object and clears the handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

public class AccessibilityControllerWrapper : IAccessibilityController
{
	protected AccessibilityControllerHandle m_PortableObject;

	public AccessibilityControllerHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		AccessibilityControllerHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyAccessibilityController(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected AccessibilityControllerWrapper()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setLoopOn([MarshalAs(UnmanagedType.U1)] bool loopOn)
	{
		try
		{
			// After cleanup, m_PortableObject is null, so this dereference throws
			// NullReferenceException. Call it only while the handle is set.
			Module1.AccessibilityControllerSetLoopOn(*(long*)m_PortableObject.op_PointerDereference(), loopOn);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool getLoopOn()
	{
		try
		{
			// The conditional only turns the native result into a plain bool.
			return Module1.AccessibilityControllerGetLoopOn(*(long*)m_PortableObject.op_PointerDereference()) ? true : false;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
