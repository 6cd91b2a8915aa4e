/*
 * Holds a RuleContextHandle in m_PortableObject. cleanup passes its pointer to
 * Module1.DestroyRuleContext and clears the field, so only the first call destroys anything.
 */
using System;

namespace SybeTix;

public class RuleContextWrapper : IRuleContext
{
	protected RuleContextHandle m_PortableObject;

	public RuleContextHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		RuleContextHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyRuleContext(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected RuleContextWrapper()
	{
	}
}
