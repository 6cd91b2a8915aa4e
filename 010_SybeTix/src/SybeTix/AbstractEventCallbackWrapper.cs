/*
 * Holds an EventCallbackHandle that the protected constructor does not set. cleanup gives its
 * pointer to Module1.DestroyEventCallback and clears the field, so calling cleanup again skips the
 * destroy.
 */
using System;

namespace SybeTix;

public class AbstractEventCallbackWrapper : IAbstractEventCallback
{
	protected EventCallbackHandle m_PortableObject;

	public EventCallbackHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		EventCallbackHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyEventCallback(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected AbstractEventCallbackWrapper()
	{
	}
}
