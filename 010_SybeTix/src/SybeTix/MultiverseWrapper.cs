/*
 * Holds a MultiverseHandle for a native multiverse object and releases it through cleanup, which
 * clears the field so that later cleanup calls do nothing.
 */
using System;

namespace SybeTix;

public class MultiverseWrapper : IMultiverse
{
	protected MultiverseHandle m_PortableObject;

	public MultiverseHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		MultiverseHandle obj = m_PortableObject;
		if (obj != null)
		{
			Module1.ReleaseMultiverse(obj.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected MultiverseWrapper()
	{
	}
}
