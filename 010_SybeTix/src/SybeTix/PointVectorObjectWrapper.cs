/*
 * Holds a PointVectorObjectHandle in m_PortableObject. cleanup passes its pointer to
 * Module1.DestroyPointVectorObject and then nulls the field, so a second cleanup skips the
 * destroy.
 */
using System;

namespace SybeTix;

public class PointVectorObjectWrapper : IPointVectorObject
{
	protected PointVectorObjectHandle m_PortableObject;

	public PointVectorObjectHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		PointVectorObjectHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyPointVectorObject(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected PointVectorObjectWrapper()
	{
	}
}
