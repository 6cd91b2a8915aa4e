/*
 * Keeps an AbstractDataItemHandle in m_PortableObject, which the protected constructor leaves
 * null. cleanup passes its pointer to Module1.DestroyAbstractDataItem and then nulls the field, so
 * a repeated cleanup does nothing.
 */
using System;

namespace SybeTix;

public class AbstractDataItemWrapper : IAbstractDataItem
{
	protected AbstractDataItemHandle m_PortableObject;

	public AbstractDataItemHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		AbstractDataItemHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyAbstractDataItem(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected AbstractDataItemWrapper()
	{
	}
}
