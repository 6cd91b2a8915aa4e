/*
 * Extends RuleTargetWrapper with hasDefinitions and removeAllDefinitions. Each forwards the 64-bit
 * value at the start of the inherited RuleTargetHandle's native struct to the matching Module1
 * call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

public class AttributeBundleTargetWrapper : RuleTargetWrapper, IAttributeBundleTarget
{
	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool hasDefinitions()
	{
		try
		{
			// The conditional normalizes the native result to a bool.
			return Module1.AttributeBundleTargetHasDefinitions(*(long*)getWrappedClass().op_PointerDereference()) ? true : false;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void removeAllDefinitions()
	{
		try
		{
			Module1.AttributeBundleTargetRemoveAllDefinitions(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
