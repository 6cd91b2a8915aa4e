/*
 * Adds a getter and setter for the clear-attribute-bundle flag to RuleActionWrapper. Each passes
 * the 64-bit value at the start of the inherited handle's native struct to Module1.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix;

public class AttributeBundleActionWrapper : RuleActionWrapper, IAttributeBundleAction
{
	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool getClearAttributeBundle()
	{
		try
		{
			return Module1.AttributeBundleActionGetClearAttributeBundle(*(long*)getWrappedClass().op_PointerDereference()) ? true : false;
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public virtual unsafe void setClearAttributeBundle([MarshalAs(UnmanagedType.U1)] bool clearAttributeBundle)
	{
		try
		{
			Module1.AttributeBundleActionSetClearAttributeBundle(*(long*)getWrappedClass().op_PointerDereference(), clearAttributeBundle);
		}
		catch (Exception ex)
		{
			throw ex;
		}
		// The getter returns from inside its try, so only the setter reaches a KeepAlive call.
		GC.KeepAlive(this);
	}
}
