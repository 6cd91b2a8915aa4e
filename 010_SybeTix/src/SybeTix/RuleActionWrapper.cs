/*
 * Keeps a RuleActionHandle for itself and its subclasses. cleanup destroys it through
 * Module1.DestroyRuleAction and nulls the field, so repeated calls do nothing.
 */
using System;

namespace SybeTix;

public class RuleActionWrapper : IRuleAction
{
	protected RuleActionHandle m_PortableObject;

	public RuleActionHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		RuleActionHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyRuleAction(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected RuleActionWrapper()
	{
	}
}
