/*
 * Keeps a RuleTargetHandle shared with its subclasses. cleanup destroys it through
 * Module1.DestroyRuleTarget and then nulls the field, so a repeated cleanup skips the destroy.
 */
using System;

namespace SybeTix;

public class RuleTargetWrapper : IRuleTarget
{
	protected RuleTargetHandle m_PortableObject;

	public RuleTargetHandle getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		RuleTargetHandle handle = m_PortableObject;
		if (handle != null)
		{
			Module1.DestroyRuleTarget(handle.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected RuleTargetWrapper()
	{
	}
}
