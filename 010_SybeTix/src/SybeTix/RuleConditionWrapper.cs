/*
 * Owns an optional NativeCondition. cleanup hands its pointer to Module1.axtr only while the field
 * is non-null and then nulls it, so a repeat call makes no native call.
 */
namespace SybeTix;

using System;
using System.Runtime.ExceptionServices;

public class RuleConditionWrapper : IRuleCondition
{
	protected global::NativeCondition m_PortableObject;

	public global::NativeCondition getWrappedClass()
	{
		return m_PortableObject;
	}

	public virtual unsafe void cleanup()
	{
		global::NativeCondition portableObject = m_PortableObject;
		if (portableObject != null)
		{
			Module1.axtr(portableObject.op_PointerDereference());
			m_PortableObject = null;
		}
		GC.KeepAlive(this);
	}

	protected RuleConditionWrapper()
	{
	}
}
