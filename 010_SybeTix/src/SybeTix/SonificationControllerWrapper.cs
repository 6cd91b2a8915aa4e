/*
 * Holds a SonificationControllerHandle that the protected constructor leaves null. cleanup passes
 * its pointer to Module1.DestroySonificationController and clears the field, so calling cleanup
 * again does nothing.
 */
using System;

namespace SybeTix;

public class SonificationControllerWrapper : ISonificationController
{
	protected SonificationControllerHandle m_PortableObject;

	public SonificationControllerHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		SonificationControllerHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroySonificationController(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected SonificationControllerWrapper()
	{
	}
}
