/*
 * Implements IFormatter over a NativeMooring held in m_PortableObject. cleanup passes its raw
 * pointer to Module1.awpm and then clears the field, so a repeated cleanup finds null and skips
 * the call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using NativeLayouts;

namespace SybeTix;

public class FormatterWrapper : IFormatter
{
	protected NativeMooring m_PortableObject;

	public NativeMooring getWrappedClass()
	{
		return m_PortableObject;
	}

	public unsafe virtual void cleanup()
	{
		NativeMooring portableObject = m_PortableObject;
		if (portableObject != null)
		{
			global::Module1.awpm(portableObject.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected FormatterWrapper()
	{
	}
}
