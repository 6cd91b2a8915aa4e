using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

/// <summary>
/// Rule target reached through the base class handle; every call fails after cleanup has nulled it.
/// </summary>
public class AttributeBundleTargetWrapper : RuleTargetWrapper, IAttributeBundleTarget
{
	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool hasDefinitions()
	{
		try
		{
			return NativeMethods.AttributeBundleTargetHasDefinitions(*(long*)getWrappedClass().op_PointerDereference()) ? true : false;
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
			NativeMethods.AttributeBundleTargetRemoveAllDefinitions(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
