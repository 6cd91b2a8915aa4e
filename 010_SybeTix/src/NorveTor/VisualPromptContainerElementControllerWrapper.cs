/*
 * Implements IVisualPromptContainerElementController over VisualContainerElementControllerWrapper
 * by forwarding to Module1. Each method reads the first 64-bit value at
 * getWrappedClass().op_PointerDereference() and passes it as the first argument. isActionEnabled
 * returns bpcu's result, the three prompt-value methods call bpcy, bpcx and bpcw with nothing
 * else, and setActive adds its flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SybeTix;
using NativeLayouts;

namespace NorveTor;

public class VisualPromptContainerElementControllerWrapper : VisualContainerElementControllerWrapper, IVisualPromptContainerElementController
{
	[HandleProcessCorruptedStateExceptions]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe virtual bool isActionEnabled()
	{
		try
		{
			bool result = global::Module1.bpcu(*(long*)getWrappedClass().op_PointerDereference());
			return result;
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void savePromptsDataValues()
	{
		try
		{
			// savePromptsDataValues, cancelDeferredPromptValues and applyDeferredPromptValues
			// differ only in the Module1 function they call.
			global::Module1.bpcy(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		// Keeps the wrapper reachable until bpcy returns. The other void methods end the same way.
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void cancelDeferredPromptValues()
	{
		try
		{
			global::Module1.bpcx(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void applyDeferredPromptValues()
	{
		try
		{
			global::Module1.bpcw(*(long*)getWrappedClass().op_PointerDereference());
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}

	[HandleProcessCorruptedStateExceptions]
	public unsafe virtual void setActive([MarshalAs(UnmanagedType.U1)] bool active)
	{
		try
		{
			// active is passed through unchanged as bpcv's second argument.
			global::Module1.bpcv(*(long*)getWrappedClass().op_PointerDereference(), active);
		}
		catch (global::System.Exception ex)
		{
			throw ex;
		}
		GC.KeepAlive(this);
	}
}
