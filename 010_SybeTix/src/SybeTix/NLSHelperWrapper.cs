/*
 * Holds a handle to a native NLS helper object and releases it through cleanup, which clears the
 * field so that repeated calls do nothing.
 */
using System;

namespace SybeTix;

public class NLSHelperWrapper : INLSHelper
{
	protected NlsHelperHandle m_PortableObject;

	public NlsHelperHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		NlsHelperHandle obj = m_PortableObject;
		if (obj != null)
		{
			Module1.ReleaseNlsHelper(obj.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected NLSHelperWrapper()
	{
	}
}
