/*
 * Wraps a NativeReference whose pointer cleanup passes to Module1.DestroyFocusable before clearing
 * the field. The two static methods call Module1 directly and use no instance or handle.
 */
using System;
using System.Runtime.ExceptionServices;

namespace SybeTix;

public class FocusableWrapper : IFocusable
{
	protected NativeReference m_PortableObject;

	public NativeReference getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		NativeReference handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyFocusable(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected FocusableWrapper()
	{
	}

	/// <summary>
	/// Being static, this works even when no FocusableWrapper exists or after cleanup has run.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	public static void resignKeyboardFocus()
	{
		try
		{
			Module1.ResignKeyboardFocus();
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public static void resignMouseFocus()
	{
		try
		{
			Module1.ResignMouseFocus();
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}
}
