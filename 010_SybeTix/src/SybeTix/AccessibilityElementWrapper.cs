/*
 * Keeps an AccessibilityElementHandle in m_PortableObject. cleanup passes its pointer to
 * Module1.DestroyAccessibilityElement and then nulls the field, so only the first cleanup destroys
 * anything.
 */
using System;

namespace SybeTix;

public class AccessibilityElementWrapper : IAccessibilityElement
{
	protected AccessibilityElementHandle m_PortableObject;

	public AccessibilityElementHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		AccessibilityElementHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyAccessibilityElement(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected AccessibilityElementWrapper()
	{
	}
}
